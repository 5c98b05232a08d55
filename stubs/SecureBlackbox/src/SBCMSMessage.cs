// Stand-in for SecureBlackbox for .NET, namespace SBCMS: TElSignedCMSMessage and TElCMSSignature, read on .NET's
// SignedCms (content, content type, certificates, signers, signed and unsigned CAdES attributes: signing time,
// content hints/reference/identifier, signature time stamps, certificate and revocation values). A new message
// (CreateNew, Content.Init, AddSignature, Sign, AddTimestamp) is signed with BouncyCastle (RSA, signing time and ESS
// signing-certificate-v2 attributes; a time-stamp token goes in as an unsigned attribute). Asynchronous signing and
// adding validation data throw NotSupportedException("not in the SecureBlackbox stand-in"). No licensing.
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
		private byte[] m_Data;
		private readonly TElSignedCMSMessage m_Message;

		internal TElCMSContent(byte[] data) { m_Data = data ?? new byte[0]; }
		internal TElCMSContent(byte[] data, TElSignedCMSMessage message) : this(data) { m_Message = message; }

		public long Size { get { return m_Data.Length; } }

		/// <summary>Sets the content to sign of a new message.</summary>
		public void Init(Stream stream, long startIndex, long count)
		{
			byte[] data = new byte[count];
			stream.Seek(startIndex, SeekOrigin.Begin);
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(data, read, (int)(count - read));
				if (n <= 0) break;
				read += n;
			}
			Init(data, 0, read);
		}

		public void Init(byte[] buffer, int startIndex, int count)
		{
			m_Data = new byte[count];
			Array.Copy(buffer, startIndex, m_Data, 0, count);
			if (m_Message != null) m_Message.SetNewContent(m_Data);
		}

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
	public enum TSBCMSTimestampType { tstSignature, tstEscCAdESC, tstRefsOnly, tstArchive }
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
		private byte[] m_NewContent;

		public void Open(Stream stream, Stream dataStream)
		{
			Open(stream, dataStream, 0, 0);
		}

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

		/// <summary>Writes the message (as opened or signed) to the stream.</summary>
		public void Save(Stream stream)
		{
			byte[] data = m_Raw != null ? m_Raw : m_Cms.Encode();
			stream.Write(data, 0, data.Length);
		}

		public TElCMSContent Content { get { return m_Cms != null ? new TElCMSContent(m_Cms.ContentInfo.Content, this) : new TElCMSContent(m_NewContent, this); } }

		internal void SetNewContent(byte[] data) { m_NewContent = data; }
		internal byte[] NewContent { get { return m_NewContent ?? (m_Cms != null ? m_Cms.ContentInfo.Content : new byte[0]); } }
		internal byte[] Encoded { get { return m_Raw; } }

		/// <summary>Takes the signed message in (after a signature or a time-stamp was added).</summary>
		internal void Reload(byte[] encoded)
		{
			Open(new MemoryStream(encoded), null, 0, 0);
		}

		public TElCMSSignature[] Signatures { get { return m_Signatures.ToArray(); } }

		public byte[] ContentType { get { return DerNode.OidFromString(m_Cms.ContentInfo.ContentType.Value); } }

		private bool m_DetachedNew;

		/// <summary>A new message set detached leaves its content out when it is signed.</summary>
		public bool Detached
		{
			get { return m_Cms != null ? m_Cms.Detached : m_DetachedNew; }
			set { m_DetachedNew = value; }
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

		public void CreateNew(Stream stream, long startIndex, long count)
		{
			TElCMSContent content = new TElCMSContent(null);
			content.Init(stream, startIndex, count);
			byte[] data = new byte[content.Size];
			content.Read(ref data, 0, data.Length, 0);
			CreateNew(data, 0, data.Length);
		}

		/// <summary>Starts a new message over the content (which Content.Init can replace before signing).</summary>
		public void CreateNew(byte[] buffer, int startIndex, int count)
		{
			m_Cms = null;
			m_Raw = null;
			m_NewContent = new byte[count];
			Array.Copy(buffer, startIndex, m_NewContent, 0, count);
			m_Signatures.Clear();
			m_Certificates = new SBCustomCertStorage.TElMemoryCertStorage();
		}

		/// <summary>Adds an unsigned signature; Sign makes it.</summary>
		public int AddSignature()
		{
			m_Signatures.Add(new TElCMSSignature(this));
			return m_Signatures.Count - 1;
		}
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
		private readonly int m_Index;
		private const string OID_CONTENT_TIMESTAMP = "1.2.840.113549.1.9.16.2.20";
		private const string OID_SIGNING_CERTIFICATE = "1.2.840.113549.1.9.16.2.12";
		private const string OID_SIGNING_CERTIFICATE_V2 = "1.2.840.113549.1.9.16.2.47";
		private const string OID_MESSAGE_DIGEST = "1.2.840.113549.1.9.4";
		private readonly TElCMSSigningCertificateV2 m_SigningCertificate = new TElCMSSigningCertificateV2();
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

		/// <summary>A signature of its own, on a new message without content.</summary>
		public TElCMSSignature(object owner) : this(NewMessage()) { }

		private static TElSignedCMSMessage NewMessage()
		{
			TElSignedCMSMessage message = new TElSignedCMSMessage();
			message.CreateNew(new byte[0], 0, 0);
			return message;
		}

		/// <summary>A validation time-stamp (over the made signature) is not stood in.</summary>
		public void AddValidationTimestamp(SBTSPCommon.TElTSPClass tspClient, TSBCMSTimestampType type) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }

		/// <summary>A signature still to be made (Sign) on a new message.</summary>
		internal TElCMSSignature(TElSignedCMSMessage message)
		{
			m_Message = message;
			m_Index = message.SignatureCount;
			DigestAlgorithm = 0x7104;
		}

		internal TElCMSSignature(SignerInfo info, TElSignedCMSMessage message)
		{
			m_Info = info;
			m_Message = message;
			m_Index = message.SignatureCount;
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
						m_ContentTimestamps.Add(new TElCMSTimestamp(value.RawData, message.NewContent));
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
						m_Timestamps.Add(new TElCMSTimestamp(value.RawData, SignatureValueOf(message.Encoded, m_Index)));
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

		/// <summary>The signature value of the index-th signer of a SignedData (what its signature time-stamps stamp).</summary>
		private static byte[] SignatureValueOf(byte[] contentInfo, int index)
		{
			int i = 0;
			foreach (Org.BouncyCastle.Cms.SignerInformation si in new Org.BouncyCastle.Cms.CmsSignedData(contentInfo).GetSignerInfos().GetSigners())
				if (i++ == index)
					return si.GetSignature();
			return null;
		}

		/// <summary>The CRLs of a SignedData ([1] IMPLICIT crls of RFC 5652), each as its DER bytes.</summary>
		internal static List<byte[]> CrlsOfSignedData(byte[] contentInfo)
		{
			// read with BouncyCastle, which takes the BER (indefinite length) encodings signers may write
			List<byte[]> result = new List<byte[]>();
			Org.BouncyCastle.Cms.CmsSignedData signed = new Org.BouncyCastle.Cms.CmsSignedData(contentInfo);
			foreach (Org.BouncyCastle.X509.X509Crl crl in signed.GetCrls("Collection").GetMatches(null))
				result.Add(crl.GetEncoded());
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
		public TElCMSSigningCertificateV2 SigningCertificate { get { return m_SigningCertificate; } }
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
		/// Checks what the validation type asks for: avtNone the signature value against the signer's certificate (and
		/// the content of an attached message); avtBES also the certificate's chain through the validator (X509Chain over
		/// the message's certificates) and its revocation in the CRLs the message and the signature carry; avtT also the
		/// signature time-stamps. The forms with validation references and archive time-stamps (avtC, avtXL, avtA) throw
		/// NotSupportedException.
		/// </summary>
		public TSBCMSAdvancedSignatureValidity Validate(SBCertValidator.TElX509CertificateValidator validator, TSBCMSAdvancedValidationType validationType)
		{
			if (validationType > TSBCMSAdvancedValidationType.avtT)
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			if (m_Info.Certificate == null)
				m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savSignerNotFound;
			else
			{
				try
				{
					m_Info.CheckSignature(true);
					m_LastValidationResult = validationType == TSBCMSAdvancedValidationType.avtNone ? TSBCMSAdvancedSignatureValidity.savValid : ValidateCertificate(validator ?? new SBCertValidator.TElX509CertificateValidator());
				}
				catch (System.Security.Cryptography.CryptographicException)
				{
					m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savSignatureCorrupted;
				}
			}
			if (m_LastValidationResult == TSBCMSAdvancedSignatureValidity.savValid && validationType == TSBCMSAdvancedValidationType.avtT)
			{
				if (m_Timestamps.Count == 0)
					m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savTimestampInfoNotFound;
				else if (!m_Timestamps.TrueForAll(t => t.Validate()))
					m_LastValidationResult = TSBCMSAdvancedSignatureValidity.savBadTimestamp;
			}
			return m_LastValidationResult;
		}

		/// <summary>The signer's certificate at the signing time (now without one): its chain, time and revocation.</summary>
		private TSBCMSAdvancedSignatureValidity ValidateCertificate(SBCertValidator.TElX509CertificateValidator validator)
		{
			SBCustomCertStorage.TElMemoryCertStorage known = new SBCustomCertStorage.TElMemoryCertStorage();
			m_Message.ExtractAllCertificates(known);
			SBX509.TSBCertificateValidity validity = SBX509.TSBCertificateValidity.cvInvalid;
			int reason = 0;
			validator.Validate(FindSigningCertificate(), known, false, SigningTime == DateTime.MinValue ? DateTime.UtcNow : SigningTime, ref validity, ref reason);
			if ((reason & 2) != 0 || RevokedInCarriedCrls(known))
				return TSBCMSAdvancedSignatureValidity.savCertificateRevoked;
			if ((reason & 12) != 0)
				return TSBCMSAdvancedSignatureValidity.savCertificateExpired;
			if (validity == SBX509.TSBCertificateValidity.cvInvalid)
				return TSBCMSAdvancedSignatureValidity.savChainValidationFailed;
			return validity == SBX509.TSBCertificateValidity.cvOk ? TSBCMSAdvancedSignatureValidity.savValid : TSBCMSAdvancedSignatureValidity.savUntrustedCA;
		}

		/// <summary>True when a CRL of the message or of the signature, signed by the signer's issuer, lists the signer's certificate.</summary>
		private bool RevokedInCarriedCrls(SBCustomCertStorage.TElMemoryCertStorage known)
		{
			byte[] serial = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(m_Info.Certificate).SerialNumber.ToByteArray();
			List<SBCRL.TElCertificateRevocationList> crls = new List<SBCRL.TElCertificateRevocationList>(m_RevocationValues.m_CRLs);
			for (int i = 0; i < m_Message.CRLs.Count; i++)
				crls.Add(m_Message.CRLs.get_CRLs(i));
			foreach (SBX509.TElX509Certificate issuer in known.Certificates)
			{
				if (issuer.Certificate.SubjectName.Name != m_Info.Certificate.IssuerName.Name)
					continue;
				foreach (SBCRL.TElCertificateRevocationList crl in crls)
					if (crl.Validate(issuer) == 0)
						for (int i = 0; i < crl.Count; i++)
							if (System.Linq.Enumerable.SequenceEqual(crl.get_Items(i).SerialNumber, serial))
								return true;
			}
			return false;
		}

		public TElCMSCommitmentTypeIndication CommitmentTypeIndication { get; } = new TElCMSCommitmentTypeIndication();
		public bool UsePSS { get; set; }
		public void ClearTimestamps() { m_Timestamps.Clear(); }
		public void ClearCountersignatures() { }
		public void ClearValidationTimestamps() { }

		/// <summary>
		/// Signs the message's content with the certificate's private key (RSA PKCS#1 v1.5 over DigestAlgorithm),
		/// with the signing time and the ESS signing-certificate-v2 attribute; the certificate and the chain go
		/// into the message. The signed message replaces the new one. With remoteSign, the hash of the signed
		/// attributes goes to it instead and the signature value it gives back is taken (no private key needed).
		/// </summary>
		public void Sign(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage chain)
		{
			Sign(certificate, chain, null);
		}

		internal void Sign(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage chain, Func<byte[], byte[]> remoteSign)
		{
			if (m_Info != null)
				throw new InvalidOperationException("The signature is already made");
			if (UsePSS)
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			System.Security.Cryptography.X509Certificates.X509Certificate2 x = certificate.Certificate;
			if (!x.HasPrivateKey && remoteSign == null)
				x = FindWithPrivateKey(x.Thumbprint);
			if (x == null)
				throw new CryptographicException("The certificate has no private key");
			Org.BouncyCastle.Crypto.AsymmetricKeyParameter key = remoteSign != null ? null : Org.BouncyCastle.Security.DotNetUtilities.GetKeyPair((RSA)x.PrivateKey).Private;
			Org.BouncyCastle.X509.X509Certificate bcCert = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(x);
			string digestOid = SBConstants.__Global.GetOidByHashAlgorithm(DigestAlgorithm);
			if (digestOid == null)
				throw new NotSupportedException("Unsupported digest algorithm " + DigestAlgorithm);

			Org.BouncyCastle.Asn1.Asn1EncodableVector attrs = new Org.BouncyCastle.Asn1.Asn1EncodableVector();
			DateTime time = SigningTime == DateTime.MinValue ? DateTime.UtcNow : SigningTime.ToUniversalTime();
			attrs.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Cms.CmsAttributes.SigningTime,
				new Org.BouncyCastle.Asn1.DerSet(new Org.BouncyCastle.Asn1.Cms.Time(time))));
			byte[] certHash = System.Security.Cryptography.SHA256.Create().ComputeHash(x.RawData);
			Org.BouncyCastle.Asn1.X509.IssuerSerial issuerSerial = new Org.BouncyCastle.Asn1.X509.IssuerSerial(
				new Org.BouncyCastle.Asn1.X509.GeneralNames(new Org.BouncyCastle.Asn1.X509.GeneralName(bcCert.IssuerDN)),
				new Org.BouncyCastle.Asn1.DerInteger(bcCert.SerialNumber));
			Org.BouncyCastle.Asn1.Ess.SigningCertificateV2 signingCert = new Org.BouncyCastle.Asn1.Ess.SigningCertificateV2(
				new[] { new Org.BouncyCastle.Asn1.Ess.EssCertIDv2(certHash, issuerSerial) });
			attrs.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASigningCertificateV2,
				new Org.BouncyCastle.Asn1.DerSet(signingCert)));

			Org.BouncyCastle.Cms.CmsSignedDataGenerator gen = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
			if (remoteSign == null)
				gen.AddSigner(key, bcCert, Org.BouncyCastle.Cms.CmsSignedGenerator.EncryptionRsa, digestOid,
					new Org.BouncyCastle.Asn1.Cms.AttributeTable(attrs), null);
			else
				gen.AddSignerInfoGenerator(new Org.BouncyCastle.Cms.SignerInfoGeneratorBuilder()
					.WithSignedAttributeGenerator(new Org.BouncyCastle.Cms.DefaultSignedAttributeTableGenerator(new Org.BouncyCastle.Asn1.Cms.AttributeTable(attrs)))
					.Build(new nsoftware.SecureBlackbox.Cadessigner.ExternalSignatureFactory(remoteSign, digestOid), bcCert));
			List<Org.BouncyCastle.X509.X509Certificate> certs = new List<Org.BouncyCastle.X509.X509Certificate> { bcCert };
			if (chain != null)
				for (int i = 0; i < chain.Count; i++)
				{
					Org.BouncyCastle.X509.X509Certificate c = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(chain.get_Certificates(i).Certificate);
					if (!c.Equals(bcCert)) certs.Add(c);
				}
			gen.AddCertificates(Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection",
				new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(certs)));
			Org.BouncyCastle.Cms.CmsSignedData signed = gen.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(m_Message.NewContent), !m_Message.Detached);
			if (m_Message.Encoded != null)
			{
				// An opened message keeps its signers and certificates; the new signer is added after them.
				Org.BouncyCastle.Cms.CmsSignedData old = new Org.BouncyCastle.Cms.CmsSignedData(m_Message.Encoded);
				List<Org.BouncyCastle.Cms.SignerInformation> signers = new List<Org.BouncyCastle.Cms.SignerInformation>();
				foreach (Org.BouncyCastle.Cms.SignerInformation si in old.GetSignerInfos().GetSigners()) signers.Add(si);
				foreach (Org.BouncyCastle.Cms.SignerInformation si in signed.GetSignerInfos().GetSigners()) signers.Add(si);
				foreach (Org.BouncyCastle.X509.X509Certificate c in old.GetCertificates("Collection").GetMatches(null))
					if (!certs.Contains(c)) certs.Add(c);
				signed = Org.BouncyCastle.Cms.CmsSignedData.ReplaceSigners(old, new Org.BouncyCastle.Cms.SignerInformationStore(signers));
				signed = Org.BouncyCastle.Cms.CmsSignedData.ReplaceCertificatesAndCrls(signed,
					Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection", new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(certs)),
					old.GetCrls("Collection"), null);
			}
			m_Message.Reload(signed.GetEncoded());
		}

		/// <summary>
		/// The certificate with its private key from the personal store (the user's, then the machine's), as a
		/// certificate read from a Windows store reaches its key; null when no store has it with a key.
		/// </summary>
		internal static System.Security.Cryptography.X509Certificates.X509Certificate2 FindWithPrivateKey(string thumbprint)
		{
			foreach (System.Security.Cryptography.X509Certificates.StoreLocation location in new[] { System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine })
			{
				System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, location);
				try
				{
					store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly | System.Security.Cryptography.X509Certificates.OpenFlags.OpenExistingOnly);
					foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 c in store.Certificates.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByThumbprint, thumbprint, false))
						if (c.HasPrivateKey)
							return c;
				}
				catch (CryptographicException) { }
				finally { store.Close(); }
			}
			return null;
		}

		internal int Index { get { return m_Index; } }

		/// <summary>The signature value of the made signature (what a signature time-stamp covers).</summary>
		public byte[] Signature { get { return SignatureValueOf(m_Message.Encoded, m_Index); } }

		/// <summary>Adds the time-stamp token (a signature time-stamp, unsigned attribute id-aa-timeStampToken).</summary>
		public void AddTimestamp(byte[] token)
		{
			if (m_Info == null)
				throw new InvalidOperationException("The signature is not made yet");
			Org.BouncyCastle.Cms.CmsSignedData signed = new Org.BouncyCastle.Cms.CmsSignedData(m_Message.Encoded);
			List<Org.BouncyCastle.Cms.SignerInformation> signers = new List<Org.BouncyCastle.Cms.SignerInformation>();
			int i = 0;
			foreach (Org.BouncyCastle.Cms.SignerInformation si in signed.GetSignerInfos().GetSigners())
			{
				Org.BouncyCastle.Cms.SignerInformation s = si;
				if (i++ == m_Index)
				{
					Org.BouncyCastle.Asn1.Asn1EncodableVector v = si.UnsignedAttributes != null ? si.UnsignedAttributes.ToAsn1EncodableVector() : new Org.BouncyCastle.Asn1.Asn1EncodableVector();
					v.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASignatureTimeStampToken,
						new Org.BouncyCastle.Asn1.DerSet(Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(token))));
					s = Org.BouncyCastle.Cms.SignerInformation.ReplaceUnsignedAttributes(si, new Org.BouncyCastle.Asn1.Cms.AttributeTable(v));
				}
				signers.Add(s);
			}
			signed = Org.BouncyCastle.Cms.CmsSignedData.ReplaceSigners(signed, new Org.BouncyCastle.Cms.SignerInformationStore(signers));
			m_Message.Reload(signed.GetEncoded());
		}

		public void Dispose() { }
	}

	/// <summary>The commitment-type-indication attribute to add (kept only).</summary>
	public class TElCMSCommitmentTypeIndication
	{
		public bool Included { get; set; }
		public bool ProofOfOrigin { get; set; }
		public bool ProofOfCreation { get; set; }
	}

	/// <summary>The same attribute as TElCMSSigningCertificate (v2 names it so).</summary>
	public class TElCMSSigningCertificateV2 : TElCMSSigningCertificate
	{
	}
}
