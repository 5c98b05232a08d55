/*
 * Tests the AIB gateway's ISZR web methods called in process. Each test builds E16 or E249i,
 * configures it through IGConfigurable with a call context naming module, SOAP method and
 * signed-in caller, and calls the web method directly under a hand-made HttpContext. The settings
 * are an XML section registered as the platform provider, and their iszrBaseUrl points at a local
 * HttpListener. Answer queues one canned SOAP reply per call and records what arrived. A test can
 * then check the forwarded path and body, count the calls, and see that callers outside the rules
 * get 401 with no call made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iszr.Interface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// An ISZR web method of the AIB gateway (E16, IszrRosPridelIco) called in process the way
    /// the ASMX host runs it: the request's HttpContext, the call context handed over through IGConfigurable
    /// (as AibSoapExtension does after deserializing), the host's settings (aibSettings) from the platform
    /// provider; the register is a local HttpListener named by aibSettings/iszr/iszrBaseUrl.
    /// </summary>
    [Collection("AIB host settings")]
    public class AibIszrWebServiceTests : IDisposable
    {
        /// <summary>The signed-in caller of the request, as the host's adapter reports it.</summary>
        private readonly HostSettings m_oSettings = new HostSettings();
        /// <summary>
        /// Stands in for the register. Each Answer serves one request on it.
        /// </summary>
        private readonly HttpListener m_Listener = new HttpListener();
        /// <summary>
        /// A fresh temporary folder per test instance, given to the gateway as LogFolder and
        /// deleted in Dispose.
        /// </summary>
        private readonly string m_LogFolder = Path.Combine(Path.GetTempPath(), "aib-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Requests the listener has served. A refused caller must leave it at 0, and the wildcard
        /// test expects 2.
        /// </summary>
        private int m_Calls;
        /// <summary>
        /// The path and XML body of the last request received, set by Answer's task.
        /// </summary>
        private string m_Path;
        private XmlDocument m_Request;

        public AibIszrWebServiceTests()
        {
            // A free port per instance keeps tests apart. HttpListener prefixes must end with '/',
            // and the gateway appends the method name after /iszr/.
            int port = StandInProcess.FreePort();
            string url = "http://127.0.0.1:" + port + "/iszr/";
            m_Listener.Prefixes.Add(url);
            m_Listener.Start();

            XmlDocument config = new XmlDocument();
            // ISZR allows only URAD\spisovka. Tests edit this section in place later, since
            // m_oSettings keeps its document element.
            config.LoadXml(
                "<aibSettings>" +
                "  <authorization><ISZR><allowedUser userName='URAD\\spisovka' /></ISZR></authorization>" +
                "  <iszr><iszrBaseUrl>" + url + "</iszrBaseUrl><iszrSendSoapAction>true</iszrSendSoapAction></iszr>" +
                "</aibSettings>");
            m_oSettings.Section = config.DocumentElement;
            m_oSettings.Values["LogFolder"] = m_LogFolder;
            // The gateway reads these settings through the registered provider. The collection
            // attribute keeps classes sharing this registration from running in parallel.
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(m_oSettings);

            // Outside a hosted site Mono's web configuration cannot answer under a request, so what reads the
            // configuration (the serializers of the messages, the web request) runs once before the request starts.
            XmlDocument warm = new XmlDocument();
            using (XmlWriter writer = warm.CreateNavigator().AppendChild())
                new XmlSerializer(typeof(RosPridelIcoType)).Serialize(writer, Request());
            new XmlSerializer(typeof(RosPridelIcoType)).Deserialize(new XmlNodeReader(warm));
            ServicePointManager.FindServicePoint(WebRequest.Create(url).RequestUri);
            // The request's HttpContext is set only after the warm-up, so the serializers and web
            // request above were made with no current context.
            HttpContext.Current = new HttpContext(new HttpRequest("E16.asmx", "http://127.0.0.1/E16.asmx", ""), new HttpResponse(TextWriter.Null));
        }

        /// <summary>
        /// Undoes the constructor: the context, the remembered request paths, the provider
        /// registration, the listener, and then the log folder, where an IOException on deletion is
        /// ignored.
        /// </summary>
        public void Dispose()
        {
            HttpContext.Current = null;
            MonoWebConfiguration.ForgetRequestPaths();
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            m_Listener.Close();
            try { Directory.Delete(m_LogFolder, true); } catch (IOException) { }
        }

        /// <summary>Answers one call with the response given, as the register's SOAP reply.</summary>
        private void Answer<T>(T response)
        {
            // Each call serves exactly one request, so a test expecting two forwarded calls queues
            // two answers.
            Task.Run(() =>
            {
                HttpListenerContext context = m_Listener.GetContext();
                m_Calls++;
                m_Path = context.Request.Url.AbsolutePath;
                m_Request = new XmlDocument();
                m_Request.Load(context.Request.InputStream);
                XmlDocument body = new XmlDocument();
                using (XmlWriter writer = body.CreateNavigator().AppendChild())
                    new XmlSerializer(typeof(T)).Serialize(writer, response);
                // The serialized response is the only child of the SOAP Body. The tests read
                // m_Request in the same shape: document element, then Body, then the message.
                byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body.DocumentElement.OuterXml + "</s:Body></s:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }

        /// <summary>
        /// The ISZR module and method name select the authorization rules. Caller supplies the
        /// signed-in name the host adapter would report.
        /// </summary>
        private static E16 Service(string logonUserName)
        {
            E16 service = new E16();
            ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.ISZR, SoapMethodName = "IszrRosPridelIco", HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        private static RosPridelIcoType Request()
        {
            return new RosPridelIcoType { ZadostInfo = new ZadostInfoType { Ais = 123, Ovm = "00000001", Agenda = "A1234", CasZadosti = new DateTime(2026, 1, 5, 10, 0, 0) } };
        }

        [Fact]
        public void IszrMethod_AllowedCaller_IsForwardedToTheRegister_AndItsReplyComesBack()
        {
            Answer(new RosPridelIcoResponseType());

            // The name differs from the allowed URAD\spisovka only in letter case, and the call is
            // expected to pass.
            RosPridelIcoResponseType response = Service("urad\\SPISOVKA").IszrRosPridelIco(Request());

            Assert.Equal("/iszr/IszrRosPridelIco", m_Path);
            XmlElement body = (XmlElement)m_Request.DocumentElement.FirstChild.FirstChild;
            Assert.Equal("RosPridelIco", body.LocalName);
            Assert.Contains("00000001", body.InnerXml);   // the request's ZadostInfo (Ovm, Ais, Agenda) goes along
            Assert.Contains("A1234", body.InnerXml);
            Assert.NotNull(response);
        }

        [Theory]
        [InlineData("URAD\\jiny")]      // signed in, not among the allowed users of ISZR
        [InlineData("JINYURAD\\spisovka")] // the same name in another domain
        [InlineData(null)]              // anonymous
        public void IszrMethod_CallerWithoutRights_IsRefusedWith401_AndTheRegisterIsNotCalled(string logonUserName)
        {
            // The refusal arrives as a GException wrapping an HttpException with code 401. m_Calls
            // staying 0 shows the register was never reached.
            GException e = Assert.Throws<GException>(() => Service(logonUserName).IszrRosPridelIco(Request()));

            HttpException http = Assert.IsType<HttpException>(e.InnerException);
            Assert.Equal(401, http.GetHttpCode());
            Assert.Equal(0, m_Calls);
        }

        [Fact]
        public void IszrMethod_DomainWildcardAllowsEveryUserOfTheDomain_AnonymousRuleAllowsAnyone()
        {
            // Editing the registered section in place makes the next call see the domain wildcard
            // without registering again.
            m_oSettings.Section.SelectSingleNode("authorization/ISZR/allowedUser").Attributes["userName"].Value = "URAD\\*";
            Answer(new RosPridelIcoResponseType());
            Assert.NotNull(Service("URAD\\kdokoli").IszrRosPridelIco(Request()));

            ((XmlElement)m_oSettings.Section.SelectSingleNode("authorization/ISZR")).SetAttribute("allowAnnonymousUser", "true");
            // With allowAnnonymousUser set on the ISZR node, even a null logon name passes.
            Answer(new RosPridelIcoResponseType());
            Assert.NotNull(Service(null).IszrRosPridelIco(Request()));
            Assert.Equal(2, m_Calls);
        }

        [Fact]
        public void RuianMethod_RequestAndReplyPassThroughTheGatewayWithTheirContent()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement zadost = doc.CreateElement("Zadost", "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOkres2:v1");
            zadost.InnerXml = "<OkresPodminka xmlns='urn:cz:isvs:ruian:schemas:OkresPodminka:v2'><Nazev>Benešov</Nazev></OkresPodminka>";
            XmlElement odpoved = doc.CreateElement("RuianVyhledejPrvekOkres2Data", "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOkres2:v1");
            odpoved.InnerXml = "<Okres xmlns='urn:cz:isvs:ruian:schemas:OkresVyhledejPrvekOkres:v2'><Kod>3201</Kod></Okres>";
            // Same reason as the constructor's warm-up: the current context is cleared while both
            // serializers are built and restored before the call.
            HttpContext request = HttpContext.Current;   // the messages' serializers are made outside the request (see the constructor)
            HttpContext.Current = null;
            new XmlSerializer(typeof(RuianVyhledejPrvekOkres2Type));
            new XmlSerializer(typeof(RuianVyhledejPrvekOkres2ResponseType));
            HttpContext.Current = request;
            Answer(new RuianVyhledejPrvekOkres2ResponseType { Any = new[] { odpoved } });
            // The context still names IszrRosPridelIco, yet the forwarded path below follows the
            // method actually called.
            E249i service = new E249i();
            ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.ISZR, SoapMethodName = "IszrRosPridelIco", HttpContextAdapter = new Caller { LogonUserName = "URAD\\spisovka" } });

            // The raw Zadost element in Any must reach the register unchanged along with
            // ZadostInfo.
            RuianVyhledejPrvekOkres2ResponseType response = service.IszrRuianVyhledejPrvekOkres2(new RuianVyhledejPrvekOkres2Type { ZadostInfo = Request().ZadostInfo, Any = new[] { zadost } });

            Assert.Equal("/iszr/IszrRuianVyhledejPrvekOkres2", m_Path);
            XmlElement body = (XmlElement)m_Request.DocumentElement.FirstChild.FirstChild;
            Assert.Equal("RuianVyhledejPrvekOkres2", body.LocalName);
            Assert.Contains("00000001", body.InnerXml);
            Assert.Contains("<Nazev>Benešov</Nazev>", body.InnerXml);
            // The reply's single Any element comes back as it was, so its text is the Kod from the
            // canned reply.
            Assert.Equal("3201", Assert.Single(response.Any).InnerText);
        }
    }
}
