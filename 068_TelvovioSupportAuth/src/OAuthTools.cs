/*
 * Helpers for URLs and PKCE values: random URL-safe strings from a cryptographic generator, and
 * the S256 code challenge, which is the unpadded base64url SHA-256 of the verifier's ASCII bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
	internal static class OAuthTools
	{
		internal static Uri BuildUri(string baseUrl, params string[] values)
		{
			var builder = new StringBuilder(baseUrl);
			
			// Empty values are dropped before numbering, so the first kept value gets "?" and the
			// rest "&"; e.g. ("a=1", "", "b=2") gives base?a=1&b=2. Values are not URL-encoded
			// here.
			foreach (var value in values.Where(v => !string.IsNullOrEmpty(v)).Select((value, n) => n == 0 ? "?" + value : "&" + value))
				builder.Append(value);

			return new Uri(builder.ToString());
		}

		internal static string Base64UrlEncodeNoPadding(byte[] buffer)
		{
			var seed = Convert.ToBase64String(buffer).Replace("+", "-").Replace("/", "_").Replace("=", "");

			return seed;
		}

		internal static string GenerateRandomString(int length)
		{
			using (var rng = RandomNumberGenerator.Create())
			{
				// length counts bytes, not characters: 32 bytes give 44 base64 characters, which
				// become 43 once the "=" padding is removed.
				var bytes = new byte[length];
				rng.GetBytes(bytes);
				return Base64UrlEncodeNoPadding(bytes);
			}
		}

		internal static string GenerateCodeChallenge(IPasswordSecret codeVerifier)
		{
			if (codeVerifier == null)
				throw new GNullReferenceException(24700001, 24700002);

			if (!codeVerifier.Exists)
				throw new GException(24700002, 24700001);

			return Base64UrlEncodeNoPadding(Sha256Ascii(codeVerifier.Secret));
		}

		private static byte[] Sha256Ascii(string text)
		{
			using (var sha = new SHA256Managed())
				return sha.ComputeHash(Encoding.ASCII.GetBytes(text));
		}
	}
}
