/*
 * Covers two helpers. GSanitizer strips active content from markup and file names. GCrypto derives
 * a key and a vector from a SecureString password and uses them to encrypt and decrypt text.
 */
using System.Security;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public class SanitizerCryptoTests
    {
        [Fact]
        public void SanitizingRemovesActiveContentAndKeepsTheText()
        {
            string dirty = "Popis <b onclick=\"x()\">tučně</b><script>alert(1)</script> <a href=\"javascript:go()\">odkaz</a>";

            // The onclick attribute and the whole script element, including its text, are removed,
            // and the javascript link target becomes #. Plain tags and text stay. RemoveAllTags
            // keeps only the text, and SanitizeFileName replaces / and : with underscores.
            Assert.Equal("Popis <b>tučně</b> <a href=\"#\">odkaz</a>", GSanitizer.Sanitize(dirty));
            Assert.Equal("Popis tučně odkaz", GSanitizer.RemoveAllTags(dirty));
            Assert.Equal("a_b_c.txt", GSanitizer.SanitizeFileName("a/b:c.txt"));
        }

        [Fact]
        public void TextEncryptedWithAKeyFromAPasswordDecryptsOnlyWithThatKey()
        {
            byte[] key, vector, otherKey, otherVector;
            GCrypto.CreateKeyAndVector(Secure("heslo"), out key, out vector);
            GCrypto.CreateKeyAndVector(Secure("jine"), out otherKey, out otherVector);

            string cipher = GCrypto.EncryptText("zpráva", key, vector);

            Assert.NotEqual("zpráva", cipher);
            Assert.Equal("zpráva", GCrypto.DecryptText(cipher, key, vector));
            // Decrypting with a key and vector from another password must throw, not return
            // garbled text.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => GCrypto.DecryptText(cipher, otherKey, otherVector));
        }

        private static SecureString Secure(string text)
        {
            var s = new SecureString();
            foreach (char c in text)
                s.AppendChar(c);
            return s;
        }
    }
}
