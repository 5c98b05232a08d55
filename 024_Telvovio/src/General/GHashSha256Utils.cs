using System.Security.Cryptography;
using System.Text;

namespace Telvovio.General {
    /// <summary>SHA-256 of contents (a licence certificate's hash, crc_lic).</summary>
    public static class GHashSha256Utils {
        /// <summary>SHA-256 of the bytes as upper-case hex (as 041's GHash writes it).</summary>
        public static string ComputeToHexa(byte[] a_data) {
            using (SHA256 sha = SHA256.Create()) {
                StringBuilder result = new StringBuilder(64);
                foreach (byte b in sha.ComputeHash(a_data ?? new byte[0])) {
                    result.Append(b.ToString("X2"));
                }
                return result.ToString();
            }
        }
    }
}
