/*
 * Creates and checks salted PBKDF2 password hashes, and unpacks a client-keyed payload for
 * GAesGcmSupport. GetHash draws a fresh random salt, derives a fixed-length key from the password
 * with Rfc2898DeriveBytes using SHA-1, and returns both as Base64. The second GetHash and
 * VerifyPassword repeat that derivation from a stored Base64 salt. The hashing entry points wrap
 * every failure, including their own argument exceptions, in a GException. MamutDecrypt reuses
 * CreateHash to derive its key from four strings and passes a nonce-prefixed buffer to
 * GAesGcmSupport.Decrypt.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Zabaluje mechanismus hashovani hesla
    /// </summary>
    [SecuritySafeCritical]
    public class GPasswordHash : IGObject
    {
        /// <summary>
        /// Sizes are in bytes, and 32 bytes encode to 44 Base64 characters.
        /// </summary>
        private const Int32 m_cnSaltLength = 32;
        private const Int32 m_cnHashLength = 32;
        /// <summary>
        /// Changing this count or either length makes every stored hash fail verification.
        /// </summary>
        private const Int32 m_cnHashIterations = 1024;

        /// <summary>
        /// Passed as the assembly argument of each GException this class raises.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GPasswordHash).Assembly;
            }
        }

        /// <summary>
        /// <para>Vraci hash a odpovidajici salt pro zadane heslo.</para>
        /// <para>Salt je pomocna hodnota generovana na nahodu pro znesnadneni napadu hrubou silou.</para>
        /// </summary>
        /// <param name="password">Heslo</param>
        /// <param name="hash">Hash hesla [out]</param>
        /// <param name="salt">Salt [out]</param>
        public static void GetHash(String password, out String hash, out String salt)
        {
            try
            {
                // Whitespace-only passwords count as missing. The argument exception is caught
                // below, so callers get a GException with it as the inner exception.
                if (String.IsNullOrWhiteSpace(password))
                    throw new GArgumentNullException(23200109, "password");

                // Each call gets a new salt, so hashing the same password twice gives different
                // results, and both outputs must be stored to verify later.
                Byte[] saltBytes = CreateSalt();
                Byte[] hashBytes = CreateHash(password, saltBytes);

                hash = Convert.ToBase64String(hashBytes);
                salt = Convert.ToBase64String(saltBytes);
            }
            catch (Exception ex)
            {
                throw new GException(23200110, ThisAssembly, ex);
            }
        }

        /// <summary>
        /// Vraci hash na zaklade zadaneho hesla a salt hodnoty.
        /// </summary>
        /// <param name="password">Heslo</param>
        /// <param name="salt">Salt</param>
        public static String GetHash(String password, String salt)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(password))
                    throw new GArgumentNullException(23200120, "password");

                if (String.IsNullOrWhiteSpace(salt))
                    throw new GArgumentNullException(23200121, "salt");

                // A salt that is not valid Base64 throws FormatException, which is wrapped like
                // any other failure.
                Byte[] saltBytes = Convert.FromBase64String(salt);
                Byte[] hashBytes = CreateHash(password, saltBytes);

                return Convert.ToBase64String(hashBytes);
            }
            catch (Exception ex)
            {
                throw new GException(23200122, 23200110, ThisAssembly, ex);
            }
        }

        /// <summary>
        /// Porovna jestli je heslo shodne s hashem.
        /// </summary>
        /// <param name="password">Heslo</param>
        /// <param name="hash">Hash</param>
        /// <param name="salt">Salt</param>
        public static Boolean VerifyPassword(String password, String hash, String salt)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(password))
                    throw new GArgumentNullException(23200111, "password");

                if (String.IsNullOrWhiteSpace(hash))
                    throw new GArgumentNullException(23200112, "hash");

                if (String.IsNullOrWhiteSpace(salt))
                    throw new GArgumentNullException(23200113, "salt");

                Byte[] saltBytes = Convert.FromBase64String(salt);
                // The stored salt and the same iteration count reproduce the derivation.
                // SequenceEqual also compares lengths, so a stored hash of another length gives
                // false.
                return CreateHash(password, saltBytes).SequenceEqual(Convert.FromBase64String(hash));
            }
            catch (Exception ex)
            {
                throw new GException(23200114, ThisAssembly, ex);
            }
        }

        /// <summary>
        /// Vraci nahodne vygenerovany salt.
        /// </summary>
        private static Byte[] CreateSalt()
        {
            try
            {
                Byte[] saltBytes = new Byte[m_cnSaltLength];

                // The whole array is filled with cryptographically strong random bytes, and the
                // provider is disposed right afterwards.
                using (RNGCryptoServiceProvider provider = new RNGCryptoServiceProvider())
                {
                    provider.GetBytes(saltBytes);
                }

                return saltBytes;
            }
            catch (Exception ex)
            {
                throw new GException(23200115, ThisAssembly, ex);
            }
        }

        private static Byte[] CreateHash(String password, Byte[] salt)
        {
            try
            {
                // PBKDF2 runs over the password's UTF-8 bytes. Rfc2898DeriveBytes throws if the
                // salt is shorter than 8 bytes, which is wrapped here.
                using (Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt, m_cnHashIterations, HashAlgorithmName.SHA1))
                {
                    return deriveBytes.GetBytes(m_cnHashLength);
                }
            }
            catch (Exception ex)
            {
                throw new GException(23200116, ThisAssembly, ex);
            }
        }

        /// <summary>
        /// Decrypts AES-GCM encrypted ciphertext using client-derived key parts.
        /// </summary>
        public static String MamutDecrypt(String encPassword, String p1, String p2, String p3, String p4)
        {
            // 1. Decode server-stored ciphertext (ciphertext+tag)
            byte[] serverCiphertext = Convert.FromBase64String(encPassword);

            // 2. Derive client key from p1+p2 using PBKDF2
            byte[] p1p2Bytes = new byte[] {
                (byte)p1[0], (byte)p1[1], (byte)p1[2], (byte)p1[3], (byte)p1[4], (byte)p1[5], (byte)p1[6], (byte)p1[7],
                (byte)p1[8], (byte)p1[9], (byte)p1[10], (byte)p1[11], (byte)p1[12], (byte)p1[13], (byte)p1[14], (byte)p1[15],
                (byte)p2[0], (byte)p2[1], (byte)p2[2], (byte)p2[3], (byte)p2[4], (byte)p2[5], (byte)p2[6], (byte)p2[7],
                (byte)p2[8], (byte)p2[9], (byte)p2[10], (byte)p2[11], (byte)p2[12], (byte)p2[13], (byte)p2[14], (byte)p2[15]
            };
            // p1 and p2 each need at least 16 characters. Their first 16 characters, each cut to
            // its low byte, form a 32-byte salt, and the characters at index 4 through 11 of each
            // form a 16-character password for CreateHash.
            byte[] keySalt = CreateHash(p1.Substring(4, 8) + p2.Substring(4, 8), p1p2Bytes);

            // 3. Decode p3+p4; its leading bytes form the nonce
            byte[] p3p4Bytes = Convert.FromBase64String(p3 + p4);
            // The buffer is the nonce followed by all the server bytes, so it is NonceLength bytes
            // longer; for example, 48 server bytes give 48 + NonceLength.
            byte[] clientCiphertext = new byte[serverCiphertext.Length + GAesGcmSupport.NonceLength];
            // Only the first NonceLength bytes of the decoded p3 + p4 are used. The joined string
            // must be valid Base64, and shorter data makes BlockCopy throw.
            Buffer.BlockCopy(p3p4Bytes, 0, clientCiphertext, 0, GAesGcmSupport.NonceLength);
            // The server bytes follow the nonce unchanged and keep their own order.
            Buffer.BlockCopy(serverCiphertext, 0, clientCiphertext, GAesGcmSupport.NonceLength, serverCiphertext.Length);

            // 4. Pass full packed ciphertext (nonce || ciphertext || tag) and derived key to GAesGcmSupport.Decrypt
            return GAesGcmSupport.Decrypt(clientCiphertext, keySalt);
        }
    }
}
