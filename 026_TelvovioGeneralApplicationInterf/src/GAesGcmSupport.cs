using System;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// AES-GCM (.NET Framework has none; BouncyCastle): a packed message is nonce || ciphertext || tag.
    /// </summary>
    public static class GAesGcmSupport
    {
        public const int NonceLength = 12;
        private const int TagBits = 128;

        /// <summary>
        /// Decrypts a packed message with the key and gives the UTF-8 text; a wrong key or a changed
        /// message fails the tag check (InvalidCipherTextException).
        /// </summary>
        public static string Decrypt(byte[] packed, byte[] key)
        {
            byte[] nonce = new byte[NonceLength];
            Buffer.BlockCopy(packed, 0, nonce, 0, NonceLength);
            var cipher = new GcmBlockCipher(new AesEngine());
            cipher.Init(false, new AeadParameters(new KeyParameter(key), TagBits, nonce));
            byte[] plain = new byte[cipher.GetOutputSize(packed.Length - NonceLength)];
            int length = cipher.ProcessBytes(packed, NonceLength, packed.Length - NonceLength, plain, 0);
            length += cipher.DoFinal(plain, length);
            return Encoding.UTF8.GetString(plain, 0, length);
        }
    }
}
