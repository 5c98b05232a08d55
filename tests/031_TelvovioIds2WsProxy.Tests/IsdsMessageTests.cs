/*
 * Sends a data-box message through ProxyWebService.MessageCreate to an ISDS process started on a
 * free local port, and checks what comes back and what that process prints. The constructor starts
 * the process, registers host settings that allow one ISDS user, starts AibManagerNET48 with a
 * shutdown token, and builds the client's serializers. Only after that does it set
 * HttpContext.Current, so every test call runs under a request. Each test reads the process's
 * printed lines from m_Printed under a lock, after a short sleep. Dispose undoes this: it clears
 * the request, forgets the cached configuration paths, stops the manager, and kills the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface.Common;
using Telvovio.Support.DataMessage;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// A data-box message sent through the AIB gateway's ProxyWebService.MessageCreate, called in process as the
    /// ASMX host runs it (call context through IGConfigurable), to the ISDS stand-in (stubs/IsdsStandIn) through
    /// the Telvovio.Ids2.Client operations client.
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class IsdsMessageTests : IDisposable
    {
        /// <summary>
        /// Registered as IAibPlatformProvider: Section holds the authorization XML, and Values
        /// holds the log folder.
        /// </summary>
        private readonly HostSettings m_oSettings = new HostSettings();
        private readonly Process m_Isds;
        /// <summary>
        /// Lines printed by the ISDS process, collected by StandInProcess.Start; the tests lock it
        /// before reading it.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();
        private readonly string m_Url;
        private readonly System.Threading.CancellationTokenSource m_Shutdown = new System.Threading.CancellationTokenSource();
        /// <summary>
        /// A folder unique to each instance, so one test's logs never meet another's; Dispose
        /// deletes it.
        /// </summary>
        private readonly string m_LogFolder = Path.Combine(Path.GetTempPath(), "aib-" + Guid.NewGuid().ToString("N"));

        public IsdsMessageTests()
        {
            int port = StandInProcess.FreePort();
            m_Url = "http://127.0.0.1:" + port + "/DS/";
            // The process accepts this user and password; the refused-password test sends a
            // different password.
            m_Isds = StandInProcess.Start("IsdsStandIn.exe", $"--port {port} --user spisovka --password heslo", "ISDS on", m_Printed);

            var config = new XmlDocument();
            // Only URAD\spisovka may use the ISDS module; a caller logged on as anyone else is
            // refused with 401.
            config.LoadXml("<aibSettings><authorization><ISDS><allowedUser userName='URAD\\spisovka' /></ISDS></authorization></aibSettings>");
            m_oSettings.Section = config.DocumentElement;
            m_oSettings.Values["LogFolder"] = m_LogFolder;
            // ReplaceRegistration rather than Register, because other classes in the same
            // collection register their own provider.
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(m_oSettings);
            // the host's shutdown token, which ends the manager's purge loop
            GComponentCatalog.ReplaceRegistration<System.Threading.CancellationTokenSource>(m_Shutdown);
            AibManagerNET48.IsRunning = true;
            GServiceCatalog.Register<AibManagerNET48>(AibManagerNET48.CreateAndStart());
            // The serializers read the configuration once before the request starts (see AibIszrWebServiceTests).
            // Outside a hosted site Mono's web configuration cannot answer under a request, so the client's message
            // serializers are built once before it starts (an envelope without recipient, which the system refuses).
            var warm = new Telvovio.Ids2.Client.IsdsDmOperationsWs(new ProxyWebService().UserProcess);
            warm.SetConfig(m_Url, "spisovka", "heslo", IsdsAuthenticatonType.Basic, null);
            warm.CreateMessage(new tMessageEnvelopeSub(), new tFilesArrayDmFile[0], out _);
            ServicePointManager.FindServicePoint(new Uri(m_Url));
            // Set after the warm-up call, so that call ran outside any request.
            HttpContext.Current = new HttpContext(new HttpRequest("ProxyWebService.asmx", "http://aib.example/ProxyWebService.asmx", ""), new HttpResponse(TextWriter.Null));
        }

        public void Dispose()
        {
            HttpContext.Current = null;
            // Must follow clearing the request: it drops the null paths cached under it, so a
            // later class that builds a serializer outside a request does not fail.
            MonoWebConfiguration.ForgetRequestPaths();
            AibManagerNET48.IsRunning = false;
            m_Shutdown.Cancel();
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            if (!m_Isds.HasExited)
                m_Isds.Kill();
            m_Isds.Dispose();
            // DirectoryNotFoundException derives from IOException, so a log folder that was never
            // created is ignored as well.
            try { Directory.Delete(m_LogFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// Configures the service the way the ASMX host does: module ISDS, method MessageCreate,
        /// and the caller's logon name, which is checked against allowedUser.
        /// </summary>
        private static ProxyWebService Service(string logonUserName)
        {
            var service = new ProxyWebService();
            ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.ISDS, SoapMethodName = "MessageCreate", HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        /// <summary>
        /// Sends one small text file as the main document, with the given recipient; the cookie
        /// string starts empty and is passed by reference.
        /// </summary>
        private tStatus Send(string logonUserName, string recipient, out string dmID, string password = "heslo")
        {
            string cookies = "";
            var envelope = new tMessageEnvelopeSub { dbIDRecipient = recipient, dmAnnotation = "Rozhodnutí" };
            var files = new[] { new tFilesArrayDmFile { dmFileDescr = "rozhodnuti.txt", dmMimeType = "text/plain", dmFileMetaType = "main", dmEncodedContent = new byte[] { 65, 66 } } };
            return Service(logonUserName).MessageCreate("spisovka", password, m_Url, null, IsdsAuthenticatonType.Basic, envelope, files, "cs", out dmID, ref cookies);
        }

        [Fact]
        public void MessageCreate_SendsTheMessageToTheDataBoxSystem_AndGivesBackItsId()
        {
            tStatus status = Send("URAD\\spisovka", "abc7def", out string dmID);

            Assert.Equal("0000", status.dmStatusCode);
            // The first message accepted in a fresh process gets id 1001.
            Assert.Equal("1001", dmID);
            // Gives the process time to print its line before m_Printed is read.
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Contains("message 1001 from spisovka to abc7def: abc7defRozhodnutí", m_Printed);

            // the system's own refusal (no recipient) comes back as the status of the call
            status = Send("URAD\\spisovka", "", out dmID);
            // With an empty recipient the call does not throw; the refusal comes back as status
            // 1214, with no id.
            Assert.Equal("1214", status.dmStatusCode);
            Assert.Null(dmID);
        }

        [Fact]
        public void MessageCreate_PasswordTheSystemRefuses_FailsTheCall()
        {
            // A refused password does not come back as a status: the call throws a GException with
            // code 23800035, and no message is printed.
            GException e = Assert.Throws<GException>(() => Send("URAD\\spisovka", "abc7def", out _, "jine"));

            Assert.Equal(23800035, e.Code);
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        [Fact]
        public void MessageCreate_CallerWithoutRights_IsRefusedWith401_AndNothingIsSent()
        {
            // The caller is refused with an HttpException (401) before anything reaches the
            // process, which is why m_Printed stays empty.
            HttpException e = Assert.Throws<HttpException>(() => Send("URAD\\jiny", "abc7def", out _));

            Assert.Equal(401, e.GetHttpCode());
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
