// Stand-in for SecureBlackbox for .NET, namespaces SBMessages and SBSMIMESignatures: the PKCS#7 message signer and
// verifier. Signing makes a CMS SignedData on the stand-in's TElSignedCMSMessage (BouncyCastle; the signer is the first
// certificate of CertStorage with a private key, else the first one, whose key is then looked up in the personal store),
// with a signature time-stamp when a TSPClient is set. Verifying checks the signature on .NET's SignedCms and reads the
// signing time, digest, certificates, signer ids and time-stamps. The encryptor and decryptor make and open a CMS
// EnvelopedData (BouncyCastle). The error codes are the stand-in's own (0x2000 range).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;

namespace SBMessages
{
	public enum TSBMessageSignatureType { mstPublicKey, mstMAC }

	internal static class MessageErrors
	{
		internal const int SB_MESSAGE_ERROR_NO_CERTIFICATE = 0x2002;
		internal const int SB_MESSAGE_ERROR_BUFFER_TOO_SMALL = 0x2004;
		internal const int SB_MESSAGE_ERROR_INVALID_FORMAT = 0x2006;
		internal const int SB_MESSAGE_ERROR_INVALID_SIGNATURE = 0x200C;
		internal const int SB_MESSAGE_ERROR_SIGNING_FAILED = 0x200E;
		internal const int SB_MESSAGE_ERROR_BAD_TIMESTAMP = 0x201A;
		internal const int SB_MESSAGE_ERROR_UNSUPPORTED_ALGORITHM = 0x2010;
	}

	/// <summary>Signs data into a PKCS#7/CMS message (enveloping, or detached).</summary>
	public class TElMessageSigner : SBBaseClasses.TSBControlBase
	{
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }
		public bool IncludeCertificates { get; set; } = true;
		public SBTSPCommon.TElTSPClass TSPClient { get; set; }
		public int SigningOptions { get; set; }
		public DateTime SigningTime { get; set; }
		public int HashAlgorithm { get; set; } = 0x7104;
		public TSBMessageSignatureType SignatureType { get; set; }
		public int MacAlgorithm { get; set; }
		public string ErrorInfo { get; private set; } = "";

		/// <summary>Signs inBuffer; the message goes to outBuffer (its length to outSize); 0 when made.</summary>
		public int Sign(byte[] inBuffer, ref byte[] outBuffer, ref int outSize, bool detached)
		{
			ErrorInfo = "";
			if (SignatureType != TSBMessageSignatureType.mstPublicKey)
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			SBX509.TElX509Certificate signer = null;
			for (int i = 0; CertStorage != null && i < CertStorage.Count; i++)
				if (signer == null || (!signer.PrivateKeyExists && CertStorage.get_Certificates(i).PrivateKeyExists))
					signer = CertStorage.get_Certificates(i);
			if (signer == null)
				return MessageErrors.SB_MESSAGE_ERROR_NO_CERTIFICATE;
			byte[] message;
			try
			{
				SBCMS.TElSignedCMSMessage cms = new SBCMS.TElSignedCMSMessage();
				cms.CreateNew(inBuffer ?? new byte[0], 0, inBuffer == null ? 0 : inBuffer.Length);
				cms.Detached = detached;
				SBCMS.TElCMSSignature signature = cms.get_Signatures(cms.AddSignature());
				signature.SigningTime = SigningTime;
				signature.DigestAlgorithm = HashAlgorithm;
				signature.Sign(signer, IncludeCertificates ? CertStorage : null);
				if (TSPClient != null)
				{
					try
					{
						new SBCAdES.TElCAdESSignatureProcessor(signature).UpgradeToT(TSPClient);
					}
					catch (Exception ex)
					{
						ErrorInfo = ex.Message;
						return MessageErrors.SB_MESSAGE_ERROR_BAD_TIMESTAMP;
					}
				}
				MemoryStream ms = new MemoryStream();
				cms.Save(ms);
				message = ms.ToArray();
			}
			catch (Exception ex) when (ex is CryptographicException || ex is NotSupportedException || ex is InvalidOperationException)
			{
				ErrorInfo = ex.Message;
				return MessageErrors.SB_MESSAGE_ERROR_SIGNING_FAILED;
			}
			if (outBuffer == null || outBuffer.Length < message.Length)
			{
				outSize = message.Length;
				return MessageErrors.SB_MESSAGE_ERROR_BUFFER_TOO_SMALL;
			}
			Array.Copy(message, outBuffer, message.Length);
			outSize = message.Length;
			return 0;
		}
	}

	/// <summary>Verifies a PKCS#7/CMS signed message (enveloping, or detached with its data).</summary>
	public class TElMessageVerifier : SBBaseClasses.TSBControlBase
	{
		private readonly SBCustomCertStorage.TElMemoryCertStorage m_Certificates = new SBCustomCertStorage.TElMemoryCertStorage();
		private readonly System.Collections.Generic.List<SBTSPClient.TElClientTSPInfo> m_Timestamps = new System.Collections.Generic.List<SBTSPClient.TElClientTSPInfo>();
		private readonly System.Collections.Generic.List<SBPKCS7Utils.TElPKCS7Issuer> m_CertIDs = new System.Collections.Generic.List<SBPKCS7Utils.TElPKCS7Issuer>();

		public DateTime SigningTime { get; private set; }
		public int HashAlgorithm { get; private set; }
		public SBCustomCertStorage.TElMemoryCertStorage Certificates { get { return m_Certificates; } }
		/// <summary>Certificates beside the message's own that the signer's certificate is looked up in.</summary>
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }
		public int TimestampCount { get { return m_Timestamps.Count; } }
		public SBTSPClient.TElClientTSPInfo get_Timestamps(int index) { return m_Timestamps[index]; }
		public int CertIDCount { get { return m_CertIDs.Count; } }
		public SBPKCS7Utils.TElPKCS7Issuer get_CertIDs(int index) { return m_CertIDs[index]; }

		/// <summary>Verifies an enveloping message; its content is written to outStream (when given).</summary>
		public int Verify(Stream inStream, Stream outStream, long inCount)
		{
			int result = Check(ReadAll(inStream), null);
			if (m_Cms != null && outStream != null)
				outStream.Write(m_Cms.ContentInfo.Content, 0, m_Cms.ContentInfo.Content.Length);
			return result;
		}

		/// <summary>Verifies an enveloping message; its content goes to outBuffer (its length to outSize).</summary>
		public int Verify(byte[] inBuffer, ref byte[] outBuffer, ref int outSize)
		{
			int result = Check(inBuffer, null);
			if (m_Cms == null)
				return result;
			byte[] content = m_Cms.ContentInfo.Content;
			if (outBuffer == null || outBuffer.Length < content.Length)
			{
				outSize = content.Length;
				return MessageErrors.SB_MESSAGE_ERROR_BUFFER_TOO_SMALL;
			}
			// the buffer comes back at the content's size (callers take it as the document)
			Array.Copy(content, outBuffer, content.Length);
			Array.Resize(ref outBuffer, content.Length);
			outSize = content.Length;
			return result;
		}

		public int VerifyDetached(byte[] data, byte[] signature)
		{
			return Check(signature, data);
		}

		/// <summary>Verifies a detached signature over the data.</summary>
		public int VerifyDetached(Stream dataStream, Stream signatureStream, long dataCount, long signatureCount)
		{
			return Check(ReadAll(signatureStream), ReadAll(dataStream));
		}

		private SignedCms m_Cms;

		private static byte[] ReadAll(Stream stream)
		{
			MemoryStream ms = new MemoryStream();
			stream.CopyTo(ms);
			return ms.ToArray();
		}

		private int Check(byte[] message, byte[] data)
		{
			m_Certificates.Clear();
			m_Timestamps.Clear();
			m_CertIDs.Clear();
			SigningTime = DateTime.MinValue;
			m_Cms = data != null ? new SignedCms(new ContentInfo(data), true) : new SignedCms();
			try
			{
				m_Cms.Decode(message);
			}
			catch (CryptographicException)
			{
				m_Cms = null;
				return MessageErrors.SB_MESSAGE_ERROR_INVALID_FORMAT;
			}
			foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 c in m_Cms.Certificates)
			{
				SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
				cert.FromX509Certificate2(c);
				m_Certificates.Add(cert, false);
			}
			if (m_Cms.SignerInfos.Count == 0)
				return MessageErrors.SB_MESSAGE_ERROR_INVALID_FORMAT;
			SignerInfo signer = m_Cms.SignerInfos[0];
			HashAlgorithm = SBConstants.__Global.GetHashAlgorithmByOID(SBStandIn.DerNode.OidFromString(signer.DigestAlgorithm.Value));
			foreach (CryptographicAttributeObject attr in signer.SignedAttributes)
				foreach (AsnEncodedData value in attr.Values)
					if (value is Pkcs9SigningTime)
						SigningTime = DateTime.SpecifyKind(((Pkcs9SigningTime)value).SigningTime, DateTimeKind.Utc);
			foreach (SignerInfo si in m_Cms.SignerInfos)
				if (si.Certificate != null)
					m_CertIDs.Add(new SBPKCS7Utils.TElPKCS7Issuer { SerialNumber = HexToBytes(si.Certificate.SerialNumber) });
			foreach (CryptographicAttributeObject attr in signer.UnsignedAttributes)
				if (attr.Oid.Value == "1.2.840.113549.1.9.16.2.14")
					foreach (AsnEncodedData value in attr.Values)
					{
						SBTSPClient.TElClientTSPInfo info = new SBTSPClient.TElClientTSPInfo();
						info.ParseCMS(value.RawData);
						m_Timestamps.Add(info);
					}
			try
			{
				System.Security.Cryptography.X509Certificates.X509Certificate2Collection extra = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection();
				foreach (SBX509.TElX509Certificate c in CertStorage != null ? CertStorage.Certificates : new SBX509.TElX509Certificate[0])
					extra.Add(c.Certificate);
				m_Cms.CheckSignature(extra, true);
			}
			catch (CryptographicException)
			{
				return MessageErrors.SB_MESSAGE_ERROR_INVALID_SIGNATURE;
			}
			return 0;
		}

		private static byte[] HexToBytes(string hex)
		{
			byte[] result = new byte[hex.Length / 2];
			for (int i = 0; i < result.Length; i++)
				result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			return result;
		}
	}
	/// <summary>
	/// Encrypts data into a CMS EnvelopedData (BouncyCastle) for every certificate of CertStorage (key transport by
	/// RSA); Algorithm is the content cipher by SecureBlackbox's constant (SB_ALGORITHM_CNT_*).
	/// </summary>
	public class TElMessageEncryptor : SBBaseClasses.TSBControlBase
	{
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }
		public int Algorithm { get; set; } = 0x7004;

		private static string CipherOid(int algorithm)
		{
			switch (algorithm)
			{
				case 0x7003: return Org.BouncyCastle.Cms.CmsEnvelopedGenerator.DesEde3Cbc;
				case 0x7004: return Org.BouncyCastle.Cms.CmsEnvelopedGenerator.RC2Cbc;
				case 0x7005: return Org.BouncyCastle.Cms.CmsEnvelopedGenerator.Aes128Cbc;
				case 0x7006: return Org.BouncyCastle.Cms.CmsEnvelopedGenerator.Aes192Cbc;
				case 0x7007: return Org.BouncyCastle.Cms.CmsEnvelopedGenerator.Aes256Cbc;
				default: return null;
			}
		}

		/// <summary>The enveloped message goes to outBuffer (its length to outSize); 0 when made.</summary>
		public int Encrypt(byte[] inBuffer, ref byte[] outBuffer, ref int outSize)
		{
			if (CertStorage == null || CertStorage.Count == 0)
				return MessageErrors.SB_MESSAGE_ERROR_NO_CERTIFICATE;
			string oid = CipherOid(Algorithm);
			if (oid == null)
				return MessageErrors.SB_MESSAGE_ERROR_UNSUPPORTED_ALGORITHM;
			Org.BouncyCastle.Cms.CmsEnvelopedDataGenerator gen = new Org.BouncyCastle.Cms.CmsEnvelopedDataGenerator();
			foreach (SBX509.TElX509Certificate c in CertStorage.Certificates)
				gen.AddKeyTransRecipient(new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(c.CertificateBinary));
			byte[] message = gen.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(inBuffer), oid).GetEncoded();
			outSize = message.Length;
			if (outBuffer == null || outBuffer.Length < message.Length)
				return MessageErrors.SB_MESSAGE_ERROR_BUFFER_TOO_SMALL;
			Array.Copy(message, outBuffer, message.Length);
			return 0;
		}
	}

	/// <summary>Decrypts a CMS EnvelopedData with the private key of the certificate of CertStorage it is meant for (from the personal store when the certificate holds none).</summary>
	public class TElMessageDecryptor : SBBaseClasses.TSBControlBase
	{
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }

		/// <summary>The content goes to outBuffer (its length to outSize); 0 when decrypted.</summary>
		public int Decrypt(byte[] inBuffer, ref byte[] outBuffer, ref int outSize)
		{
			Org.BouncyCastle.Cms.CmsEnvelopedData env;
			try
			{
				env = new Org.BouncyCastle.Cms.CmsEnvelopedData(inBuffer);
			}
			catch (Exception)
			{
				return MessageErrors.SB_MESSAGE_ERROR_INVALID_FORMAT;
			}
			if (CertStorage != null)
			{
				foreach (SBX509.TElX509Certificate c in CertStorage.Certificates)
				{
					Org.BouncyCastle.X509.X509Certificate bc = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(c.CertificateBinary);
					Org.BouncyCastle.Cms.RecipientInformation recipient = env.GetRecipientInfos().GetFirstRecipient(new Org.BouncyCastle.Cms.RecipientID
					{
						Issuer = bc.IssuerDN,
						SerialNumber = bc.SerialNumber
					});
					// a certificate read from a store reaches its key there
					System.Security.Cryptography.X509Certificates.X509Certificate2 x = c.Certificate.HasPrivateKey ? c.Certificate : SBCMS.TElCMSSignature.FindWithPrivateKey(c.Certificate.Thumbprint);
					if (recipient == null || x == null)
						continue;
					byte[] content = recipient.GetContent(Org.BouncyCastle.Security.DotNetUtilities.GetKeyPair((RSA)x.PrivateKey).Private);
					outSize = content.Length;
					if (outBuffer == null || outBuffer.Length < content.Length)
						return MessageErrors.SB_MESSAGE_ERROR_BUFFER_TOO_SMALL;
					Array.Copy(content, outBuffer, content.Length);
					return 0;
				}
			}
			return MessageErrors.SB_MESSAGE_ERROR_NO_CERTIFICATE;
		}
	}
}

namespace SBSMIMESignatures
{
	/// <summary>The S/MIME variant of the message signer (the same CMS message).</summary>
	public class TElSMIMEMessageSigner : SBMessages.TElMessageSigner
	{
		public bool UseUndefSize { get; set; }
	}

}
