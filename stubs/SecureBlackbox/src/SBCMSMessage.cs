// Stand-in for SecureBlackbox for .NET, namespace SBCMS: TElSignedCMSMessage and TElCMSSignature, read on .NET's
// SignedCms (content, content type, certificates, signers, signed and unsigned CAdES attributes: signing time,
// content hints/reference/identifier, signature time stamps, certificate and revocation values). Making, upgrading
// or validating a signature (AddSignature, InitiateAsyncSign, AddCompleteValidationData …) is not stood in yet and
// throws NotSupportedException("not in the SecureBlackbox stand-in"). No licensing: nothing here checks a key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using SBStandIn;

namespace SBCMS
{
	/// <summary>The content of a CMS message as a readable buffer.</summary>
	public class TElCMSContent
	{
		private readonly byte[] m_Data;

		internal TElCMSContent(byte[] data) { m_Data = data ?? new byte[0]; }

		public long Size { get { return m_Data.Length; } }

		public void Init(Stream stream, long startIndex, long count) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }

		/// <summary>Copies count bytes from position into buffer at offset; returns how many were copied.</summary>
		public int Read(ref byte[] buffer, int offset, int count, long position)
		{
			int n = (int)Math.Max(0, Math.Min(count, m_Data.Length - position));
			Array.Copy(m_Data, position, buffer, offset, n);
			return n;
		}
	}

	/// <summary>The content-hints attribute (RFC 2634): content type and description.</summary>
	public class TElCMSContentHints
	{
		public byte[] ContentType = new byte[0];
		public string ContentDescription = "";
	}

	/// <summary>The content-reference attribute (RFC 2634): content type, identifier, originator's signature.</summary>
	public class TElCMSContentReference
	{
		public byte[] ContentType = new byte[0];
		public byte[] ContentIdentifier = new byte[0];
	}

	/// <summary>The signer identifier: issuer's serial number of the signing certificate.</summary>
	public class TElCMSSignerIdentifier
	{
		public byte[] SerialNumber = new byte[0];
		public SBRDN.TElRelativeDistinguishedName Issuer = new SBRDN.TElRelativeDistinguishedName();
	}

	/// <summary>The ESS signing-certificate attribute (v1 or v2) of a signature: the ids of the signer's certificates.</summary>
	public class TElCMSSigningCertificate
	{
		internal readonly List<TElCMSSignerIdentifier> m_CertIDs = new List<TElCMSSignerIdentifier>();

		/// <summary>True when the signature carries the attribute.</summary>
		public bool Included { get; internal set; }
		public int CertIDCount { get { return m_CertIDs.Count; } }
		public TElCMSSignerIdentifier get_CertIDs(int index) { return m_CertIDs[index]; }
	}

	/// <summary>A qualifier of the signature policy (URI, user notice).</summary>
	public class TElCMSSigPolicyQualifier
	{
		public byte[] ID;
		public string URI;
		public byte[] CustomData;
		public string ExplicitText;
	}

	public class TElCMSPolicyHash
	{
		public int HashAlgorithm;
		public byte[] HashValue;
	}

	/// <summary>The signature-policy attribute set up for a new signature.</summary>
	public class TElCMSSignaturePolicy
	{
		private readonly List<TElCMSSigPolicyQualifier> m_Qualifiers = new List<TElCMSSigPolicyQualifier>();

		public bool Signed;
		public bool Included;
		public readonly TElCMSPolicyHash PolicyHash = new TElCMSPolicyHash();
		public int AddQualifier() { m_Qualifiers.Add(new TElCMSSigPolicyQualifier()); return m_Qualifiers.Count - 1; }
		public TElCMSSigPolicyQualifier get_Qualifiers(int index) { return m_Qualifiers[index]; }
		public int QualifierCount { get { return m_Qualifiers.Count; } }
	}

	/// <summary>The revocation-values attribute (CAdES-X-L): CRLs and OCSP responses.</summary>
	public class TElCMSRevocationValues
	{
		internal readonly List<SBCRL.TElCertificateRevocationList> m_CRLs = new List<SBCRL.TElCertificateRevocationList>();
		internal readonly List<SBOCSPClient.TElOCSPResponse> m_OCSPs = new List<SBOCSPClient.TElOCSPResponse>();

		public int CRLCount { get { return m_CRLs.Count; } }
		public SBCRL.TElAbstractCRL get_CRLs(int index) { return m_CRLs[index]; }
		public int OCSPResponseCount { get { return m_OCSPs.Count; } }
		public SBOCSPClient.TElOCSPResponse get_OCSPResponses(int index) { return m_OCSPs[index]; }
		public SBCRL.TElCertificateRevocationList[] CRLs { get { return m_CRLs.ToArray(); } }
		public SBOCSPClient.TElOCSPResponse[] OCSPResponses { get { return m_OCSPs.ToArray(); } }
	}

	/// <summary>Result of the last validation of a signature.</summary>
	// The numbers follow SBPKICommon.TSBCMSAdvancedSignatureValidity (casv*), so that the one converts into the other.
	public enum TSBCMSAdvancedSignatureValidity { savValid, savSignatureCorrupted, savSignerNotFound, savIncompleteChain, savBadCountersignature, savBadTimestamp, savCertificateExpired, savCertificateRevoked, savCertificateCorrupted, savUntrustedCA, savRevInfoNotFound, savTimestampInfoNotFound, savFailure, savCertificateMalformed, savUnknown, savChainValidationFailed }
	/// <summary>How deep a validation goes; avtNone checks the signature value only.</summary>
	public enum TSBCMSAdvancedValidationType { avtNone, avtBES, avtT, avtC, avtXL, avtA }

	/// <summary>A signed CMS message (PKCS#7 signed data).</summary>
	public class TElSignedCMSMessage : SBBaseClasses.TSBControlBase
	{
		private SignedCms m_Cms;
		private readonly List<TElCMSSignature> m_Signatures = new List<TElCMSSignature>();
		private SBCustomCertStorage.TElMemoryCertStorage m_Certificates = new SBCustomCertStorage.TElMemoryCertStorage();
		private SBCRLStorage.TElMemoryCRLStorage m_CRLs = new SBCRLStorage.TElMemoryCRLStorage();
		private SBOCSPStorage.TElOCSPResponseStorage m_OCSPs = new SBOCSPStorage.TElOCSPResponseStorage();
		private byte[] m_Raw;

		/// <summary>Reads the message from the stream; dataStream carries the content of a detached message.</summary>
		public void Open(Stream stream, Stream dataStream, long inCount, long dataCount)
		{
			MemoryStream ms = new MemoryStream();
			stream.CopyTo(ms);
			m_Raw = ms.ToArray();
			if (dataStream != null)
			{
				MemoryStream ds = new MemoryStream();
				dataStream.CopyTo(ds);
				m_Cms = new SignedCms(new ContentInfo(ds.ToArray()), true);
			}
			else
				m_Cms = new SignedCms();
			m_Cms.Decode(m_Raw);

			m_Certificates = new SBCustomCertStorage.TElMemoryCertStorage();
			foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 c in m_Cms.Certificates)
			{
				SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
				cert.FromX509Certificate2(c);
				m_Certificates.Add(cert, false);
			}
			m_CRLs = new SBCRLStorage.TElMemoryCRLStorage();
			foreach (byte[] crl in TElCMSSignature.CrlsOfSignedData(m_Raw))
				m_CRLs.Add(SBCRL.TElCertificateRevocationList.FromBinary(crl));
			m_Signatures.Clear();
			foreach (SignerInfo si in m_Cms.SignerInfos)
				m_Signatures.Add(new TElCMSSignature(si, this));
		}

		/// <summary>Writes the message (as opened) to the stream.</summary>
		public void Save(Stream stream)
		{
			byte[] data = m_Cms.Encode();
			stream.Write(data, 0, data.Length);
		}

		public TElCMSContent Content { get { return new TElCMSContent(m_Cms.ContentInfo.Content); } }

		public byte[] ContentType { get { return DerNode.OidFromString(m_Cms.ContentInfo.ContentType.Value); } }

		public bool Detached
		{
			get { return m_Cms != null && m_Cms.Detached; }
			set { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		}

		public SBCustomCertStorage.TElMemoryCertStorage Certificates { get { return m_Certificates; } }
		public SBCRLStorage.TElMemoryCRLStorage CRLs { get { return m_CRLs; } }
		public SBOCSPStorage.TElOCSPResponseStorage OCSPResponses { get { return m_OCSPs; } }

		/// <summary>Copies the message's certificates and the certificate values of its signatures into the storage.</summary>
		public void ExtractAllCertificates(SBCustomCertStorage.TElCustomCertStorage target)
		{
			for (int i = 0; i < m_Certificates.Count; i++) target.Add(m_Certificates.get_Certificates(i), false);
			foreach (TElCMSSignature s in m_Signatures)
				for (int i = 0; i < s.CertificateValues.Count; i++) target.Add(s.CertificateValues.get_Certificates(i), false);
		}

		public int SignatureCount { get { return m_Signatures.Count; } }
		public TElCMSSignature get_Signatures(int index) { return m_Signatures[index]; }

		public void CreateNew(Stream stream, long startIndex, long count) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public int AddSignature() { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}

	/// <summary>One signer of a signed CMS message, with its CAdES attributes.</summary>
	public class TElCMSSignature : IDisposable
	{
		private const string OID_CONTENT_HINTS = "1.2.840.113549.1.9.16.2.4";
		private const string OID_CONTENT_IDENTIFIER = "1.2.840.113549.1.9.16.2.7";
		private const string OID_CONTENT_REFERENCE = "1.2.840.113549.1.9.16.2.10";
		private const string OID_TIMESTAMP_TOKEN = "1.2.840.113549.1.9.16.2.14";
		private const string OID_CERTIFICATE_VALUES = "1.2.840.113549.1.9.16.2.23";
		private const string OID_REVOCATION_VALUES = "1.2.840.113549.1.9.16.2.24";
		private const string OID_CONTENT_TYPE = "1.2.840.113549.1.9.3";

		private readonly SignerInfo m_Info;
		private readonly TElSignedCMSMessage m_Message;
		private const string OID_CONTENT_TIMESTAMP = "1.2.840.113549.1.9.16.2.20";
		private const string OID_SIGNING_CERTIFICATE = "1.2.840.113549.1.9.16.2.12";
		private const string OID_SIGNING_CERTIFICATE_V2 = "1.2.840.113549.1.9.16.2.47";
		private const string OID_MESSAGE_DIGEST = "1.2.840.113549.1.9.4";
		private readonly TElCMSSigningCertificate m_SigningCertificate = new TElCMSSigningCertificate();
		private readonly List<TElCMSTimestamp> m_Timestamps = new List<TElCMSTimestamp>();
		private readonly List<TElCMSTimestamp> m_ContentTimestamps = new List<TElCMSTimestamp>();
		private readonly SBCustomCertStorage.TElMemoryCertStorage m_CertificateValues = new SBCustomCertStorage.TElMemoryCertStorage();
		private readonly TElCMSRevocationValues m_RevocationValues = new TElCMSRevocationValues();

		public TElCMSContentHints ContentHints = new TElCMSContentHints();
		public TElCMSContentReference ContentReference = new TElCMSContentReference();
		public byte[] ContentIdentifier = new byte[0];
		public byte[] ContentType = new byte[0];
		public DateTime SigningTime = DateTime.MinValue;
		public TElCMSSignerIdentifier Signer = new TElCMSSignerIdentifier();
		public int SigningOptions;

		internal TElCMSSignature(SignerInfo info, TElSignedCMSMessage message)
		{
			m_Info = info;
			m_Message = message;
			DigestAlgorithm = SBConstants.__Global.GetHashAlgorithmByOID(DerNode.OidFromString(info.DigestAlgorithm.Value));
			FingerprintAlgorithm = DigestAlgorithm;
			if (info.Certificate != null)
				Signer.SerialNumber = HexToBytes(info.Certificate.SerialNumber);
			else if (info.SignerIdentifier.Type == SubjectIdentifierType.IssuerAndSerialNumber)
				Signer.SerialNumber = HexToBytes(((System.Security.Cryptography.Xml.X509IssuerSerial)info.SignerIdentifier.Value).SerialNumber);
			if (info.Certificate != null)
				Signer.Issuer = new SBRDN.TElRelativeDistinguishedName(info.Certificate.IssuerName);

			foreach (CryptographicAttributeObject attr in info.SignedAttributes)
			{
				foreach (AsnEncodedData value in attr.Values)
				{
					string oid = attr.Oid.Value;
					if (value is Pkcs9SigningTime)
						SigningTime = DateTime.SpecifyKind(((Pkcs9SigningTime)value).SigningTime, DateTimeKind.Utc);
					else if (oid == OID_CONTENT_TYPE)
						ContentType = DerNode.ReadAll(value.RawData)[0].Content;
					else if (oid == OID_MESSAGE_DIGEST)
						MessageDigest = DerNode.ReadAll(value.RawData)[0].Content;
					else if (oid == OID_SIGNING_CERTIFICATE || oid == OID_SIGNING_CERTIFICATE_V2)
					{
						// SigningCertificate(V2) ::= SEQUENCE { certs SEQUENCE OF ESSCertID(v2), policies OPTIONAL };
						// ESSCertID(v2) ::= SEQUENCE { [hashAlgorithm,] certHash OCTET STRING, issuerSerial IssuerSerial OPTIONAL };
						// IssuerSerial ::= SEQUENCE { issuer GeneralNames, serialNumber INTEGER }
						m_SigningCertificate.Included = true;
						foreach (DerNode certId in DerNode.ReadAll(value.RawData)[0].Children[0].Children)
						{
							TElCMSSignerIdentifier id = new TElCMSSignerIdentifier();
							foreach (DerNode part in certId.Children)
								if (part.Tag == 0x30 && part.Children.Count == 2 && part.Children[1].Tag == 0x02)
									id.SerialNumber = part.Children[1].Content;
							m_SigningCertificate.m_CertIDs.Add(id);
						}
					}
					else if (oid == OID_CONTENT_TIMESTAMP)
						m_ContentTimestamps.Add(new TElCMSTimestamp(value.RawData));
					else if (oid == OID_CONTENT_IDENTIFIER)
						ContentIdentifier = DerNode.ReadAll(value.RawData)[0].Content;
					else if (oid == OID_CONTENT_HINTS)
					{
						// ContentHints ::= SEQUENCE { contentDescription UTF8String OPTIONAL, contentType OID }
						foreach (DerNode n in DerNode.ReadAll(value.RawData)[0].Children)
						{
							if (n.Tag == 0x06) ContentHints.ContentType = n.Content;
							else ContentHints.ContentDescription = n.AsString();
						}
					}
					else if (oid == OID_CONTENT_REFERENCE)
					{
						// ContentReference ::= SEQUENCE { contentType OID, signedContentIdentifier OCTET STRING, originatorSignatureValue OCTET STRING }
						List<DerNode> parts = DerNode.ReadAll(value.RawData)[0].Children;
						if (parts.Count > 0) ContentReference.ContentType = parts[0].Content;
						if (parts.Count > 1) ContentReference.ContentIdentifier = parts[1].Content;
					}
				}
			}
			foreach (CryptographicAttributeObject attr in info.UnsignedAttributes)
			{
				foreach (AsnEncodedData value in attr.Values)
				{
					string oid = attr.Oid.Value;
					if (oid == OID_TIMESTAMP_TOKEN)
						m_Timestamps.Add(new TElCMSTimestamp(value.RawData));
					else if (oid == OID_CERTIFICATE_VALUES)
					{
						foreach (DerNode n in DerNode.ReadAll(value.RawData)[0].Children)
						{
							SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
							cert.LoadFromBuffer(n.Encoded);
							m_CertificateValues.Add(cert, false);
						}
					}
					else if (oid == OID_REVOCATION_VALUES)
					{
						// RevocationValues ::= SEQUENCE { crlVals [0] SEQUENCE OF CertificateList OPTIONAL,
						//   ocspVals [1] SEQUENCE OF BasicOCSPResponse OPTIONAL, otherRevVals [2] OPTIONAL }
						foreach (DerNode tagged in DerNode.ReadAll(value.RawData)[0].Children)
						{
							List<DerNode> items = tagged.Children[0].Children;
							if (tagged.TagNumber == 0)
								foreach (DerNode crl in items)
									m_RevocationValues.m_CRLs.Add(SBCRL.TElCertificateRevocationList.FromBinary(crl.Encoded));
							else if (tagged.TagNumber == 1)
								foreach (DerNode basic in items)
								{
									SBOCSPClient.TElOCSPResponse resp = new SBOCSPClient.TElOCSPResponse();
									byte[] full = WrapBasicOcspResponse(basic.Encoded);
									resp.Load(full, 0, full.Length);
									m_RevocationValues.m_OCSPs.Add(resp);
								}
						}
					}
				}
			}
		}

		/// <summary>An OCSPResponse (status successful) around a BasicOCSPResponse, as RFC 6960 ships it.</summary>
		private static byte[] WrapBasicOcspResponse(byte[] basic)
		{
			byte[] responseBytes = DerNode.Encode(0x30, DerNode.Concat(
				DerNode.Encode(0x06, DerNode.OidFromString("1.3.6.1.5.5.7.48.1.1")),
				DerNode.Encode(0x04, basic)));
			return DerNode.Encode(0x30, DerNode.Concat(
				DerNode.Encode(0x0A, new byte[] { 0 }),
				DerNode.Encode(0xA0, responseBytes)));
		}

		/// <summary>The CRLs of a SignedData ([1] IMPLICIT crls of RFC 5652), each as its DER bytes.</summary>
		internal static List<byte[]> CrlsOfSignedData(byte[] contentInfo)
		{
			List<byte[]> result = new List<byte[]>();
			// ContentInfo ::= SEQUENCE { contentType, [0] EXPLICIT SignedData }
			DerNode signedData = DerNode.ReadAll(contentInfo)[0].Children[1].Children[0];
			foreach (DerNode n in signedData.Children)
				if (n.Tag == 0xA1)
					foreach (DerNode crl in n.Children)
						result.Add(crl.Encoded);
			return result;
		}

		private static byte[] HexToBytes(string hex)
		{
			byte[] b = new byte[hex.Length / 2];
			for (int i = 0; i < b.Length; i++)
				b[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			return b;
		}

		/// <summary>The signer's certificate, looked up among the message's certificates.</summary>
		public SBX509.TElX509Certificate FindSigningCertificate()
		{
			if (m_Info.Certificate == null)
				return null;
			SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
			cert.FromX509Certificate2(m_Info.Certificate);
			return cert;
		}

		public int TimestampCount { get { return m_Timestamps.Count; } }
		public TElCMSTimestamp get_Timestamps(int index) { return m_Timestamps[index]; }
		public SBCustomCertStorage.TElMemoryCertStorage CertificateValues { get { return m_CertificateValues; } }
		public TElCMSRevocationValues RevocationValues { get { return m_RevocationValues; } }
		/// <summary>The digest algorithm (SB_ALGORITHM_DGST_*).</summary>
		public int DigestAlgorithm { get; set; }
		public int FingerprintAlgorithm { get; set; }
		/// <summary>The reason of the last validation; 0 while none ran.</summary>
		public int LastValidatorReason { get { return 0; } }

		public void Assign(TElCMSSignature source) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void InitiateAsyncSign(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage chain, SBDCSec.TElDCParameters parameters, ref SBDC.TElDCAsyncState state) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void CompleteAsyncSign(SBDC.TElDCAsyncState state) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void AddCompleteValidationData(SBCustomCertStorage.TElCustomCertStorage certificates, SBCRLStorage.TElMemoryCRLStorage crls, System.Collections.IList ocspResponses, bool addToSignedAttributes) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }

		/// <summary>The signing-certificate attribute (Included false when the signature has none).</summary>
		public TElCMSSigningCertificate SigningCertificate { get { return m_SigningCertificate; } }
		public TElCMSSignaturePolicy SignaturePolicy { get; } = new TElCMSSignaturePolicy();
		/// <summary>The message-digest attribute.</summary>
		public byte[] MessageDigest = new byte[0];
		public TElSignedCMSMessage GetSignedCMSMessage() { return m_Message; }
		public TElCMSTimestamp[] Timestamps { get { return m_Timestamps.ToArray(); } }
		/// <summary>Content time-stamps (signed attribute id-aa-ets-contentTimestamp).</summary>
		public int ContentTimestampCount { get { return m_ContentTimestamps.Count; } }
		public TElCMSTimestamp[] ContentTimestamps { get { return m_ContentTimestamps.ToArray(); } }

		private TSBCMSAdvancedSignatureValidity m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savUnknown;
		public TSBCMSAdvancedSignatureValidity LastValidationResult { get { return m_LastValidationResult; } }

		/// <summary>
		/// Checks the signature value against the signer's certificate (and the content of an attached
		/// message); the certificate's chain and revocation are not judged here.
		/// </summary>
		public TSBCMSAdvancedSignatureValidity Validate(SBCertValidator.TElX509CertificateValidator validator, TSBCMSAdvancedValidationType validationType)
		{
			if (m_Info.Certificate == null)
				m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savSignerNotFound;
			else
			{
				try
				{
					m_Info.CheckSignature(true);
					m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savValid;
				}
				catch (System.Security.Cryptography.CryptographicException)
				{
					m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savSignatureCorrupted;
				}
			}
			return m_LastValidationResult;
		}

		public void Dispose() { }
	}
}
