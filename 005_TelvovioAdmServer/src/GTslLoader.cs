/*
 * Downloads a signed trust-service status list in the ETSI TSL XML format over HTTPS. It checks
 * the server certificate and the list's XML signature, then follows each pointer to another XML
 * list and turns the services found there into GTspServiceDTO entries. LoAdmslFromWeb2 is the
 * interface entry point: it creates the result list and hands it by ref to LoAdmslFromWeb, which
 * validates the main list and calls LoadOneTslFile once for each accepted pointer, passing the
 * signing certificates the main list gives for it. Both methods append to two shared accumulators
 * passed by ref: the DTO list and a list of GSaveDataResult error entries. LoadOneTslFile catches
 * its exceptions and turns them into entries, while exceptions from downloading or parsing the
 * main list reach the caller. DownloadFileFromHttp fetches bytes and captures the TLS server
 * certificate, and Ping reports whether a remote page answers with HTML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Declares no instance fields of its own, so successive calls share nothing except the static
    /// logger.
    /// </summary>
    public class GTslLoader : GAppLogicExternal<GAppLogicExternalConfiguration>, IGTslLoader
    {
        static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        public GTslLoader()
        {
        }

        /// <summary>
        /// No settings are read from the system configuration; the base class gets a default
        /// configuration object.
        /// </summary>
        protected override GAppLogicExternalConfiguration CreateConfig(IGSystemConfiguration systemConfiguration)
        {
            return new GAppLogicExternalConfiguration();
        }


        LoAdmslFromWeb2Response IGTslLoader.LoAdmslFromWeb2(LoAdmslFromWeb2Request request)
        {
            // These locals exist because out arguments cannot target the response's properties
            // directly; they are copied over after the call.
            Int32? TSLSequenceNumber = null;
            Int32? TSLVersionIdentifier = null;
            DateTime? ListIssueDateTime = null;

            // Results is created before the call because LoAdmslFromWeb appends to it through ref;
            // since C# can pass only a field, not a property, by ref, Results must stay a field.
            var response = new LoAdmslFromWeb2Response
            {
                Results = new List<GSaveDataResult>()
            };
            response.TspList = LoAdmslFromWeb(out TSLSequenceNumber, out TSLVersionIdentifier, out ListIssueDateTime, ref response.Results);
            response.TSLSequenceNumber = TSLSequenceNumber;
            response.TSLVersionIdentifier = TSLVersionIdentifier;
            response.ListIssueDateTime = ListIssueDateTime;
            return response;
        }

        /// <summary>
        /// Returns the DTOs gathered from all national lists, while errors go into a_action_result.
        /// The three out values come from the main list's SchemeInformation and stay null when the
        /// checks fail or their text does not parse.
        /// </summary>
        public List<GTspServiceDTO> LoAdmslFromWeb(out Int32? a_TSLSequenceNumber, out Int32? a_TSLVersionIdentifier, out DateTime? a_ListIssueDateTime, ref List<GSaveDataResult> a_action_result)
        {
            List<GTspServiceDTO> tsp_list = new List<GTspServiceDTO>();

            // Out parameters must be assigned on every path, including the early error branches
            // that skip all parsing.
            a_TSLSequenceNumber = null;
            a_TSLVersionIdentifier = null;
            a_ListIssueDateTime = null;

            const string MainTspFileUrl = "https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml";


            X509Certificate2 server_cert;
            // server_cert receives the certificate captured during the TLS handshake and is
            // checked below before anything else in the document is used.
            var bmain_xml = DownloadFileFromHttp(MainTspFileUrl, out server_cert);

            var MainDocXml = new XmlDocument();
            // Whitespace must be kept as received, because the XML signature digest covers the
            // exact text and normalised whitespace would make Verify fail.
            MainDocXml.PreserveWhitespace = true;

            using (var stream = new MemoryStream(bmain_xml))
            {    // nacitanie bloku
                MainDocXml.Load(stream);
            }

            //https://www.iana.org/assignments/media-types/application/vnd.etsi.tsl+xml
            var MainNsmgr = new XmlNamespaceManager(MainDocXml.NameTable);
            // The prefixes are local to this manager and must match the ones used in every XPath
            // below; tslx is needed only for the MimeType element.
            MainNsmgr.AddNamespace("tsl", "http://uri.etsi.org/02231/v2#");
            MainNsmgr.AddNamespace("tslx", "http://uri.etsi.org/02231/v2/additionaltypes#");
            MainNsmgr.AddNamespace("xml", "http://www.w3.org/XML/1998/namespace");
            MainNsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

            // SelectSingleNode returns null when the root element has no ds:Signature child; that
            // null is passed to Verify as it is.
            var MainSignNode = MainDocXml.SelectSingleNode("tsl:TrustServiceStatusList/ds:Signature", MainNsmgr);
            GCertificate MainSignCert = null;
            GXmlSignature sign = new GXmlSignature();
            GSecServiceCommon.XmlSignMethodEnum SignatureMethod;

            // The checks run in order: server subject and issuer, then a pinned set of eight
            // thumbprints, then the document signature. Only when all three pass does the else
            // branch read the list, so any failure yields an empty list and one error entry.
            if (server_cert.Subject != "CN=*.ec.europa.eu, O=European Commission, L=Brussels, S=Brussels-Capital Region, C=BE"
            || server_cert.Issuer != "CN=GlobalSign RSA OV SSL CA 2018, O=GlobalSign nv-sa, C=BE")
            {
                LOG.Error("CHYBA - HTTPS Certifikát pro server https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml je jiný, než je očekáváno.");
                // The whole downloaded document is logged so the rejected content can be inspected
                // later.
                LOG.Info(MainDocXml.InnerXml);

                a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, "CHYBA - HTTPS Certifikát pro server https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml je jiný, než je očekáváno."));
            }
            else if (server_cert.Thumbprint != "6AAAABE401A615F12415CBE1140EF842FDF76775"
            && server_cert.Thumbprint != "B4C0EA6694A5627E8A448BC830483CD38DBD63EC"
            && server_cert.Thumbprint != "9CD041AB1A2C26E4FF2A13C4D9BE87911C3D3459"
            && server_cert.Thumbprint != "F27171A02AFA45ADB1ED3B2119CE6139CB8AC093"
            && server_cert.Thumbprint != "6D0410D706A5D97ADB4D547CD7A9EE017E746932"
            && server_cert.Thumbprint != "2D38E398A4CF65B441F19FBD8E5A94ADFBEED241"
            && server_cert.Thumbprint != "249390C9CFCDA5D26468AB88D912653E6E6B375C"
            && server_cert.Thumbprint != "857D0E9131C4F6D8D712AABE15236E0962D0FA46"
            )
            {
                // Thumbprint is compared as uppercase hex with no separators, which is the form
                // X509Certificate2.Thumbprint returns.
                LOG.Error($"CHYBA - Certifikát pro server https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml je jiný, než je očekáváno {server_cert.Thumbprint}, {server_cert.Subject}");
                LOG.Info(MainDocXml.InnerXml);

                a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, $"CHYBA - Certifikát pro server https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml je jiný, než je očekáváno {server_cert.Thumbprint}"));
            }
            else if (!sign.Verify(MainDocXml, MainSignNode, out MainSignCert, out SignatureMethod))
            {
                // Verify also outputs the signer certificate (MainSignCert), which the next branch
                // relies on.
                a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, "CHYBA - Neplatný podpis XML souboru hlavního seznamu z https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml "));
            }
            else  // dale se zpracovava pouze pokud je certifikat podepisujici TL-EU overeny
            {
                MainSignCert.ExportPemCertWithoutPrivKey();

                // These three nodes are read without null checks, so the main list is expected to
                // contain all of them.
                var TSLSequenceNumberNode = MainDocXml.SelectSingleNode("tsl:TrustServiceStatusList/tsl:SchemeInformation/tsl:TSLSequenceNumber", MainNsmgr);
                var TSLVersionIdentifierNode = MainDocXml.SelectSingleNode("tsl:TrustServiceStatusList/tsl:SchemeInformation/tsl:TSLVersionIdentifier", MainNsmgr);
                var ListIssueDateTimeNode = MainDocXml.SelectSingleNode("tsl:TrustServiceStatusList/tsl:SchemeInformation/tsl:ListIssueDateTime", MainNsmgr);

                Int32 i_value;
                // Each value is assigned only when TryParse succeeds, so non-numeric text leaves
                // the matching out value null instead of zero.
                if (Int32.TryParse(TSLSequenceNumberNode.InnerText, out i_value))
                {
                    a_TSLSequenceNumber = i_value;
                }
                if (Int32.TryParse(TSLVersionIdentifierNode.InnerText, out i_value))
                {
                    a_TSLVersionIdentifier = i_value;
                }
                DateTime d_value;
                // DateTime.TryParse uses the current culture and its default styles, so the result
                // depends on how the ISO-style text in the list is interpreted.
                if (DateTime.TryParse(ListIssueDateTimeNode.InnerText, out d_value))
                {
                    a_ListIssueDateTime = d_value;
                }

                // Each OtherTSLPointer describes one further list: its territory, its MIME type,
                // its location and the certificates allowed to sign it.
                var ListNodes = MainDocXml.SelectNodes("tsl:TrustServiceStatusList/tsl:SchemeInformation/tsl:PointersToOtherTSL/tsl:OtherTSLPointer", MainNsmgr);
                foreach (XmlNode node in ListNodes)
                {
                    // Empty defaults mean a missing element gives an empty string rather than
                    // null, so the comparisons below never throw.
                    var MimeType = "";
                    var SchemeTerritory = "";
                    var TSLLocation = "";

                    var CountryNode = node.SelectSingleNode("tsl:AdditionalInformation/tsl:OtherInformation/tsl:SchemeTerritory", MainNsmgr);
                    if (CountryNode != null)
                    {
                        SchemeTerritory = CountryNode.InnerText;
                    }

                    var MimeTypeNode = node.SelectSingleNode("tsl:AdditionalInformation/tsl:OtherInformation/tslx:MimeType", MainNsmgr);
                    if (MimeTypeNode != null)
                    {
                        MimeType = MimeTypeNode.InnerText;
                    }

                    var TSLLocationNode = node.SelectSingleNode("tsl:TSLLocation", MainNsmgr);
                    if (TSLLocationNode != null)
                    {
                        TSLLocation = TSLLocationNode.InnerText;
                    }

                    XmlNodeList FoundCertList = node.SelectNodes("tsl:ServiceDigitalIdentities/tsl:ServiceDigitalIdentity/tsl:DigitalId/tsl:X509Certificate", MainNsmgr);

                    // Only pointers typed as TSL XML are followed; for example, a pointer whose
                    // MimeType is application/pdf is skipped without any entry.
                    if (MimeType == "application/vnd.etsi.tsl+xml")
                    {
                        // Without certificates from the main list there is nothing to compare the
                        // national signer against, so the pointer is reported and skipped.
                        if (FoundCertList.Count == 0)
                        {
                            a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, $"CHYBA ZPRACOVÁNÍ ZEMĚ {SchemeTerritory} - XML z \n  {TSLLocation}\n nelze číst. V seznamu EU není pro tento odkaz uveden podpisový certifikát a proto nelze tomuto zdroji důvěřovat."));
                        }
                        else if (TSLLocation.ToLower().EndsWith(".zip"))
                        {
                            // The location is lower-cased first, so "LIST.ZIP" and "list.zip" are
                            // both rejected.
                            a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, $"CHYBA ZPRACOVÁNÍ ZEMĚ {SchemeTerritory} - XML z \n  {TSLLocation}\n nelze číst. Soubor není XML"));
                        }
                        else
                        {
                            List<X509Certificate2> sign_cert = new List<X509Certificate2>();

                            foreach (XmlNode cert in FoundCertList)
                            {
                                // Each X509Certificate element holds base64 DER; invalid base64
                                // throws here, outside any try in this method.
                                var crt2 = new X509Certificate2(Convert.FromBase64String(cert.InnerText));
                                sign_cert.Add(crt2);
                            }
                            // The two lists go in by ref, so LoadOneTslFile appends to the same
                            // collections the caller gets back.
                            LoadOneTslFile(SchemeTerritory, TSLLocation, sign_cert, ref tsp_list, ref a_action_result);
                        }
                    }
                }
            }
            return tsp_list;
        }

        /// <summary>
        /// Downloads one national list, checks its version, its signature and that its signer is
        /// among a_sign_cert. It then appends one DTO for each service certificate and reports
        /// every problem as an entry in a_action_result.
        /// </summary>
        public void LoadOneTslFile(String a_SchemeTerritory, String a_url, List<X509Certificate2> a_sign_cert, ref List<GTspServiceDTO> a_tsp_list, ref List<GSaveDataResult> a_action_result)
        {
            X509Certificate2 server_cert;

            // AutorityName is declared outside the provider loop so the provider-level catch can
            // name the provider being processed.
            var AutorityName = "";
            var ServiceName = "";
            String TSLSequenceNumber = null;
            // Becomes true only when the verified signer's thumbprint equals one of the
            // certificates taken from the main list.
            bool count_signer = false;
            try
            {
                // Any download, TLS or parse failure jumps to the outer catch, which turns it into
                // one error entry for the whole territory.
                var btmp_xml = DownloadFileFromHttp(a_url, out server_cert);
                var docXml = new XmlDocument();
                docXml.PreserveWhitespace = true;
                using (var stream = new MemoryStream(btmp_xml))
                {    // nacitanie bloku
                    docXml.Load(stream);
                }

                var nsmgr = new XmlNamespaceManager(docXml.NameTable);
                nsmgr.AddNamespace("tsl", "http://uri.etsi.org/02231/v2#");
                nsmgr.AddNamespace("xml", "http://www.w3.org/XML/1998/namespace");
                nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                var TSLVersionIdentifierNode = docXml.SelectSingleNode("tsl:TrustServiceStatusList/tsl:SchemeInformation/tsl:TSLVersionIdentifier", nsmgr);
                // Only TSL version identifier 5 is accepted; a missing node counts as a wrong
                // version.
                if (TSLVersionIdentifierNode == null || TSLVersionIdentifierNode.InnerText != "5")
                {
                    a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, $"CHYBA ZPRACOVÁNÍ ZEMĚ {a_SchemeTerritory} - Neplatná verze XML souboru z \n  {a_url}"));
                }

                var TSLSequenceNumberNode = docXml.SelectSingleNode("tsl:TrustServiceStatusList/tsl:SchemeInformation/tsl:TSLSequenceNumber", nsmgr);
                // The sequence number is kept as raw text and copied into every DTO from this
                // list.
                if (TSLSequenceNumberNode != null)
                {
                    TSLSequenceNumber = TSLSequenceNumberNode.InnerText;
                }

                var signNode = docXml.SelectSingleNode("tsl:TrustServiceStatusList/ds:Signature", nsmgr);
                GCertificate signCert = null;
                GXmlSignature sign = new GXmlSignature();
                GSecServiceCommon.XmlSignMethodEnum SignatureMethod;

                // A failed signature check is reported; services are collected only when the
                // signature verified and the signer matched, and signCert may still have
                // a value here.
                bool sign_valid = sign.Verify(docXml, signNode, out signCert, out SignatureMethod);
                if (!sign_valid)
                {
                    var err = $"CHYBA ZPRACOVÁNÍ ZEMĚ {a_SchemeTerritory} - Neplatný podpis XML souboru z \n  {a_url}";
                    LOG.Error(err);
                    a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, err));
                }

                // A null signer means there is nothing to compare, so count_signer stays false and
                // the mismatch error below is also added.
                if (signCert == null)
                {
                    var err = $"CHYBA ZPRACOVÁNÍ ZEMĚ {a_SchemeTerritory} - Nepodařilo se zjistit podpisový certifikát pro XML soubor: \n  {a_url}\n";
                    LOG.Error(err);
                    a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, err));
                }
                else
                {
                    foreach (X509Certificate2 cert in a_sign_cert)
                    {
                        // Example: if a_sign_cert holds two certificates and the second has the
                        // same thumbprint as signCert, the loop sets count_signer and stops there.
                        if (signCert.Thumbprint == cert.Thumbprint)
                        {
                            count_signer = true;
                            break;
                        }
                    }
                }
                if (!count_signer)
                {
                    var err = $"CHYBA ZPRACOVÁNÍ ZEMĚ {a_SchemeTerritory} - XML souboru z \n  {a_url}\n je podepsán jiným certifikátem než je uvedeno v hlavním TSL-EU.";
                    LOG.Error(err);
                    a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, err));
                }

                // Services are read only when the signature verified and the signer matched, so
                // an unverified list adds nothing to a_tsp_list.
                if (sign_valid && count_signer)
                {
                    // Each TrustServiceProvider node yields its English name and the services
                    // listed under it.
                    var ListNodesList = docXml.SelectNodes("tsl:TrustServiceStatusList/tsl:TrustServiceProviderList/tsl:TrustServiceProvider", nsmgr);
                    foreach (XmlNode node in ListNodesList)
                    {
                        //ziskani jmena Vydavatel/Tsp + vsech sluzeb pod nim (ServiceName)
                        var AutorityNode = node.SelectSingleNode("tsl:TSPInformation/tsl:TSPName/tsl:Name[@xml:lang='en']", nsmgr);
                        // Providers with no English-language name are skipped without an entry.
                        if (AutorityNode != null)
                        {
                            AutorityName = AutorityNode.InnerText.ToString();
                            try
                            {
                                // The provider-level try means a failure in one provider is
                                // reported and the loop moves on to the next provider.
                                XmlNodeList TspServicesList = node.SelectNodes("tsl:TSPServices/tsl:TSPService", nsmgr);
                                foreach (XmlNode serv in TspServicesList)
                                {
                                    // A separate DTO is made for each certificate of the
                                    // service, so every entry carries its own certificate's
                                    // bytes.
                                    GTspServiceDTO new_tsp = new GTspServiceDTO();
                                    // ServiceName is reset for each service so the service-level
                                    // catch does not show an earlier service's name.
                                    ServiceName = "";
                                    // Each service has its own try, so one service with an
                                    // unreadable certificate does not stop the rest of the same
                                    // provider.
                                    try
                                    {
                                        // Despite its name, StatusTimeNode holds the
                                        // ServiceTypeIdentifier, which fills ServiceTypeIdentifier
                                        // in the DTO.
                                        var StatusTimeNode = serv.SelectSingleNode("tsl:ServiceInformation/tsl:ServiceTypeIdentifier", nsmgr);
                                        var ServiceNameNode = serv.SelectSingleNode("tsl:ServiceInformation/tsl:ServiceName/tsl:Name[@xml:lang='en']", nsmgr);
                                        var ServiceStatusNode = serv.SelectSingleNode("tsl:ServiceInformation/tsl:ServiceStatus", nsmgr);

                                        XmlNodeList CertsList = serv.SelectNodes("tsl:ServiceInformation/tsl:ServiceDigitalIdentity/tsl:DigitalId/tsl:X509Certificate", nsmgr);
                                        // Example: a service listing three certificates adds three
                                        // DTOs that share territory, provider, service name, type
                                        // and status, and differ only in certificate bytes.
                                        foreach (XmlNode Certs in CertsList)
                                        {
                                            if (Certs != null && ServiceStatusNode != null && ServiceStatusNode != null && StatusTimeNode != null)
                                            {
                                                // The base64 text is decoded into a certificate and
                                                // exported again as DER, so the DTO stores the
                                                // certificate's own encoding.
                                                var x509Cert2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(Certs.InnerText));
                                                var cert_export = x509Cert2.Export(X509ContentType.Cert);

                                                new_tsp = new GTspServiceDTO();

                                                new_tsp.SchemeTerritory = a_SchemeTerritory;
                                                new_tsp.TSLLocation = a_url;
                                                new_tsp.TSLSequenceNumber = TSLSequenceNumber;
                                                new_tsp.AutorityName = AutorityName;
                                                new_tsp.ServiceName = ServiceNameNode.InnerText;
                                                new_tsp.ServiceTypeIdentifier = StatusTimeNode.InnerText;
                                                new_tsp.ServiceStatus = ServiceStatusNode.InnerText;
                                                new_tsp.X509CertificateContent = cert_export;
                                                a_tsp_list.Add(new_tsp);
                                            }
                                            else
                                            {
                                                // A service missing its status or type identifier
                                                // node only produces a log line and no entry in
                                                // a_action_result.
                                                LOG.Error("chyba");
                                            }
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        var err = $"CHYBA ZPRACOVÁNÍ CERTIFIKÁTU {ServiceName} - {e.Message}";
                                        LOG.Error(err, e);
                                        a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, err));
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // The message is taken from two inner levels down when that
                                // exists, otherwise from the top exception. For example, an
                                // exception with only one inner exception falls back to the outer
                                // message, not the inner one.
                                var inner_e = e.InnerException?.InnerException?.Message ?? e.Message;
                                var err = $"CHYBA ZPRACOVÁNÍ AUTORITY {AutorityName} - {inner_e}";
                                LOG.Error(e, err);
                                a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, err));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The outer catch covers everything above, so LoadOneTslFile itself does not
                // throw, and LoAdmslFromWeb goes on with the next pointer.
                var inner_e = e.InnerException?.InnerException?.Message ?? e.Message;
                var err = $"CHYBA ZPRACOVÁNÍ ZEMĚ {a_SchemeTerritory} - {inner_e}";
                LOG.Error(e, err);
                a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, err));
            }
        }

        /// <summary>
        /// Returns the response body, or null when it is empty. a_server_cert gets the certificate
        /// the server presented, so callers can pin it after the download.
        /// </summary>
        private byte[] DownloadFileFromHttp(string URI, out X509Certificate2 a_server_cert)
        {
            try
            {
                X509Certificate2 cert = null;
                // The local callback captures the server certificate into cert and accepts the
                // connection only when there are no SSL policy errors, so a chain or name error
                // fails the request.
                bool certvalidation(HttpRequestMessage message, X509Certificate2 serverCert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
                {
                    // A new X509Certificate2 is built from serverCert so the captured copy can
                    // still be used after the handshake ends.
                    cert = new X509Certificate2(serverCert);
                    return error == System.Net.Security.SslPolicyErrors.None;
                }

                // SslProtocols.None lets the operating system choose the TLS version.
                HttpClient Client = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(URI, SslProtocols.None, certValidationCallback: certvalidation);
                // Result blocks the calling thread until the response arrives; failures come out
                // wrapped in an AggregateException, which the nested message lookup in
                // LoadOneTslFile accounts for.
                var httpResponse = Client.GetAsync(URI).Result;
                // EnsureSuccessStatusCode throws for any non-2xx status, so only successful bodies
                // are returned.
                var bytes = httpResponse.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().Result;

                LOG.Info($"DownloadFileFromHttp[{URI}]: OK, {bytes.Length} byte(s)");

                if ((bytes is null) || (bytes.Length == 0))
                {
                    bytes = null;
                }
                // cert is set only if the callback ran during this request.
                a_server_cert = cert;
                return bytes;

            }
            catch (Exception e)
            {
                LOG.Error(e, $"DownloadFileFromHttp({URI})");
                // The exception is logged here and then rethrown to the caller.
                throw e;
            }
        }

        /// <summary>
        /// The Ping status item reports one named check, the result of IsAccessible. An exception
        /// from the request propagates out of Ping.
        /// </summary>
        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            return new GAibPingResponse(
                Status: new GAibPingResponse.StatusItem("RemoteServer.IsAccessible", IsAccessible()));
        }
        private bool IsAccessible()
        {
            // The response is read as UTF-8 text only to look for an HTML marker; its content is
            // not used otherwise.
            var request = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateWebRequest("https://ec.europa.eu/tools/lotl/", null);
            var response = (HttpWebResponse)request.GetResponse();
            LOG.Info("Content length is {0}", response.ContentLength);
            LOG.Info("Content type is {0}", response.ContentType);

            Stream receiveStream = response.GetResponseStream();
            StreamReader readStream = new StreamReader(receiveStream, System.Text.Encoding.UTF8);
            var response_string = readStream.ReadToEnd();

            response.Close();
            readStream.Close();

            // Any body containing "<html" counts as reachable, whatever its status or content
            // otherwise.
            return response_string.Contains("<html");
        }
    }
}
