/*
 * A GPassword policy with UsedChars set to PasswordCharType.L refuses a password of capitals,
 * digits and punctuation, with an error text, and accepts one that also holds lower-case letters.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>The password policy of the server (027 GPassword): the kinds of characters a password must hold.</summary>
    [Collection("SystemConfiguration")]
    public class PasswordTests
    {
        [Fact]
        public void PunctuationDoesNotStandInForARequiredLowerCaseLetter()
        {
            using (new TestServerSession())
            {
                GPassword policy = new GPassword { UsedChars = PasswordCharType.L };

                // The out text chyba is reused by the second check below.
                Assert.False(policy.KontrolaSilyHeslaGinis("HESLO.2024_X-Y", out string chyba));
                Assert.NotEmpty(chyba);
                Assert.True(policy.KontrolaSilyHeslaGinis("Heslo.2024", out chyba));
            }
        }
    }
}
