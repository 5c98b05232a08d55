/*
 * Reversibly masks strings: every byte of the UTF-16 encoding is XORed with 100, and the result is
 * Base64-encoded. Decrypt undoes these steps in reverse order, and null or empty input gives an
 * empty string.
 */
using System;
using System.Text;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Summary description for GPassProtect.
	/// </summary>
	public class GPassProtect
	{
		public static string Encrypt(string s)
		{
			if (s == null || s.Length == 0) return "";
			byte Key = 100;
			Byte[] data = Encoding.Unicode.GetBytes(s);
			for (int i = 0; i < data.Length; ++i) data[i] ^= Key;
			return Convert.ToBase64String(data);
		}

		public static string Decrypt(string s)
		{
			if (s == null || s.Length == 0) return "";
			byte Key = 100;
			Byte[] data = Convert.FromBase64String(s);
			for (int i = 0; i < data.Length; ++i) data[i] ^= Key;
			return Encoding.Unicode.GetString(data);
		}
	}
}
