using System;
using System.Text;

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
            if (value == null)
                return string.Empty;
            StringBuilder sb = new StringBuilder(value.Length * 2);
            foreach (byte b in value)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }
}
