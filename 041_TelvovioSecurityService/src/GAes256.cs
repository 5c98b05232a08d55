/*
 * Encrypts and decrypts files, streams and byte arrays with AES-256 in CBC mode under a key and IV
 * that the caller supplies. CryptStream uses no padding and is shared by CryptFile,
 * EncryptFileToTemp, DecryptFile and DecryptFileToTemp, so data sent through it must be a whole
 * number of 16-byte blocks. CryptData pads with ISO10126, and CryptFileByBlock drives it chunk by
 * chunk, deriving each chunk's IV from a counter through IncVector.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Telvovio.General;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Summary description for GAes256.
	/// </summary>
	public class GAes256
	{
		/// <summary>
		/// Reads the key and IV that a new provider generates at random, so each call returns fresh
		/// values to pass to the other methods.
		/// </summary>
		public static void GenerateKeyAndVector(out byte[] Key, out byte[] IV)
		{
			using (var aes = new AesCryptoServiceProvider())
			{
				Key = aes.Key;
				IV = aes.IV;
			}
		}

		public static void CryptFile(String in_file,String out_file,byte[] key,byte[] iv, Boolean encrypt)
		{
			using (FileStream fsin = new FileStream(in_file, FileMode.Open, FileAccess.Read))
			{
				using (FileStream fsout = new FileStream(out_file, FileMode.Create, FileAccess.Write))
				{
					CryptStream(fsin, fsout, key, iv, encrypt);
				}
			}
		}
		public static void CryptStream(Stream in_stream, Stream out_stream, byte[] key, byte[] iv, Boolean encrypt)
		{
			AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
			ICryptoTransform transform;

			for (int i = 1024; i > 1; i--)
			{
				if (aes.ValidKeySize(i))
					break;
			}

			aes.BlockSize = 128;
			aes.KeySize = 256;
			aes.Key = key;
			aes.IV = iv;
			// With no padding, the bytes written must total a multiple of 16, or the final block
			// cannot be transformed when the CryptoStream is disposed.
			aes.Padding = PaddingMode.None;
			aes.Mode = CipherMode.CBC;

			transform = null;
			if (encrypt)
				transform = aes.CreateEncryptor(key, iv);
			else
				transform = aes.CreateDecryptor(key, iv);

			try
			{
				// Disposing the CryptoStream at the end of this block flushes the final
				// transformed block into out_stream.
				using (CryptoStream cs = new CryptoStream(out_stream, transform, CryptoStreamMode.Write))
				{
					Byte[] buffer = new Byte[1024];
					while (true)
					{ //Write bytes
						Int32 read_len = in_stream.Read(buffer, 0, 1024);
						if (read_len == 0) break;
						cs.Write(buffer, 0, read_len);
					}
				}
			}
			catch
			{ //release resources and pass the error on
				transform.Dispose();
				aes.Dispose();
				throw;
			}

			transform.Dispose();
			aes.Dispose(); //IDisposable
		}

		public static byte[] CryptData(byte[] DataToDecrypt, byte[] Key, byte[] IV, Boolean DoEncrypt)
		{
			Byte[] result = null;
			using (var aesM = new AesCryptoServiceProvider())
			{
				aesM.BlockSize = 128;
				aesM.KeySize = 256;
				aesM.Key = Key;
				aesM.IV = IV;
				// ISO10126 always adds 1 to 16 bytes on encryption, so a 500000-byte input, itself
				// a multiple of 16, grows to 500016 bytes, and decryption strips them again.
				aesM.Padding = PaddingMode.ISO10126;
				aesM.Mode = CipherMode.CBC; //specify CipherMode
				ICryptoTransform crypt = null;
				try
				{
					if (DoEncrypt)
						crypt = aesM.CreateEncryptor(aesM.Key, aesM.IV);
					else
						crypt = aesM.CreateDecryptor(aesM.Key, aesM.IV);
					// The whole array is transformed in one call, padding included.
					result = crypt.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);

				}
				catch (Exception exc)
				{
					throw exc;
				}
				finally
				{
					if (crypt != null) crypt.Dispose(); //IDisposable
				}
			}

			return result;
		}

		public static String EncryptFileToTemp(string infile, byte[] aKey, byte[] aIV)
		{
			string tempfilename = GTempFiles.CreateTempFile();
			CryptFile(infile, tempfilename, aKey, aIV, true);
			return tempfilename;
		}

		/// <summary>
		/// Decrypts through CryptStream, so the source must hold whole 16-byte blocks.
		/// </summary>
		public static void DecryptFile(string infile, String destfile, byte[] aKey, byte[] aIV)
		{
			if (File.Exists(infile) == false)
				throw new Exception("DecryptFile error - source file not exists");
			if (File.Exists(destfile))
				File.Delete(destfile);
			using (FileStream source = File.OpenRead(infile))
			{
				using (FileStream dest = File.Create(destfile))
				{
					CryptStream(source, dest, aKey, aIV, false);
				}
			}
		}

		public static String DecryptFileToTemp(string infile, byte[] aKey, byte[] aIV)
		{
			string tempfilename = GTempFiles.CreateTempFile();
			DecryptFile(infile, tempfilename, aKey, aIV);
			return tempfilename;
		}

		//Big file, Byte Block algorithm
		public static void CryptFileByBlock(String in_file, String out_file, byte[] key, Boolean encrypt)
		{
			// an encrypted chunk carries one extra padding block
			int blockSize = encrypt ? 500000 : 500016;
			Byte[] input = new Byte[blockSize];
			Byte[] output = new Byte[500000];
			ulong IvNum = 0;
			Byte[] IV = new Byte[16];
			using (FileStream fsin = new FileStream(in_file, FileMode.Open, FileAccess.Read))
			{
				using (FileStream fsout = new FileStream(out_file, FileMode.Create, FileAccess.Write))
				{
					Boolean iscycle = true;
					while (iscycle)
					{
						int len = fsin.Read(input, 0, blockSize);
						if (len == 0) break;
						// The counter advances before each chunk, so the first chunk uses counter
						// 1, the second 2, and so on, and decryption replays the same sequence
						// because it also starts from 0 with matching chunk counts.
						IncVector(ref IvNum, ref IV);
						// A short read marks the last chunk, which is trimmed to its real length
						// so that its padding is computed correctly. A file that is an exact
						// multiple of blockSize ends instead on the next zero-length read.
						if (len < blockSize)
						{
							Array.Resize(ref input, len);
							iscycle = false;
						}
						output = CryptData(input, key, IV, encrypt);
						fsout.Write(output, 0, output.Length);
					}
				}
			}
		}

		/// <summary>
		/// Writes the counter's 8 BitConverter bytes, in platform byte order, into both halves of
		/// the IV; for IvNum 1 on a little-endian machine that gives 01 followed by seven zero
		/// bytes, repeated.
		/// </summary>
		static void IncVector(ref ulong IvNum, ref Byte[] IV)
		{
			IvNum++;
			if (IvNum == ulong.MaxValue)
				IvNum = 0;
			byte[] tmp_byte = BitConverter.GetBytes(IvNum);
			for (int j = 0; j < 8; j++)
			{
				IV[j] = (Byte)tmp_byte[j];
				IV[j + 8] = (Byte)tmp_byte[j];
			}
		}
	}
}
