using Telvovio.Support.Tools;

namespace Telvovio.Security.Service
{
    public static class GByteArrayExtensions
    {
        /// <summary>
        /// The bytes as upper-case hex digits, two per byte, in order (a CRL number's bytes give its
        /// hex value). Null gives an empty string.
        /// </summary>
        public static string ToHexString(this byte[] value)
        {
            return Asn1Util.ToHexString(value);
        }
    }
}
