/*
 * Implements the IGPapKonektorNen operations by forwarding each request's Pozadavek to a WCF PrZad
 * channel and wrapping the channel's return value as Odpoved in the matching response type. All of
 * these forwarding operations go through CallNEN, which times the call and logs it, and passes
 * fault exceptions to InspectFaultException to build the exception that is thrown. The channel is
 * held in _Client and built lazily by the Client property. CreateClient reads the URL and DNS
 * identity from Config, loads the binding from nen_wcf.config, and has SetCertificates attach both
 * Vault certificates before the channel is created. Ping never touches Client, so it can still
 * report status when channel creation would fail.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.IO;
using System.Configuration;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    internal sealed class GPapKonektorNenService :
        GAppLogicExternal<NenAppLogicExternalConfiguration>,
        IGPapKonektorNen
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Null until the first Client access, and set back to null when the channel is found
        /// faulted, so the next access builds a new one.
        /// </summary>
        private PrZad _Client;

        /// <summary>
        /// Used both by Ping for status reporting and by SetCertificates when a channel is built.
        /// </summary>
        private ICertificateSecret GetClientCertificate()
            => Vault.GetCertificateSecret("gin_nen_clcert");

        private ICertificateSecret GetTransportCertificate()
            => Vault.GetCertificateSecret("gin_nen_secert");

        /// <summary>
        /// Supplies the URL and DNS identity that CreateClient later reads back as Config.NENUrl
        /// and Config.DnsIdentity.
        /// </summary>
        protected override NenAppLogicExternalConfiguration CreateConfig(
            IGSystemConfiguration cfg)
            => new NenAppLogicExternalConfiguration(
                cfg.GetSystemParameter(
                    "gin_nen_svcurl",
                    "https://nen-ws.nipez.cz/pz01r/PrZad.svc"),
                cfg.GetSystemParameter(
                    "gin_nen_dnsid",
                    "nipez.cz"));

        /// <summary>
        /// Builds status items in three groups: a fixed version string together with whether the
        /// WCF config file exists, then details for the client certificate and for the transport
        /// certificate. ConcatMultiple flattens the groups into one sequence.
        /// </summary>
        GAibPingResponse IGAppLogicExternal.Ping(
            GAibPingRequest request)
        {
            LOG.Info((GLogString)request.Message);
            LOG.Info((GLogString)"cesta ke configu: {WcfConfigPath}",
                WcfConfigPath);

            var items = new[]
            {
                new[] {
                    new GAibPingResponse.StatusItem("Version", "7.4.2025") ,
                    new GAibPingResponse.StatusItem("WcfConfigPath", File.Exists(WcfConfigPath) )
                },
                GetConnectorCrertificateInfo(
                    "ClientCertificate",
                    true,
                    () => GetClientCertificate()),
                GetConnectorCrertificateInfo(
                    "TransportCertificate",
                    false,
                    () => GetTransportCertificate()),
                 
            }.ConcatMultiple();

            LOG.Info((GLogString)"Ping({message}) OK", request.Message);
            return new GAibPingResponse(items.ToArray());
        }

        #region Nabidka
        /// <summary>
        /// Like the other forwarding operations below, it passes request.Pozadavek unchanged to the
        /// channel and stores the result in Odpoved. The second type argument of CallNEN is the
        /// channel's return type, which is the name that appears in the log messages.
        /// </summary>
        ImportujProfilResponse IGPapKonektorNen.ImportujProfil(
            ImportujProfilRequest request)
            => CallNEN<ImportujProfilResponse, ImportujProfilResponseType>(
                nen: () => Client.ImportujProfil(request.Pozadavek),
                createAibResponse: (odpoved) => new ImportujProfilResponse
                {
                    Odpoved = odpoved
                });
        #endregion

        #region Komunikace

        /// <summary>
        /// The type parameter NENRequest is bound to the type the channel returns, not to a request
        /// type. Its full name labels every log line. secs is evaluated at each log call, so the
        /// reported time runs up to that moment. For example, 25,000,000 ticks after ts it gives
        /// 2.5 s, since there are 10,000,000 ticks per second.
        /// </summary>
        private AIBResponse CallNEN<AIBResponse, NENRequest>(
           Func<NENRequest> nen,
           Func<NENRequest, AIBResponse> createAibResponse)
        {
            var ts = DateTime.Now.Ticks;
            double secs() => new TimeSpan(DateTime.Now.Ticks - ts).TotalSeconds;
            try
            {
                // Client is read inside this delegate, so a failure while building the channel
                // (missing config file, bad certificate) is caught and logged by the general
                // handler below.
                var response = nen();

                LOG.Info(
                    "Úspěšné volání NEN, metoda={fullName} za: {secs}s",
                    typeof(NENRequest).FullName,
                    secs());

                // Inside the try block, so an exception thrown while wrapping the result is also
                // logged as a failed NEN call.
                return createAibResponse(response);
            }
            catch (FaultException fex)
            {
                // InspectFaultException returns either a new Exception that carries the fault
                // detail and wraps fex, or fex itself.
                throw InspectFaultException<NENRequest>(fex, secs);
            }
            catch (Exception ex)
            {
                LOG.Error(
                    ex,
                    $"Selhalo volání NEN: neznámá chyba, " +
                    $"metoda={typeof(NENRequest).FullName} " +
                    $"za: {secs()}s");
                // A bare throw rethrows the original exception with its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Tries to read the fault detail as a string. On success it logs that detail once and
        /// returns a new Exception whose message includes it, with fex as the inner exception. If
        /// reading the detail throws, it logs that error, then logs the code, reason and message of
        /// fex, and returns fex unchanged.
        /// </summary>
        private Exception InspectFaultException<NENRequest>(
            FaultException fex,
            Func<double> secs)
        {
            try
            {
                // If this throws, control goes to the catch below, and the method ends by
                // returning fex rather than a wrapped exception.
                var detail = fex.CreateMessageFault()
                    .GetDetail<string>();

                var ef = $"Selhalo volání NEN: vnitřní chyba, " +
                    $"metoda={typeof(NENRequest).FullName} " +
                    $"za: {secs()}s: {detail}";
                LOG.Error(fex, ef);
                return new Exception(ef, fex);
            }
            catch (Exception ex)
            {
                LOG.Error(ex, $"Selhal rozbor chyby NEN, " +
                    $"metoda={typeof(NENRequest).FullName} " +
                    $"za: {secs()}s");
            }

            // The doubled braces survive interpolation as literal placeholders. For example,
            // "{{code}}" becomes "{code}", which the logger then fills from the arguments in
            // order: fex.Code, fex.Reason, fex.Message, the type name and the elapsed seconds.
            LOG.Error(
                fex,
                $"Selhalo volání NEN-" +
                $"[code={{code}},reason={{reason}},message={{message}}] " +
                $"metoda={{fullName}} za: {{secs}}s",
                fex.Code, fex.Reason, fex.Message,
                typeof(NENRequest).FullName,
                secs());
            return fex;
        }

        StahniDokumentResponse IGPapKonektorNen.StahniDokument(
            StahniDokumentRequest request)
            => CallNEN<StahniDokumentResponse, StahniDokumentResponseType>(
                nen: () => Client.StahniDokument(request.Pozadavek),
                createAibResponse: (odpoved) => new StahniDokumentResponse
                {
                    Odpoved = odpoved
                });

        OdesliKomunikaciResponse IGPapKonektorNen
            .OdesliKomunikaci(OdesliKomunikaciRequest request)
            => CallNEN<OdesliKomunikaciResponse, ObecnaOdpovedResponseType>(
                nen: () => Client.OdesliKomunikaci(request.Pozadavek),
                createAibResponse: (odpoved) => new OdesliKomunikaciResponse
                {
                    Odpoved = odpoved
                });

        ZmenitUtvarZPResponse IGPapKonektorNen
            .ZmenitUtvarZP(ZmenitUtvarZPRequest request)
            => CallNEN<ZmenitUtvarZPResponse, ObecnaOdpovedResponseType>(
                nen: () => Client.ZmenitUtvarZP(request.Pozadavek),
                createAibResponse: (odpoved) => new ZmenitUtvarZPResponse
                {
                    Odpoved = odpoved
                });

        ZiskejKomunikaciZPResponse IGPapKonektorNen.ZiskejKomunikaciZP(
            ZiskejKomunikaciZPRequest request)
            => CallNEN<ZiskejKomunikaciZPResponse, ZiskejKomunikaciZPResponseType>(
                nen: () => Client.ZiskejKomunikaciZP(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejKomunikaciZPResponse
                {
                    Odpoved = odpoved
                });
        #endregion

        #region ziskani dat
        ZiskejStavResponse IGPapKonektorNen
            .ZiskejStav(ZiskejStavRequest request)
            => CallNEN<ZiskejStavResponse, ZiskejStavResponseType>(
                nen: () => Client.ZiskejStav(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejStavResponse
                {
                    Odpoved = odpoved
                });

        ZiskejDruhyZadavacihoRizeniResponse
            IGPapKonektorNen.ZiskejDruhyZadavacihoRizeni(
            ZiskejDruhyZadavacihoRizeniRequest request)
            => CallNEN<ZiskejDruhyZadavacihoRizeniResponse,
                       ZiskejDruhyZadavacihoRizeniResponseType>(
                nen: () => Client.ZiskejDruhyZadavacihoRizeni(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejDruhyZadavacihoRizeniResponse
                {
                    Odpoved = odpoved
                });

        ZiskejOrganizacniStrukturuResponse IGPapKonektorNen
            .ZiskejOrganizacniStrukturu(ZiskejOrganizacniStrukturuRequest request)
            => CallNEN<ZiskejOrganizacniStrukturuResponse,
                       ZiskejOrganizacniStrukturuResponseType>(
                nen: () => Client.ZiskejOrganizacniStrukturu(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejOrganizacniStrukturuResponse
                {
                    Odpoved = odpoved
                });

        ZiskejSeznamDodavateluResponse IGPapKonektorNen
            .ZiskejSeznamDodavatelu(ZiskejSeznamDodavateluRequest request)
            => CallNEN<ZiskejSeznamDodavateluResponse,
                       ZiskejSeznamDodavateluResponseType>(
                nen: () => Client.ZiskejSeznamDodavatelu(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejSeznamDodavateluResponse
                {
                    Odpoved = odpoved
                });
        #endregion

        #region Spolupráce - Změny VZ
        /// <summary>
        /// This interface operation maps to the channel's GetTenderChanges, so the names on the two
        /// sides differ.
        /// </summary>
        DejZmenyVZResponse IGPapKonektorNen
            .DejZmenyVZ(DejZmenyVZRequest request)
            => CallNEN<DejZmenyVZResponse, DejZmenyVZResponseType>(
                nen: () => Client.GetTenderChanges(request.Pozadavek),
                createAibResponse: (odpoved) => new DejZmenyVZResponse
                {
                    Odpoved = odpoved
                });
        #endregion
  
        #region Spolupráce - Doručenky
        ZiskejSeznamPodaniResponse IGPapKonektorNen.ZiskejSeznamPodani(
            ZiskejSeznamPodaniRequest request)
            => CallNEN<ZiskejSeznamPodaniResponse, ZiskejSeznamPodaniResponseType>(
                nen: () => Client.ZiskejSeznamPodani(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejSeznamPodaniResponse
                {
                    Odpoved = odpoved
                });
        #endregion
        #region Zadavaci Postup
        /// <summary>
        /// Maps to the channel's GetWorkerList. ZiskejZP below maps to GetWorker in the same way.
        /// </summary>
        ZiskejSeznamZPResponse IGPapKonektorNen
            .ZiskejSeznamZP(ZiskejSeznamZPRequest request)
            => CallNEN<ZiskejSeznamZPResponse, ZiskejSeznamZPResponseType>(
                nen: () => Client.GetWorkerList(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejSeznamZPResponse
                {
                    Odpoved = odpoved
                });

        ZiskejZPResponse IGPapKonektorNen.ZiskejZP(ZiskejZPRequest request)
            => CallNEN<ZiskejZPResponse, ZiskejZPResponseType>(
                nen: () => Client.GetWorker(request.Pozadavek),
                createAibResponse: (odpoved) => new ZiskejZPResponse
                {
                    Odpoved = odpoved
                });
        #endregion
        ZiskejTokenProPrihlaseniResponse
            IGPapKonektorNen.ZiskejTokenProPrihlaseni(
                ZiskejTokenProPrihlaseniRequest request)
            => null;

        #region Client factory
        /// <summary>
        /// The channel is created on first use and then reused for every later call on this
        /// instance; a faulted channel is aborted and recreated, and a failed creation is retried
        /// on the next call.
        /// </summary>
        private PrZad Client
        {
            get
            {
                // Channel proxies from a ChannelFactory implement ICommunicationObject, which
                // exposes State. A faulted channel is aborted rather than closed because Close
                // throws on a faulted channel.
                if (_Client is ICommunicationObject channel
                    && channel.State == CommunicationState.Faulted)
                {
                    channel.Abort();
                    _Client = null;
                }
                return _Client ?? (_Client = CreateClient());
            }
        }

        /// <summary>
        /// Resolved on every access through the path mapper taken from the service catalog, so Ping
        /// and CreateClient check the same absolute path.
        /// </summary>
        private string WcfConfigPath
            => PathMapper.GetAbsolutePath(@"aib\Pap\nen_wcf.config");

        private IGPathMapper PathMapper
            => GServiceCatalog.Mediate<IGPathMapper>();

        /// <summary>
        /// The steps run in a fixed order: build the endpoint, confirm the config file exists, load
        /// it, create the factory, set the certificates, then create the channel. Any exception
        /// leaves _Client null, so the next Client access starts over.
        /// </summary>
        private PrZad CreateClient()
        {
            var identity = EndpointIdentity.CreateDnsIdentity(Config.DnsIdentity);
            var endpoint = new EndpointAddress(
                new Uri(Config.NENUrl),
                identity,
                new AddressHeaderCollection());

            // A missing file is reported here by its path, rather than surfacing later as a
            // missing endpoint configuration.
            if (!File.Exists(WcfConfigPath))
            {
                LOG.Error("Nepodařilo se načíst konfigurační soubor {wcfConfigPath}", WcfConfigPath);
                throw new Exception(
                    $"Nepodařilo se načíst konfigurační soubor nen_wcf.config");
            }

            var fileMap = new ExeConfigurationFileMap
            {
                ExeConfigFilename = WcfConfigPath,
            };
            var config = ConfigurationManager.OpenMappedExeConfiguration(
                fileMap, ConfigurationUserLevel.None);

            // "CustomBinding_PrZad_PrZad" must match an endpoint name in nen_wcf.config. The
            // endpoint passed here supplies the address and DNS identity from Config instead of
            // taking them from the file.
            var channelFactory = new ConfigurationChannelFactory<
                PrZad>(
                "CustomBinding_PrZad_PrZad",
                config,
                endpoint);
            // Credentials are set before CreateChannel because the factory opens when the first
            // channel is created, and its credentials cannot be changed after it opens.
            var proxy = SetCertificates(channelFactory)
                .CreateChannel();

            LOG.Info("NEN WCF Client: {url} created", Config.NENUrl);
            return proxy;
        }

        /// <summary>
        /// The client certificate is accepted only if it has a private key and
        /// IsCertificateDateValid is true. Otherwise an exception naming the certificate is thrown,
        /// which stops channel creation. The transport certificate is installed as the default
        /// service certificate with no key or date check. Any of the three throws ends client
        /// creation before a channel is built.
        /// </summary>
        private ConfigurationChannelFactory<PrZad> SetCertificates(
            ConfigurationChannelFactory<PrZad> channelFactory)
        {
            Execute.WhenExists(
                    whenNotNull: () => GetClientCertificate(),
                    exists: (clientCertificate) =>
                    {
                        if (clientCertificate.Certificate.HasPrivateKey
                        && clientCertificate.IsCertificateDateValid)
                        {
                            channelFactory.Credentials.ClientCertificate
                                .Certificate = clientCertificate.Certificate;
                        }
                        else
                        {
                            throw new Exception(
                                $"Klientský certifikát není v pořádku: " +
                                $"{clientCertificate.Certificate}");
                        }
                    },
                    notExists: () =>
                    {
                        throw new Exception(
                            "Nepodařilo se nalézt klientský certifikát");
                    });

            Execute.WhenExists(
                 whenNotNull: () => GetTransportCertificate(),
                 exists: (transportCertificate) =>
                 {
                     channelFactory.Credentials.ServiceCertificate
                         .DefaultCertificate = transportCertificate.Certificate;
                 },
                 notExists: () =>
                 {
                     throw new Exception(
                         "Nepodařilo se nalézt serverový certifikát");
                 });

            // Reached only when neither certificate step threw.
            LOG.Debug("Certificates OK");
            return channelFactory;
        }
        #endregion
    }
}
