using System;
using System.Security.Cryptography;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// SHA-1 of texts, for keys and cache names (not for security).
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class GHashSha1Utils {
        /// <summary>SHA-1 of the UTF-8 text as upper-case hex; null for null.</summary>
        public static string StringToSha1HexString(string a_text) {
            if (a_text == null) {
                return null;
            }
            using (SHA1 sha = SHA1.Create()) {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(a_text));
                StringBuilder result = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash) {
                    result.Append(b.ToString("X2"));
                }
                return result.ToString();
            }
        }
    }
}
