namespace Telvovio.Support.ExtData
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Security.Cryptography.X509Certificates;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.App.Core;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Newtonsoft.Json;


    #region Contracts

    /// <summary> Abstraktní třída pro všechny požadavky operací rozhraní Iissp. </summary>
    public abstract class GIisspCsuisRequest : GAibMethodRequest
    {
        /// <summary> Inicializuje novou instance třídy <see cref="GIisspCsuisRequest"/>. </summary>
        protected GIisspCsuisRequest() { }
    }


    /// <summary> Abstraktní třída pro všechny odpovědi operací rozhraní Iissp. </summary>
    public abstract class GIisspCsuisResponse : GAibMethodResponse
    {
        /// <summary> Inicializuje novou instanci třídy <see cref="GIisspCsuisResponse"/>. </summary>
        protected GIisspCsuisResponse() { }
    }
    #endregion

    #region Operations

    /// <summary> Poptávavý požadavek metody pro příjem zprávy na ČSÚIS rozhraní Iissp. </summary>
    public sealed class GIisspCsuisSendRequest : GIisspCsuisRequest
    {
        /// <summary> Obálka odesílané zprávy </summary>
        [JsonProperty]
        public readonly string Envelope;

        /// <summary> Inicializuje novou instanci třídy <see cref="GIisspCsuisSendRequest"/> </summary>
        [JsonConstructor]
        public GIisspCsuisSendRequest(string envelope)
        {
            Envelope = envelope;
        }
    }


    /// <summary> Odpověď metody pro příjem zprávy na ČSÚIS rozhraní Iissp. </summary>
    public sealed class GIisspCsuisSendResponse : GIisspCsuisResponse { }
    /// <summary> Poptávavý požadavek metody pro předání požadavku žádosti o stav úloh na ČSÚIS rozhraní Iissp. </summary>
    public sealed class GIisspCsuisInboxRequest : GIisspCsuisRequest
    {
        /// <summary> Obálka požadavku </summary>
        [JsonProperty]
        public readonly string Envelope;

        /// <summary> Inicializuje novou instanci třídy <see cref="GIisspCsuisInboxRequest"/> </summary>
        [JsonConstructor]
        public GIisspCsuisInboxRequest(string envelope)
        {
            Envelope = envelope;
        }
    }


    /// <summary> Odpověď metody pro předání požadavku žádosti o stav úloh na ČSÚIS rozhraní Iissp. </summary>
    public sealed class GIisspCsuisInboxResponse : GIisspCsuisResponse
    {
        /// <summary> Obálka odpovědi </summary>
        [JsonProperty]
        public readonly string Envelope;

        /// <summary> Inicializuje novou instanci třídy <see cref="GIisspCsuisInboxResponse"/> </summary>
        [JsonConstructor]
        public GIisspCsuisInboxResponse(string envelope)
        {
            Envelope = envelope;
        }
    }


    /// <summary> Poptávavý požadavek metody pro předání požadavku dotazu o výpis odeslaných zpráv na ČSÚIS rozhraní Iissp. </summary>
    public sealed class GIisspCsuisVMonitorRequest : GIisspCsuisRequest
    {
        /// <summary> Obálka požadavku </summary>
        [JsonProperty]
        public readonly string Envelope;

        /// <summary> Inicializuje novou instanci třídy <see cref="GIisspCsuisVMonitorRequest"/> </summary>
        [JsonConstructor]
        public GIisspCsuisVMonitorRequest(string envelope)
        {
            Envelope = envelope;
        }
    }


    /// <summary> Odpověď metody pro předání požadavku dotazu o výpis odeslaných zpráv na ČSÚIS rozhraní Iissp. </summary>
    public sealed class GIisspCsuisVMonitorResponse : GIisspCsuisResponse
    {
        /// <summary> Obálka odpovědi </summary>
        [JsonProperty]
        public readonly string Envelope;

        /// <summary> Inicializuje novou instanci třídy <see cref="GIisspCsuisVMonitorResponse"/> </summary>
        [JsonConstructor]
        public GIisspCsuisVMonitorResponse(string envelope)
        {
            Envelope = envelope;
        }
    }
    #endregion

    #region Worker const

    /// <summary> Reprezentuje konfiguraci konektoru. </summary>
    internal sealed class GKonektorIisspCsuisConfiguration : GAppLogicExternalConfiguration
    {
        #region Configuration properties

        public string ProxyServer { get; set; }

        public string ProxyUser { get; set; }

        public string ProxyPassword { get; set; }

        public int ProxyTypAuth { get; set; }
        public string CertFile { get; set; }
        public string CertPwd { get; set; }
        #endregion
    }


    /// <summary> Reprezantuje aplikační logiku pro OP Text služby iissp. </summary>
    internal sealed class GKonektorIisspCsuis : GAppLogicExternal<GKonektorIisspCsuisConfiguration>, IGKonektorIisspCsuis
    {
        #region Constants

        /// <summary> Vault certifikatu CSUIS iissp. </summary>
        private static readonly string CertificateParameterName = "gin_csuis_tcert";

        /// <summary> Url adresa CSUIS iissp. </summary>
        private static readonly string UrlParameterName = "gin_csuis_url";

        /// <summary> Logger </summary>
        private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();

        #endregion

        #region Configuration
        /// <summary> Adresní řetězce konfigurice. </summary>
        private string Url
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Config.Url))
                    throw new GArgumentNullException(23200001, UrlParameterName);

                return Config.Url;
            }
        }

        /// <summary> Url adresa pro odesílání zprávy na ČSUIS iissp </summary>
        private string SendUrl
        {
            get
            {
                var host = GetHost(Url);
                var url = "https://" + host + "/csuis/ws/v2/vykazy";
                return url;
            }
        }
        /// <summary> Url adresa pro Inbox na ČSUIS iissp </summary>
        private string InboxUrl
        {
            get
            {
                var host = GetHost(Url);
                var url = "https://" + host + "/csuis/ws/inbox";
                return url;
            }
        }

        /// <summary> Url adresa pro Vmonitor na ČSUIS iissp </summary>
        private string VMonitorUrl
        {
            get
            {
                var host = GetHost(Url);
                var url = "https://" + host + "/csuis/ws/vmonitor";
                return url;
            }
        }

        /// <summary> Certifikát konektoru. </summary>
        private ICertificateSecret CertificateSecret { get { return Vault.GetCertificateSecret(CertificateParameterName); } }


        /// <summary> Certifikát konektoru. </summary>
        private X509Certificate2 Certificate {
            get
            {
                if (Config.CertFile != string.Empty && Config.CertPwd != string.Empty && File.Exists(Config.CertFile))
                {
                    var cert = new X509Certificate2(Config.CertFile, Config.CertPwd);

                     return cert;
                }
                if (CertificateSecret?.Exists != true)
                    throw new GArgumentNullException(23200002, CertificateParameterName);

                return CertificateSecret.Certificate;
            }
        }

        /// <summary> Sestavení konektoru. </summary>
        private static Assembly ThisAssembly { get { return typeof(GKonektorIisspCsuis).Assembly; } }
        #endregion

        /// <summary> Converts application logic external configuration from <see cref="IGSystemConfiguration"/>. </summary>
        protected override GKonektorIisspCsuisConfiguration CreateConfig(IGSystemConfiguration configuration)
        {
            var passwordSecret = Vault.GetPasswordSecret("gin_extd_proxp");
            string passwordProxy = ((passwordSecret?.Exists) == true) ? passwordSecret.Secret : configuration.GetSystemParameter<string>("gin_extd_proxp", string.Empty);

            return new GKonektorIisspCsuisConfiguration()
            {
                Url = configuration.GetSystemParameter<string>(UrlParameterName, string.Empty),
                ProxyServer = configuration.GetSystemParameter<string>("gin_extd_proxs", string.Empty),
                ProxyUser = configuration.GetSystemParameter<string>("gin_extd_proxu", string.Empty),
                ProxyPassword = passwordProxy,
                ProxyTypAuth = GCommon.Parse(configuration.GetSystemParameter<string>("gin_extd_proxt", string.Empty), 0),
                CertFile = configuration.GetSystemParameter<string>("Csuis-cert-file", string.Empty),
                CertPwd = configuration.GetSystemParameter<string>("Csuis-cert-pwd", string.Empty)

        };
        }


        /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
        private void CallEnvelopeMessageService(XmlElement envelope)
        {
            var stopwatch = Stopwatch.StartNew();
            try
            {
                var service = new GSendService(SendUrl);
                service.ClientCertificates.Add(Certificate);
                service.Proxy = GetProxy();
                service.ENVELOPE_MESSAGE(envelope);

                stopwatch.Stop();
                NLog.Info("{TotalSeconds}s IISSP_CSUIS ENVELOPE_MESSAGE", stopwatch.Elapsed.TotalSeconds);
            }
            catch (Exception ex)
            {
                stopwatch.Stop();
                NLog.Error(ex, "{TotalSeconds}s IISSP_CSUIS ENVELOPE_MESSAGE", stopwatch.Elapsed.TotalSeconds);
                throw new GException(23200005, ThisAssembly, ex);
            }
        }


        /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
        private XmlElement CallInboxService(XmlElement envelope)
        {
            var stopwatch = Stopwatch.StartNew();
            try
            {
                var service = new GInboxService(InboxUrl);
                service.ClientCertificates.Add(Certificate);
                service.Proxy = GetProxy();

                var result= service.Inbox(envelope);

                stopwatch.Stop();
                NLog.Info("{TotalSeconds}s IISSP_CSUIS Inbox", stopwatch.Elapsed.TotalSeconds);
                return result;
            }
            catch (Exception ex)
            {
                stopwatch.Stop();
                NLog.Error(ex, "{TotalSeconds}s IISSP_CSUIS Inbox", stopwatch.Elapsed.TotalSeconds);
                throw new GException(23200010, ThisAssembly, ex);
            }
        }

        /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
        private XmlElement CallVMonitorService(XmlElement envelope)
        {
            var stopwatch = Stopwatch.StartNew();
            try
            {
                var service = new GVMonitorService(VMonitorUrl);
                service.ClientCertificates.Add(Certificate);
                service.Proxy = GetProxy();

                var result = service.VMonitor(envelope);

                stopwatch.Stop();
                NLog.Info("{TotalSeconds}s IISSP_CSUIS VMonitor", stopwatch.Elapsed.TotalSeconds);
                return result;
            }
            catch (Exception ex)
            {
                stopwatch.Stop();
                NLog.Error(ex, "{TotalSeconds}s IISSP_CSUIS VMonitor", stopwatch.Elapsed.TotalSeconds);
                throw new GException(23200012, ThisAssembly, ex);
            }
        }


        /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
        private static string GetHost(string url)
        {
            try
            {
                return new Uri(url).Host.ToLower();
            }
            catch (Exception ex)
            {
                throw new GException(23200008, ThisAssembly, ex, url);
            }
        }

        /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
        private XmlElement GetEnvelope(string envelope)
        {
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(envelope);

                if (doc.DocumentElement.LocalName != "Envelope" || doc.DocumentElement.NamespaceURI != "urn:cz:mfcr:iissp:schemas:Messaging:v1")
                    throw new GArgumentException(23200006, "Envelope");

                return doc.DocumentElement;
            }
            catch (Exception ex)
            {
                if (!(ex is GException))
                    ex = new GException(23200004, ThisAssembly, ex);

                throw ex;
            }
        }

        /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
        private IWebProxy GetProxy()
        {
            try
            {
                WebProxy proxy = null;

                if (!string.IsNullOrWhiteSpace(Config.ProxyServer))
                {
                    proxy = new WebProxy(new Uri(Config.ProxyServer) ?? throw new GArgumentException(23200015, "gin_extd_proxs"));

                    if (Config.ProxyTypAuth == 1)
                        proxy.Credentials = new NetworkCredential(Config.ProxyUser, Config.ProxyPassword);
                    else if (Config.ProxyTypAuth != 0)
                        proxy.Credentials = CredentialCache.DefaultCredentials;
                }

                return proxy;
            }
            catch (Exception ex)
            {
                throw new GException(23200016, ThisAssembly, ex, Config.ProxyServer);
            }
        }
        #region IGAppLogicExternal

        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            return new GAibPingResponse(new GAibPingResponse.StatusItem[] {
            new GAibPingResponse.StatusItem("IISSP_CSUIS.Version"   , "15.11.2024"),
            new GAibPingResponse.StatusItem("IISSP_CSUIS.XsdPackage", "54"),
            new GAibPingResponse.StatusItem("IISSP_CSUIS.Url", Config.Url),
            new GAibPingResponse.StatusItem("IISSP_CSUIS.Proxy", string.Format("url:{0} auth:{1} user:{2}", Config.ProxyServer, Config.ProxyTypAuth, Config.ProxyUser)),
            }
            .Concat(GetConnectorCrertificateInfo(CertificateParameterName, true, () => CertificateSecret))
            .ToArray());
        }
        #endregion

        #region API hledani PA

        public GIisspCsuisSendResponse Send(GIisspCsuisSendRequest request)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(request?.Envelope))
                    throw new GArgumentNullException(23200007, nameof(request));

                CallEnvelopeMessageService(GetEnvelope(request.Envelope));
                return new GIisspCsuisSendResponse();
            }
            catch (Exception ex)
            {
                throw new GException(23200003, ThisAssembly, ex);
            }
        }

        public GIisspCsuisInboxResponse Inbox(GIisspCsuisInboxRequest request)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(request?.Envelope))
                    throw new GArgumentNullException(23200014, nameof(request));

                var envelope = CallInboxService(GetEnvelope(request.Envelope));

                return new GIisspCsuisInboxResponse(envelope.OuterXml);
            }
            catch (Exception ex)
            {
                throw new GException(23200009, ThisAssembly, ex);
            }
        }

        public GIisspCsuisVMonitorResponse VMonitor(GIisspCsuisVMonitorRequest request)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(request?.Envelope))
                    throw new GArgumentNullException(23200013, nameof(request));

                var envelope = CallVMonitorService(GetEnvelope(request.Envelope));

                return new GIisspCsuisVMonitorResponse(envelope.OuterXml);
            }
            catch (Exception ex)
            {
                throw new GException(23200011, ThisAssembly, ex);
            }
        }
        #endregion

        #region Proxies

        [GeneratedCode("wsdl", "4.8.3928.0"), DebuggerStepThrough(), DesignerCategory("code")]
        [WebServiceBindingAttribute(Name = "ENVELOPE_MESSAGEBinding", Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
        private class GSendService : SoapHttpClientProtocol
        {
            /// <summary> Inicializuje novou instanci třídy  </summary>
            public GSendService(string url) { Url = url; }

            /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
            [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", OneWay = true, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
            public void ENVELOPE_MESSAGE([XmlAnyElement] XmlElement Envelope)
            {
                Invoke("ENVELOPE_MESSAGE", new object[] { Envelope });
            }
        }


        [GeneratedCodeAttribute("wsdl", "4.8.3928.0"), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code")]
        [WebServiceBindingAttribute(Name = "INBOX_ENVELOPEBinding", Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
        public class GInboxService : SoapHttpClientProtocol
        {
            /// <summary> Inicializuje novou instanci třídy  </summary>
            public GInboxService(string url) { Url = url; }

            /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
            [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
            [return: XmlAnyElement()]
            public XmlElement Inbox([XmlAnyElement] XmlElement Envelope)
            {
                return (XmlElement)Invoke("Inbox", new object[] { Envelope })[0];
            }
        }


        [GeneratedCodeAttribute("wsdl", "4.8.3928.0"), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code")]
        [WebServiceBindingAttribute(Name = "VMONITOR_ENVELOPEBinding", Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
        public class GVMonitorService : SoapHttpClientProtocol
        {
            /// <summary> Inicializuje novou instanci třídy  </summary>
            public GVMonitorService(string url) { Url = url; }

            /// <remarks> <revision date='2024-10-02' version='523.78'> Vytvořeno. </revision> </remarks>
            [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
            [return: XmlAnyElement()]
            public XmlElement VMonitor([XmlAnyElement] XmlElement Envelope)
            {
                return (XmlElement)Invoke("VMonitor", new object[] { Envelope })[0];
            }
        }
        #endregion Proxies

#pragma warning restore 3021, 0659
    }
    #endregion
}
