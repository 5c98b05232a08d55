/*
 * Encrypts and decrypts strings with AES in CBC mode, turning text into UTF-8 bytes and the
 * ciphertext into Base64. CreateKeyAndVector derives both the key and the vector from a
 * SecureString, so the same password always yields the same pair. Decryption needs exactly the
 * pair that was used for encryption.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Šifrování textů (AES, CBC, PKCS7; text v UTF-8, šifra v Base64). Klíč a inicializační
    /// vektor lze odvodit z hesla (PBKDF2, sůl z otisku hesla).
    /// </summary>
    public static class GCrypto
    {
        /// <summary>
        /// Part of the derivation: changing it changes every derived key and vector, so text
        /// encrypted before the change cannot be decrypted after it.
        /// </summary>
        private const int Iterations = 10000;

        /// <summary>Odvodí 256bitový klíč a 128bitový vektor z hesla.</summary>
        [SecuritySafeCritical]
        public static void CreateKeyAndVector(SecureString password, out byte[] key, out byte[] vector)
        {
            byte[] passwordBytes = ToBytes(password);
            try
            {
                byte[] salt;
                using (var sha = SHA256.Create())
                {
                    // The salt is the SHA-256 hash of the password bytes, which keeps the whole
                    // derivation a function of the password alone.
                    salt = sha.ComputeHash(passwordBytes);
                }
                using (var derive = new Rfc2898DeriveBytes(passwordBytes, salt, Iterations))
                {
                    // Order matters: the first 32 derived bytes form the key and the next 16 form
                    // the vector, and reading them in another order gives a different pair.
                    key = derive.GetBytes(32);
                    vector = derive.GetBytes(16);
                }
            }
            finally
            {
                // Wipes the password bytes whether the derivation succeeds or throws.
                Array.Clear(passwordBytes, 0, passwordBytes.Length);
            }
        }

        public static string EncryptText(string text, byte[] key, byte[] vector)
        {
            if (text == null)
                return null;
            using (Aes aes = Create(key, vector))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                // PKCS7 always adds padding: empty text gives one 16-byte block (24 Base64
                // characters), and 16 bytes of text give 32 bytes.
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string DecryptText(string encryptedText, byte[] key, byte[] vector)
        {
            if (encryptedText == null)
                return null;
            using (Aes aes = Create(key, vector))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                // Invalid Base64 throws FormatException. A wrong key or vector usually fails the
                // padding check with a CryptographicException.
                byte[] cipher = Convert.FromBase64String(encryptedText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes Create(byte[] key, byte[] vector)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            aes.IV = vector;
            return aes;
        }

        [SecuritySafeCritical]
        private static byte[] ToBytes(SecureString password)
        {
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(password);
            try
            {
                string text = Marshal.PtrToStringUni(ptr);
                return Encoding.UTF8.GetBytes(text);
            }
            finally
            {
                // Zeroes and frees the unmanaged copy even if the conversion throws.
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
