/*
 * Calls the RS SignFile web method in process under two logon names and checks where the call
 * stops. The constructor registers host settings whose authorization section allows one user and
 * whose LogFolder is a fresh temporary path, and Dispose removes both. Service configures each Rs
 * with the RS module, the SignFile SOAP method name and the caller's logon name, which is what the
 * authorization check compares against. Both tests expect the same outer GException code, so the
 * inner exception is what tells whether the signer or the authorization refused the call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The RS gateway method (Rs.SignFile) called in process as the ASMX host runs it: an allowed caller's signing
    /// config goes to 069's GFileSigner, which signs with the certificate the config names by thumbprint (here one not in
    /// the store, which the signer refuses).
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class RsTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance, so runs never share a log folder or find one another's
        /// logs.
        /// </summary>
        private readonly string m_LogFolder = Path.Combine(Path.GetTempPath(), "rs-" + Guid.NewGuid().ToString("N"));

        public RsTests()
        {
            XmlDocument config = new XmlDocument();
            // The C# literal's doubled backslash puts a single backslash into the XML, which is
            // the form Service passes as the logon name.
            config.LoadXml("<aibSettings><authorization><RS><allowedUser userName='URAD\\podatelna' /></RS></authorization></aibSettings>");
            // ReplaceRegistration puts these settings in place of any provider already registered
            // in the catalog, and Dispose unregisters it, so every test builds its own.
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new HostSettings { Section = config.DocumentElement, Values = { ["LogFolder"] = m_LogFolder } });
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            // DirectoryNotFoundException derives from IOException, so a folder that was never
            // created, like one still held open, is ignored and cleanup cannot fail the test.
            try { Directory.Delete(m_LogFolder, true); } catch (IOException) { }
        }

        private static Rs Service(string logonUserName)
        {
            Rs service = new Rs();
            ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.RS, SoapMethodName = "SignFile", HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        private static GSignCreateConfig Config()
        {
            // Each call builds a new config, so a SignedFile left set by one test cannot carry
            // over into another.
            GSignCreateConfig config = new GSignCreateConfig(DateTime.UtcNow, false, "0123456789ABCDEF0123456789ABCDEF01234567") { SignatureType = SignatureType.CAdEStoCMS };
            // The content goes in as UTF-8 bytes with a .txt extension, and the file name is set
            // separately on the next line.
            config.FileToSign.Set(Encoding.UTF8.GetBytes("Smlouva o dílo č. 22"), ".txt");
            config.FileToSign.FileName = "smlouva.txt";
            return config;
        }

        [Fact]
        public void SignFile_AllowedCaller_ReachesTheSigner_WhichRefusesACertificateNotInTheStore()
        {
            GSignCreateConfig config = Config();

            GException e = Assert.Throws<GException>(() => Service("URAD\\podatelna").SignFile(config));

            Assert.Equal(23800241, e.Code);
            Assert.Equal(29500057, Assert.IsType<GException>(e.InnerException).Code);   // GFileSigner: no certificate with a private key for the thumbprint
            // The refusal leaves the config's signed-file slot unset, so nothing partial is
            // written back to the caller.
            Assert.False(config.SignedFile.IsSet());
        }

        [Fact]
        public void SignFile_CallerNotAllowed_IsRefusedBeforeTheSigner()
        {
            GException e = Assert.Throws<GException>(() => Service("URAD\\jiny").SignFile(Config()));

            Assert.Equal(23800241, e.Code);
            // An HttpException inside, rather than the signer's GException, shows that
            // authorization stopped the call before the signer ran.
            Assert.IsType<HttpException>(e.InnerException);
        }
    }
}
