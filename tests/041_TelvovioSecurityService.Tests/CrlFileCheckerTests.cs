using System.Text;
using Telvovio.General;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // GCRL with bytes that hold no CRL, and GFileChecker with an executable that carries no signature.
    public class CrlFileCheckerTests
    {
        [Fact]
        public void Crl_BytesThatHoldNoCrl_Refused()
        {
            Assert.Throws<GException>(() => new GCRL(Encoding.ASCII.GetBytes("<html>Service unavailable</html>")));
        }

        [Fact]
        public void FileChecker_UnsignedExecutable_Refused()
        {
            Assert.False(new GFileChecker().Verify(typeof(GFileChecker).Assembly.Location));
        }
    }
}
