/*
 * Encrypts and decrypts whole byte arrays with Triple-DES in memory, through a CryptoStream over a
 * MemoryStream. The Encrypt overloads either take a key and IV, or, in the ref versions, generate
 * new ones and hand them back for later decryption. Padding is the provider's default unless a
 * PaddingMode is given, and both sides must use the same mode. When IV is null, Decrypt takes the
 * IV from the first 8 bytes of the ciphertext.
 */
using System.IO;
using System.Security.Cryptography;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Summary description for GTripleDes.
	/// </summary>
	public class GTripleDes
	{
		public static byte[] Encrypt(byte[] PlainData, byte[] Key, byte[] IV)
		{
			return Encrypt(PlainData, Key, IV, null);
		}

		/// <summary>
		/// FlushFinalBlock writes the padded last block before the bytes are copied out. With the
		/// default PKCS7 padding, 10 bytes become 16 and 16 become 24.
		/// </summary>
		public static byte[] Encrypt(byte[] PlainData, byte[] Key, byte[] IV, PaddingMode? padmode)
		{
			byte[] CryptedData = null;
			TripleDESCryptoServiceProvider TDESP = new TripleDESCryptoServiceProvider();
			if (padmode != null)
				TDESP.Padding = padmode.Value;

			using (MemoryStream ms = new MemoryStream())
			{
				using (CryptoStream cs = new CryptoStream(ms, TDESP.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
				{
					cs.Write(PlainData, 0, PlainData.Length);
					cs.FlushFinalBlock();
					CryptedData = new byte[ms.Length];
					ms.Seek(0, SeekOrigin.Begin);
					ms.Read(CryptedData, 0, (int)ms.Length);
				}
			}
			return CryptedData;
		}

		public static byte[] Encrypt(byte[] PlainData, ref byte[] Key, ref byte[] IV)
		{
			return Encrypt(PlainData, ref Key, ref IV, null);
		}

		public static byte[] Encrypt(byte[] PlainData, ref byte[] Key, ref byte[] IV, PaddingMode? padmode)
		{
			byte[] CryptedData = null;
			TripleDESCryptoServiceProvider TDESP = new TripleDESCryptoServiceProvider();
			if (padmode != null)
				TDESP.Padding = padmode.Value;

			// Whatever Key and IV the caller passed in are replaced by new random values. The
			// argument-less CreateEncryptor uses them, and the ref parameters return them.
			TDESP.GenerateKey();
			Key = TDESP.Key;
			TDESP.GenerateIV();
			IV = TDESP.IV;
			using (MemoryStream ms = new MemoryStream())
			{
				using (CryptoStream cs = new CryptoStream(ms, TDESP.CreateEncryptor(), CryptoStreamMode.Write))
				{
					cs.Write(PlainData, 0, PlainData.Length);
					cs.FlushFinalBlock();
					CryptedData = new byte[ms.Length];
					ms.Seek(0, SeekOrigin.Begin);
					ms.Read(CryptedData, 0, (int)ms.Length);
				}
			}
			return CryptedData;
		}

		public static byte[] Decrypt(byte[] CryptedData, byte[] Key, byte[] IV)
		{
			return Decrypt(CryptedData, Key, IV, null);
		}

		/// <summary>
		/// With IV null, the first 8 bytes (one DES block) are taken as the IV and skipped, so 32
		/// input bytes decrypt only bytes 8 to 31. Input shorter than 8 bytes throws while the IV
		/// is copied. The Encrypt methods here return ciphertext without a leading IV.
		/// </summary>
		public static byte[] Decrypt(byte[] CryptedData, byte[] Key, byte[] IV, PaddingMode? padmode)
		{
			byte[] PlainData = null;

			byte[] _IV = null;
			int ivsize = 0;
			if (IV == null)
			{
				ivsize = 8;
				_IV = new byte[ivsize];
				for (int i = 0; i < ivsize; i++)
					_IV[i] = CryptedData[i];
			}
			else
				_IV = IV;

			using (MemoryStream ms = new MemoryStream())
			{
				TripleDESCryptoServiceProvider TDESP = new TripleDESCryptoServiceProvider();
				if (padmode != null)
					TDESP.Padding = padmode.Value;
				using (CryptoStream cs = new CryptoStream(ms, TDESP.CreateDecryptor(Key, _IV), CryptoStreamMode.Write))
				{
					cs.Write(CryptedData, ivsize, CryptedData.Length - ivsize);
					// FlushFinalBlock checks and strips the padding before the plaintext is
					// copied. With a wrong key or padding mode this typically throws.
					cs.FlushFinalBlock();
					PlainData = new byte[ms.Length];
					ms.Seek(0, SeekOrigin.Begin);
					ms.Read(PlainData, 0, (int)ms.Length);
				}
			}

			return PlainData;
		}
	}
}
