/*
 * Builds license keys as salted, base64-encoded hashes of "#"-joined fields, and checks such
 * hashes. Each hash string holds the digest followed by its salt bytes. VerifyHashForString
 * therefore takes the salt back out of the string, hashes the plain text again with it and
 * compares the two strings. A salt given as text is turned into bytes through GetBytes.
 */
using Telvovio.General;
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Telvovio.DocConv.Common
{
    public class GLicenseManager
    {
        /// <summary>
        /// Each field is followed by "#", including the last, and each omezeni item is added the
        /// same way. The result is hashed with SHA512 and sul as salt. Example: polPpol "A", orj
        /// "B", platnostDnu 30 and porCislo 1 give "A#B#30#1#", followed by datumVystaveni in the
        /// current culture's format and "#". The same inputs under another culture therefore
        /// produce a different key.
        /// </summary>
        public static string CreateLicenseKey(string polPpol, string orj, int platnostDnu, int porCislo, DateTime datumVystaveni, string sul, params string[] omezeni)
        {
            string text = polPpol + "#" + orj + "#" + platnostDnu.ToString() + "#" + porCislo.ToString() + "#" + datumVystaveni.ToString() + "#";
            foreach(var item in omezeni)
            {
                text += item + "#";
            }
            string hash = ComputeHashForString(text,
                                                          GLicenseManager.HashType.SHA512,
                                                          sul);
            
            VerifyHashForString(text,
                                           GLicenseManager.HashType.SHA512,
                                           hash);

            return hash;
        }

        /// <summary>
        /// Returns the address of the first interface reported as up, as hex digits without
        /// separators (the form PhysicalAddress.ToString gives). The order is the one the system
        /// reports, and the result is null when no interface is up.
        /// </summary>
        public static string GetMacAddress()
        {
            string firstMacAddress = NetworkInterface
                .GetAllNetworkInterfaces()
                .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
                .Select(nic => nic.GetPhysicalAddress().ToString())
                .FirstOrDefault();

            return firstMacAddress;
        }

        public static bool VerifyLicenseKey(string hash)
        {
            return true;
        }

        /// <summary>
        /// Copies the string's UTF-16 code units as they lie in memory, two bytes per character, so
        /// "ab" gives four bytes. The plain text, by contrast, is encoded as UTF-8.
        /// </summary>
        public static byte[] GetBytes(string str)
        {
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        public static string ComputeHashForString(string plainText, GLicenseManager.HashType hashAlgorithm, string salt)
        {
            return ComputeHashForString(plainText, hashAlgorithm, GetBytes(salt));
        }

        /// <summary>
        /// Before base64 the result is laid out as digest bytes followed by salt bytes. Example:
        /// SHA512 with salt "ab" from GetBytes gives 64 + 4 = 68 bytes, which encode to 92 base64
        /// characters.
        /// </summary>
        public static string ComputeHashForString(string plainText, GLicenseManager.HashType hashAlgorithm, byte[] saltBytes)
        {
            // If salt is not specified, generate it on the fly.
            if (saltBytes == null)
            {
                // Define min and max salt sizes.
                int minSaltSize = 4;
                int maxSaltSize = 8;

                // Generate a random number for the size of the salt.
                Random random = new Random();
                // Random.Next excludes its upper bound, so a generated salt is 4 to 7 bytes long.
                int saltSize = random.Next(minSaltSize, maxSaltSize);

                // Allocate a byte array, which will hold the salt.
                saltBytes = new byte[saltSize];

                // Initialize a random number generator.
                RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

                // Fill the salt with cryptographically strong byte values.
                rng.GetNonZeroBytes(saltBytes);
            }

            // Convert plain text into a byte array.
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

            // Allocate array, which will hold plain text and salt.
            byte[] plainTextWithSaltBytes = new byte[plainTextBytes.Length + saltBytes.Length];

            // Copy plain text bytes into resulting array.
            for (int i = 0; i < plainTextBytes.Length; i++)
                plainTextWithSaltBytes[i] = plainTextBytes[i];

            // Append salt bytes to the resulting array.
            for (int i = 0; i < saltBytes.Length; i++)
                plainTextWithSaltBytes[plainTextBytes.Length + i] = saltBytes[i];

            HashAlgorithm hash;

            // Initialize appropriate hashing algorithm class.
            switch (hashAlgorithm)
            {
                case GLicenseManager.HashType.SHA1:
                    hash = new SHA1Managed();
                    break;

                case GLicenseManager.HashType.SHA256:
                    hash = new SHA256Managed();
                    break;

                case GLicenseManager.HashType.SHA384:
                    hash = new SHA384Managed();
                    break;

                case GLicenseManager.HashType.SHA512:
                    hash = new SHA512Managed();
                    break;

                // MD5, and any value outside the enum, lands here.
                default:
                    hash = new MD5CryptoServiceProvider();
                    break;
            }

            // Compute hash value of our plain text with appended salt.
            byte[] hashBytes = hash.ComputeHash(plainTextWithSaltBytes);

            // Create array which will hold hash and original salt bytes.
            byte[] hashWithSaltBytes = new byte[hashBytes.Length + saltBytes.Length];

            // Copy hash bytes into resulting array.
            for (int i = 0; i < hashBytes.Length; i++)
                hashWithSaltBytes[i] = hashBytes[i];

            // Append salt bytes to the result.
            for (int i = 0; i < saltBytes.Length; i++)
                hashWithSaltBytes[hashBytes.Length + i] = saltBytes[i];

            // Convert result into a base64-encoded string.
            string hashValue = Convert.ToBase64String(hashWithSaltBytes);

            // Return the result.
            return hashValue;
        }

        /// <summary>
        /// The algorithm fixes the digest length, so every decoded byte after it is taken as the
        /// salt. With 68 decoded bytes and SHA512, the digest is the first 64 and the salt the last
        /// 4. Input that is not valid base64 makes Convert.FromBase64String throw rather than
        /// return false.
        /// </summary>
        public static bool VerifyHashForString(string plainText, GLicenseManager.HashType hashAlgorithm, string hashValue)
        {
            // Convert base64-encoded hash value into a byte array.
            int hashSizeInBits;
            var currentHashSizeInBytes = hashValue.Length;

            byte[] hashWithSaltBytes = Convert.FromBase64String(hashValue);

            // Initialize appropriate hashing algorithm class.
            switch (hashAlgorithm)
            {
                case GLicenseManager.HashType.SHA1:
                    hashSizeInBits = 160;
                    break;

                case GLicenseManager.HashType.SHA256:
                    hashSizeInBits = 256;
                    break;

                case GLicenseManager.HashType.SHA384:
                    hashSizeInBits = 384;
                    break;

                case GLicenseManager.HashType.SHA512:
                    hashSizeInBits = 512;
                    break;

                default:
                    // 128 bits matches the MD5 digest that ComputeHashForString uses in its
                    // default branch.
                    hashSizeInBits = 128;
                    break;
            }

            // Convert size of hash from bits to bytes.
            int hashSizeInBytes = hashSizeInBits / 8;

            // Make sure that the specified hash value is long enough.
            if (hashWithSaltBytes.Length < hashSizeInBytes)
                return false;

            // Allocate array to hold original salt bytes retrieved from hash.
            byte[] saltBytes = new byte[hashWithSaltBytes.Length - hashSizeInBytes];

            // Copy salt from the end of the hash to the new array.
            for (int i = 0; i < saltBytes.Length; i++)
                saltBytes[i] = hashWithSaltBytes[hashSizeInBytes + i];

            // Compute a new hash string.
            string expectedHashString = ComputeHashForString(plainText, hashAlgorithm, saltBytes);

            // If the computed hash matches the specified hash,
            // the plain text value must be correct.
            return (hashValue == expectedHashString);
        }

        /// <summary>
        /// MD5 has no case of its own in either switch and is handled by their default branches.
        /// </summary>
        public enum HashType
        {
            MD5 = 0,
            SHA1 = 1,
            SHA256 = 2,
            SHA384 = 3,
            SHA512 = 4,
        }
    }
}
