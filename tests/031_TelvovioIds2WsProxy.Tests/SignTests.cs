/*
 * Checks that the SIGN gateway's GetCrl refuses an answer that is not a revocation list. The
 * constructor registers host settings that allow URAD\podatelna and a per-instance log folder, and
 * registers the HTTP client factory. The test serves a single HTML page from an HttpListener and
 * passes its address to GetCrl. It expects GException 23800141, whose inner exception is not the
 * HttpException that an unauthorized caller gets.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The SIGN gateway method GetCrl called in process as the ASMX host runs it: it hands back a revocation list
    /// fetched from the location the caller gives, and nothing else that answers there.
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class SignTests : IDisposable
    {
        private readonly string m_LogFolder = Path.Combine(Path.GetTempPath(), "sign-" + Guid.NewGuid().ToString("N"));

        public SignTests()
        {
            XmlDocument config = new XmlDocument();
            config.LoadXml("<aibSettings><authorization><SIGN><allowedUser userName='URAD\\podatelna' /></SIGN></authorization></aibSettings>");
            // The collection initializer adds LogFolder to the Values of the new HostSettings.
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new HostSettings { Section = config.DocumentElement, Values = { ["LogFolder"] = m_LogFolder } });
            // as the AIB's start registers it (GStandaloneApplication)
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            try { Directory.Delete(m_LogFolder, true); } catch (IOException) { }
        }

        [Fact]
        public void GetCrl_LocationAnsweringAPageThatIsNoRevocationList_IsRefusedWithoutItsContent()
        {
            // HttpListener requires a prefix that ends in "/", so the page name is added only in
            // the URL given to GetCrl.
            string url = "http://127.0.0.1:" + StandInProcess.FreePort() + "/intranet/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // Answers exactly one request; if none arrives, disposing the listener at the end
                // of the using block ends the waiting GetContext.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] page = Encoding.UTF8.GetBytes("<html><body>Mzdy 2024</body></html>");
                    context.Response.ContentType = "text/html";
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                });
                Sign service = new Sign();
                ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.Sign, SoapMethodName = "GetCrl", HttpContextAdapter = new Caller { LogonUserName = "URAD\\podatelna" } });

                GException e = Assert.Throws<GException>(() => service.GetCrl("", url + "mzdy.html"));

                Assert.Equal(23800141, e.Code);
                Assert.IsNotType<System.Web.HttpException>(e.InnerException);   // allowed, refused for what answered
            }
        }
    }
}
