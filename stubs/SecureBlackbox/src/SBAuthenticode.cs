// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBAuthenticode: the Authenticode signatures of a PE file
// (the PKCS#7 entries of its certificate table). A signature is valid when its CMS signature checks over its content
// and the digest that content holds is the file's Authenticode digest (the file without its checksum, its certificate
// table entry and the table). Signer trust (chain, revocation) is not checked here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;

namespace SBAuthenticode
{
	public enum TSBAuthenticodeValidity { avValid, avInvalid, avCorrupted }

	public class TElAuthenticodeSignature
	{
		public TSBAuthenticodeValidity Validity { get; internal set; }
		public SBX509.TElX509Certificate SigningCertificate { get; internal set; }
	}

	public class TElAuthenticodeManager : SBBaseClasses.TSBComponentBase
	{
		private readonly List<TElAuthenticodeSignature> m_Signatures = new List<TElAuthenticodeSignature>();

		public int SignatureCount { get { return m_Signatures.Count; } }

		public TElAuthenticodeSignature[] Signatures { get { return m_Signatures.ToArray(); } }

		public bool Open(string fileName)
		{
			return Open(File.ReadAllBytes(fileName));
		}

		public bool Open(Stream stream)
		{
			MemoryStream ms = new MemoryStream();
			stream.CopyTo(ms);
			return Open(ms.ToArray());
		}

		/// <summary>Reads the signatures of a PE image; false when the data is no PE image.</summary>
		private bool Open(byte[] pe)
		{
			m_Signatures.Clear();
			if (pe.Length < 0x40 || pe[0] != 'M' || pe[1] != 'Z')
				return false;
			int peOffset = BitConverter.ToInt32(pe, 0x3C);
			if (peOffset < 0 || peOffset + 24 > pe.Length || BitConverter.ToUInt32(pe, peOffset) != 0x00004550)
				return false;
			int optional = peOffset + 24;
			ushort magic = BitConverter.ToUInt16(pe, optional);
			int checksumOffset = optional + 64;
			int securityEntry = optional + (magic == 0x20b ? 112 : 96) + 4 * 8;
			if (securityEntry + 8 > pe.Length)
				return false;
			int tableOffset = BitConverter.ToInt32(pe, securityEntry);
			int tableSize = BitConverter.ToInt32(pe, securityEntry + 4);
			if (tableOffset <= 0 || tableSize <= 0)
				return true;
			if (tableOffset < securityEntry + 8 || (long)tableOffset + tableSize > pe.Length)
				return false;

			for (int pos = tableOffset; pos + 8 <= tableOffset + tableSize; )
			{
				int length = BitConverter.ToInt32(pe, pos);
				if (length < 8 || pos + length > tableOffset + tableSize)
					break;
				if (BitConverter.ToUInt16(pe, pos + 6) == 2) // WIN_CERT_TYPE_PKCS_SIGNED_DATA
				{
					byte[] pkcs7 = new byte[length - 8];
					Buffer.BlockCopy(pe, pos + 8, pkcs7, 0, pkcs7.Length);
					m_Signatures.Add(Check(pkcs7, pe, checksumOffset, securityEntry, tableOffset, tableSize));
				}
				pos += (length + 7) & ~7;
			}
			return true;
		}

		private static TElAuthenticodeSignature Check(byte[] pkcs7, byte[] pe, int checksumOffset, int securityEntry, int tableOffset, int tableSize)
		{
			TElAuthenticodeSignature result = new TElAuthenticodeSignature { Validity = TSBAuthenticodeValidity.avCorrupted };
			SignedCms cms = new SignedCms();
			try
			{
				cms.Decode(pkcs7);
			}
			catch (CryptographicException)
			{
				return result;
			}
			if (cms.SignerInfos.Count == 0)
				return result;
			SignerInfo signer = cms.SignerInfos[0];
			if (signer.Certificate != null)
			{
				result.SigningCertificate = new SBX509.TElX509Certificate();
				result.SigningCertificate.FromX509Certificate2(signer.Certificate);
			}
			result.Validity = TSBAuthenticodeValidity.avInvalid;
			try
			{
				cms.CheckSignature(true);
			}
			catch (CryptographicException)
			{
				return result;
			}

			// The content (SpcIndirectDataContent) ends with the DigestInfo, whose last element is the file's digest.
			using (HashAlgorithm hash = HashAlgorithm.Create(signer.DigestAlgorithm.FriendlyName ?? signer.DigestAlgorithm.Value))
			{
				if (hash == null)
					return result;
				hash.TransformBlock(pe, 0, checksumOffset, null, 0);
				hash.TransformBlock(pe, checksumOffset + 4, securityEntry - checksumOffset - 4, null, 0);
				hash.TransformBlock(pe, securityEntry + 8, tableOffset - securityEntry - 8, null, 0);
				hash.TransformFinalBlock(pe, tableOffset + tableSize, pe.Length - tableOffset - tableSize);
				byte[] content = cms.ContentInfo.Content;
				int n = hash.Hash.Length;
				if (content.Length < n + 2 || content[content.Length - n - 2] != 0x04 || content[content.Length - n - 1] != n)
					return result;
				for (int i = 0; i < n; i++)
					if (content[content.Length - n + i] != hash.Hash[i])
						return result;
			}
			result.Validity = TSBAuthenticodeValidity.avValid;
			return result;
		}
	}
}
