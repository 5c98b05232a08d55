using System;
using System.Linq;
using System.Text;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // AES-256 through SecureBlackbox's cipher (GAes256Sbb, PKCS#5 padding): read back by itself and by the .NET one
    // (GAes256, whose ISO 10126 padding reads the same last byte); a file by blocks through the .NET one.
    public class Aes256Tests
    {
        [Fact]
        public void SbbCipherText_ReadBackAndByDotNetAes_CutCipherTextRefused()
        {
            byte[] key, iv;
            GAes256.GenerateKeyAndVector(out key, out iv);
            byte[] data = Encoding.UTF8.GetBytes("data to encrypt, longer than one block of sixteen bytes");

            byte[] encrypted = new GAes256Sbb().CtryptData(data, key, iv, true);

            Assert.Equal(64, encrypted.Length);
            Assert.Equal(data, GAes256.CryptData(encrypted, key, iv, false));
            Assert.Equal(data, new GAes256Sbb().CtryptData(encrypted, key, iv, false));
            // A cipher text cut short of its last block is refused.
            Assert.ThrowsAny<Exception>(() => new GAes256Sbb().CtryptData(new ArraySegment<byte>(encrypted, 0, 63).ToArray(), key, iv, false));
        }

        // A file longer than one chunk encrypted by blocks reads back by blocks.
        [Fact]
        public void FileByBlock_LongerThanOneChunk_ReadBack()
        {
            byte[] key, iv;
            GAes256.GenerateKeyAndVector(out key, out iv);
            byte[] data = Enumerable.Range(0, 600000).Select(i => (byte)i).ToArray();
            string plain = System.IO.Path.GetTempFileName(), encrypted = System.IO.Path.GetTempFileName(), decrypted = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(plain, data);

            GAes256.CryptFileByBlock(plain, encrypted, key, true);
            GAes256.CryptFileByBlock(encrypted, decrypted, key, false);

            Assert.Equal(data, System.IO.File.ReadAllBytes(decrypted));
            System.IO.File.Delete(plain); System.IO.File.Delete(encrypted); System.IO.File.Delete(decrypted);
        }
    }
}
