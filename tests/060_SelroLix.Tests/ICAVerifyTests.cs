using System;
using System.IO;
using System.Text;
using SelroLix;
using SelroLix.Exceptions;
using Xunit;

namespace SelroLix.Tests
{
    /// <summary>
    /// The client of the remote signature verification service (ICAVerify) on its configuration file: what the client
    /// decides before the native library and the service are called (VerifyServiceTests): its configuration and the
    /// document's type.
    /// </summary>
    [Collection(NativeLibrary.Name)]
    public sealed class ICAVerifyTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "icaverify-" + Guid.NewGuid().ToString("N"));

        public ICAVerifyTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        private string Config(string xml)
        {
            string path = Path.Combine(m_Dir, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void ConfigWithoutServiceOrFile_AndADocumentOfUnknownType_AreRefused()
        {
            const string auth = "<Authentication><AuthenticationMethod>BasicAuthentication</AuthenticationMethod>" +
                "<BasicAuthentication><UserName>ginis</UserName><Password>tajne</Password></BasicAuthentication></Authentication>";
            Assert.Equal(105, Assert.Throws<MimeLix>(() => new ICAVerify(Config("<Config>" + auth + "</Config>"))).ErrorCode);
            Assert.Equal(104, Assert.Throws<MimeLix>(() => new ICAVerify(Path.Combine(m_Dir, "chybi.xml"))).ErrorCode);

            var verify = new ICAVerify(Config("<Config><ClientID>GINIS-1</ClientID><Service><URL>http://127.0.0.1/verify</URL><Port>8443</Port></Service>" + auth + "</Config>"));
            Assert.Equal("http://127.0.0.1/verify", verify.ConnectionParameters.ServerURI);
            Assert.Equal("ginis", verify.ConnectionParameters.UserName);
            // neither PDF, CMS, XML nor ASiC: refused before anything is sent
            Assert.Equal(103, Assert.Throws<MimeLix>(() => verify.Verify(Encoding.UTF8.GetBytes("Smlouva o dílo"), "smlouva.txt", null)).ErrorCode);
        }
    }
}
