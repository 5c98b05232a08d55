using System.IO;
using System.IO.Compression;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Shared work of the eHPN messages.
    /// </summary>
    public static partial class GEhpnCommon
    {
        /// <summary>Unpacks GZip data (the decrypted DZDPN body).</summary>
        public static byte[] Decompress(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
