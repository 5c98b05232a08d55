using Telvovio.General;
using Xunit;

namespace Telvovio.Tests {
    public class CoverEncodingTests {
        [Fact]
        public void StoredValue_RoundTrips_AndIsNotKeptAsPlainText() {
            // A password stored through the cover encoding (005 Wflsozv, vaults, 011's DKS token) is read back unchanged.
            const string password = "Heslo ~D~ žluťoučký|time_generated=2020-01-02 03:04:05|";

            string stored = GWin32.ToGinisCoverString(password);

            Assert.DoesNotContain("Heslo", stored);
            Assert.Equal(password, GWin32.FromGinisCoverString(stored));
            Assert.Equal(password, GSecureString.FromGinisCoverString(stored).Secret);
        }

        [Fact]
        public void ValueMarkedPlain_IsReadWithoutTheMark_AndEmptyStaysEmpty() {
            Assert.Equal("abc", GWin32.FromGinisCoverString("~D~abc"));
            Assert.Equal(string.Empty, GWin32.ToGinisCoverString(string.Empty));
            Assert.Equal(string.Empty, GWin32.FromGinisCoverString(null));   // a session without a stored login (DBA) opens with none
        }
    }
}
