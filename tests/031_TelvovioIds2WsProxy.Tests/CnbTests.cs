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
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.WsProxy.cnb;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The ČNB gateway method (Cnb.invokeAbokWebService) called in process as the ASMX host runs it: the request
    /// element goes through Telvovio.Int.Client's GAbok as a SOAP body to the address the caller names (a local
    /// HttpListener standing in for ABO-K, answering from the request it gets) and the body of its reply comes back.
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class CnbTests : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_Url;
        /// <summary>
        /// The folder name is unique per instance, so runs do not share logs. Dispose deletes it
        /// recursively and ignores IOException, which also covers a folder that was never created,
        /// because DirectoryNotFoundException derives from IOException.
        /// </summary>
        private readonly string m_LogFolder = Path.Combine(Path.GetTempPath(), "cnb-" + Guid.NewGuid().ToString("N"));
        private int m_Calls;

        public CnbTests()
        {
            int port = StandInProcess.FreePort();
            // HttpListener prefixes must end in '/'. The same URL is passed to
            // invokeAbokWebService as the service address, so the gateway's request lands on this
            // listener.
            m_Url = "http://127.0.0.1:" + port + "/abok/";
            m_Listener.Prefixes.Add(m_Url);
            m_Listener.Start();

            XmlDocument config = new XmlDocument();
            config.LoadXml("<aibSettings><authorization><CNB><allowedUser userName='URAD\\ucetni' /></CNB></authorization></aibSettings>");
            // The aibSettings section's authorization/CNB list is what decides which logon names
            // may call the method. LogFolder is the only appSettings value given.
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new HostSettings { Section = config.DocumentElement, Values = { ["LogFolder"] = m_LogFolder } });
            ServicePointManager.FindServicePoint(WebRequest.Create(m_Url).RequestUri);
            // This sets an ambient HttpContext with a request for Cnb.asmx and a response that
            // writes to TextWriter.Null. Dispose sets it back to null.
            HttpContext.Current = new HttpContext(new HttpRequest("Cnb.asmx", "http://127.0.0.1/Cnb.asmx", ""), new HttpResponse(TextWriter.Null));
        }

        public void Dispose()
        {
            HttpContext.Current = null;
            MonoWebConfiguration.ForgetRequestPaths();
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            m_Listener.Close();
            try { Directory.Delete(m_LogFolder, true); } catch (IOException) { }
        }

        /// <summary>Answers one call: the reply names the element of the request's body and carries its text.</summary>
        private void Answer()
        {
            // The task serves exactly one request on a thread-pool thread. GetContext blocks until
            // that request arrives, so a test calls Answer before it calls the gateway method.
            Task.Run(() =>
            {
                HttpListenerContext context = m_Listener.GetContext();
                m_Calls++;
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                // This assumes the Envelope's first child is Body and Body's first child is the
                // request element. For Dotaz that element is ZustatekUctu, so the reply is Odpoved
                // with na="ZustatekUctu" and the text 000000-1234567890/0710.
                XmlElement body = (XmlElement)request.DocumentElement.FirstChild.FirstChild;
                byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Odpoved xmlns=\"urn:abok\" na=\""
                    + body.LocalName + "\">" + body.InnerText + "</Odpoved></s:Body></s:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }

        /// <summary>
        /// Each call gets a fresh Cnb, configured through IGConfigurable with the Cnb module, the
        /// invokeAbokWebService SOAP method and a Caller whose logon name is checked against the
        /// section's allowedUser list.
        /// </summary>
        private static Cnb Service(string logonUserName)
        {
            Cnb service = new Cnb();
            ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.Cnb, SoapMethodName = "invokeAbokWebService", HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        private static XmlElement Dotaz()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<ZustatekUctu xmlns=\"urn:abok\">000000-1234567890/0710</ZustatekUctu>");
            return doc.DocumentElement;
        }

        [Fact]
        public void InvokeAbok_AllowedCaller_SendsTheElementToTheService_AndItsReplyComesBack()
        {
            Answer();

            XmlElement result = Service("URAD\\ucetni").invokeAbokWebService(m_Url, "0011223344556677889900112233445566778899", Dotaz());

            Assert.Equal("Odpoved", result.LocalName);
            Assert.Equal("ZustatekUctu", result.GetAttribute("na"));
            Assert.Equal("000000-1234567890/0710", result.InnerText);
        }

        [Fact]
        public void InvokeAbok_WithoutCertificateHash_IsRefused_AndTheServiceIsNotCalled()
        {
            // A blank certificate hash (a single space) is refused before any request is made. The
            // refusal arrives wrapped, and its inner GException carries the code that is checked.
            GException e = Assert.Throws<GException>(() => Service("URAD\\ucetni").invokeAbokWebService(m_Url, " ", Dotaz()));

            Assert.Equal(23800146, Assert.IsType<GException>(e.InnerException).Code);
            Assert.Equal(0, m_Calls);
        }
    }
}
