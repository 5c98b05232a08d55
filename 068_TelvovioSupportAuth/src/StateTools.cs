/*
 * Produces random URL-safe strings by filling a buffer with cryptographically random bytes. The
 * buffer is encoded with the base64url alphabet and the padding is removed.
 */
using System;
using System.Security.Cryptography;

namespace Telvovio.Support.Auth
{
    internal static class StateTools
    {
        internal static string Base64UrlEncodeNoPadding(byte[] buffer)
        {
            var base64 = Convert.ToBase64String(buffer)
                .Replace("+", "-")  // Replace + with -
                .Replace("/", "_")  // Replace / with _
                .Replace("=", "");  // Remove padding

            return base64;
        }

        /// <summary>
        /// length counts random bytes, not output characters. For example, 32 bytes give 44 base64
        /// characters including one '=', so 43 remain after padding removal.
        /// </summary>
        internal static string GenerateRandomString(int length)
        {
            var buffer = new byte[length];

            var rng = new RNGCryptoServiceProvider();

            rng.GetBytes(buffer);

            return Base64UrlEncodeNoPadding(buffer);
        }
    }
}
