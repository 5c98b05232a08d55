// Stand-in for SecureBlackbox for .NET: the CMS/CAdES, CRL, OCSP, certificate validator, PDF and distributed
// cryptography (SBDC*) classes that 041's signing core names. Only the members the code calls. Real work: a CMS/CAdES
// signature is read on .NET's SignedCms (SBCMSMessage.cs); CRLs (TElCertificateRevocationList) and OCSP responses
// are read and their signatures checked with BouncyCastle; TElHTTPOCSPClient asks a responder over HTTP. Members that
// the code names but none of its jobs runs through (CAdES upgrade beyond -T, SBDC distributed signing, the ASN.1 path
// processor, RSA hash signing) throw NotSupportedException("not in the SecureBlackbox stand-in").
// No licensing: nothing here checks a key; the runtime key the code sets is only stored (TSBControlBase).
using System;
using System.Linq;

namespace SBCAdES
{
	public delegate void TSBCAdESBeforeSignEvent(object Sender, SBCMS.TElCMSSignature Signature, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain);
	public delegate void TSBCAdESRemoteSignEvent(object Sender, byte[] Hash, ref byte[] SignedHash);

	/// <summary>CAdES creation (BES, and -T with an HTTP time-stamp client) of a CMS signature and its validation; the other upgrades throw.</summary>
	public class TElCAdESSignatureProcessor : SBBaseClasses.TSBControlBase
	{
		private readonly SBCMS.TElCMSSignature m_Signature;

		public TElCAdESSignatureProcessor(SBCMS.TElCMSSignature signature) { m_Signature = signature; }

		public bool RemoteSigningMode { get; set; }
		public bool AddReferenceToSigningCert { get; set; }
		public bool ForceSigningCertificateV2 { get; set; }
		public DateTime ValidationMoment { get; set; }
		public bool ForceCompleteChainValidation { get; set; }
		public bool IgnoreChainValidationErrors { get; set; }
		public bool PerformRevocationCheck { get; set; }
		public bool OfflineMode { get; set; }
		public bool DeepTimestampValidation { get; set; }
		public bool DeepCountersignatureValidation { get; set; }
		public bool ReportInvalidTimestamps { get; set; }
		public event TSBCAdESBeforeSignEvent OnBeforeSign;
		public event TSBCAdESRemoteSignEvent OnRemoteSign;

		public void CreateExtendedBES(SBX509.TElX509Certificate certificate) { CreateExtendedBES(certificate, null, null); }

		/// <summary>
		/// Makes the signature (CAdES-BES with signing time and ESS signing-certificate-v2) with the certificate's
		/// private key, after OnBeforeSign; in RemoteSigningMode the hash of the signed attributes goes to OnRemoteSign,
		/// whose signed hash (the PKCS#1 v1.5 signature value) is taken.
		/// </summary>
		public void CreateExtendedBES(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage chain, byte[] contentType)
		{
			if (certificate == null)
				throw new ArgumentNullException("certificate");
			OnBeforeSign?.Invoke(this, m_Signature, certificate, chain);
			if (!RemoteSigningMode)
				m_Signature.Sign(certificate, chain);
			else
				m_Signature.Sign(certificate, chain, hash =>
				{
					byte[] signedHash = null;
					OnRemoteSign?.Invoke(this, hash, ref signedHash);
					if (signedHash == null || signedHash.Length == 0)
						throw new System.Security.Cryptography.CryptographicException("The remote signature is empty");
					return signedHash;
				});
		}

		/// <summary>Adds a signature time-stamp from the authority over the hash of the signature value (CAdES-T).</summary>
		public void UpgradeToT(SBTSPCommon.TElTSPClass tspClient)
		{
			SBHTTPTSPClient.TElHTTPTSPClient client = tspClient as SBHTTPTSPClient.TElHTTPTSPClient;
			if (client == null)
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			SBCMS.TElSignedCMSMessage message = m_Signature.GetSignedCMSMessage();
			SBCMS.TElCMSSignature made = message.get_Signatures(m_Signature.Index);
			string oid = SBConstants.__Global.GetOidByHashAlgorithm(client.HashAlgorithm);
			byte[] hash;
			using (System.Security.Cryptography.HashAlgorithm h = System.Security.Cryptography.HashAlgorithm.Create(new System.Security.Cryptography.Oid(oid).FriendlyName))
				hash = h.ComputeHash(made.Signature);
			int serverResult = 0, failureInfo = 0;
			byte[] token = null;
			int result = client.Timestamp(hash, ref serverResult, ref failureInfo, ref token);
			if (result != 0)
				throw new System.Security.Cryptography.CryptographicException("Time-stamp request failed: " + result);
			made.AddTimestamp(token);
		}
		public void UpgradeToXL(SBTSPCommon.TElTSPClass tspClient) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		/// <summary>
		/// The signature value against the signer's certificate (and an attached content); unless IgnoreChainValidationErrors,
		/// also the certificate's chain at the ValidationMoment (TElCMSSignature.Validate, avtBES).
		/// </summary>
		public TSBCAdESSignatureValidity Validate()
		{
			SBCMS.TSBCMSAdvancedValidationType type = IgnoreChainValidationErrors ? SBCMS.TSBCMSAdvancedValidationType.avtNone : SBCMS.TSBCMSAdvancedValidationType.avtBES;
			return m_Signature.Validate(null, type) == SBCMS.TSBCMSAdvancedSignatureValidity.savValid ? TSBCAdESSignatureValidity.esvValid : TSBCAdESSignatureValidity.esvInvalid;
		}
	}
	public enum TSBCAdESSignatureValidity { esvValid, esvInvalid }
}

namespace SBPKICommon
{
	/// <summary>OCSPResponseStatus of RFC 6960.</summary>
	public enum OCSPResponseStatus { osSuccessful = 0, osMalformedRequest = 1, osInternalError = 2, osTryLater = 3, osSigRequired = 5, osUnauthorized = 6 }
	// The numbers follow Telvovio's GCertificateInvalidityReason, to which 041 casts a failed OCSP check
	// (bad data 1, invalid signature 16, unknown CA 32, not verified 256).
	public enum TSBCMSSignatureValidity { csvValid = 0, csvOK = 0, csvInvalid = 1, csvInvalidData = 1, csvInvalidSignature = 16, csvSignerNotFound = 32, csvCannotVerify = 256, csvGeneralFailure = 256 }
}

namespace SBCRL
{
	/// <summary>One revoked certificate of a CRL.</summary>
	public class TElRevocationItem
	{
		public byte[] SerialNumber;
		public DateTime RevocationDate;
		public TElCRLEntryExtensions Extensions = new TElCRLEntryExtensions();

		internal TElRevocationItem(Org.BouncyCastle.X509.X509CrlEntry entry)
		{
			SerialNumber = entry.SerialNumber.ToByteArray();
			RevocationDate = DateTime.SpecifyKind(entry.RevocationDate, DateTimeKind.Utc);
			Org.BouncyCastle.Asn1.Asn1OctetString reason = entry.GetExtensionValue(Org.BouncyCastle.Asn1.X509.X509Extensions.ReasonCode);
			if (reason != null)
				Extensions.ReasonCode = new TElReasonCodeExtension { Reason = SBStandIn.DerNode.ReadAll(reason.GetOctets())[0].Content[0] };
		}
	}
	/// <summary>Base of a CRL; the X.509 CRL below is the only kind.</summary>
	public abstract class TElAbstractCRL
	{
		public abstract DateTime ThisUpdate { get; }
		public abstract DateTime NextUpdate { get; }
		public abstract TElCRLExtensions Extensions { get; }
		/// <summary>Takes over the other CRL.</summary>
		public abstract void Assign(TElAbstractCRL source);
	}

	/// <summary>An X.509 CRL (RFC 5280), read with BouncyCastle: dates, issuer, entries, extensions, signature check.</summary>
	public class TElCertificateRevocationList : TElAbstractCRL, System.IDisposable
	{
		private byte[] m_Binary;
		private Org.BouncyCastle.X509.X509Crl m_Crl;
		private readonly System.Collections.Generic.List<TElRevocationItem> m_Items = new System.Collections.Generic.List<TElRevocationItem>();

		internal static TElCertificateRevocationList FromBinary(byte[] binary)
		{
			TElCertificateRevocationList crl = new TElCertificateRevocationList();
			crl.LoadFromBuffer(binary);
			return crl;
		}

		public bool UseLegacyLoadMode { get; set; }
		public bool UseDelayedLoad { get; set; }

		/// <summary>Takes a DER CRL; 0 on success, 1 when the bytes are no CRL.</summary>
		public int LoadFromBuffer(byte[] buffer)
		{
			try
			{
				m_Crl = new Org.BouncyCastle.X509.X509CrlParser().ReadCrl(buffer);
			}
			catch (System.Exception)
			{
				m_Crl = null;
			}
			if (m_Crl == null)
				return 1;
			m_Binary = m_Crl.GetEncoded();
			m_Items.Clear();
			System.Collections.ICollection entries = m_Crl.GetRevokedCertificates();
			if (entries != null)
				foreach (Org.BouncyCastle.X509.X509CrlEntry entry in entries)
					m_Items.Add(new TElRevocationItem(entry));
			return 0;
		}

		/// <summary>Reads a PEM CRL from the stream; 0 on success.</summary>
		public int LoadFromStreamPEM(System.IO.Stream stream, string passphrase, int count)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			stream.CopyTo(ms);
			return LoadFromBuffer(ms.ToArray());
		}

		public byte[] CRLBinary { get { return m_Binary; } }

		public override void Assign(TElAbstractCRL source)
		{
			TElCertificateRevocationList crl = source as TElCertificateRevocationList;
			if (crl == null || crl.m_Binary == null)
				throw new ArgumentException("Only a loaded X.509 CRL can be assigned");
			LoadFromBuffer(crl.m_Binary);
		}
		public int CRLSize { get { return m_Binary == null ? 0 : m_Binary.Length; } }

		public void SaveToBuffer(out byte[] buffer)
		{
			buffer = m_Binary == null ? null : (byte[])m_Binary.Clone();
		}

		public int Count { get { return m_Items.Count; } }
		public TElRevocationItem get_Items(int index) { return m_Items[index]; }
		public override DateTime ThisUpdate { get { return DateTime.SpecifyKind(m_Crl.ThisUpdate, DateTimeKind.Utc); } }
		public override DateTime NextUpdate { get { return m_Crl.NextUpdate == null ? DateTime.MinValue : DateTime.SpecifyKind(m_Crl.NextUpdate.Value, DateTimeKind.Utc); } }
		public byte[] Signature { get { return m_Crl.GetSignature(); } }

		public SBRDN.TElRelativeDistinguishedName Issuer
		{
			get { return m_Crl == null ? null : new SBRDN.TElRelativeDistinguishedName(new System.Security.Cryptography.X509Certificates.X500DistinguishedName(m_Crl.IssuerDN.GetEncoded())); }
		}

		public override TElCRLExtensions Extensions
		{
			get { return m_Crl == null ? null : new TElCRLExtensions(m_Crl); }
		}

		/// <summary>Checks the CRL's signature with the issuer's certificate: 0 when it verifies, else a non-zero error.</summary>
		public int Validate(SBX509.TElX509Certificate issuer)
		{
			try
			{
				Org.BouncyCastle.X509.X509Certificate cert = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(issuer.CertificateBinary);
				m_Crl.Verify(cert.GetPublicKey());
				return 0;
			}
			catch (System.Exception)
			{
				return 1;
			}
		}

		/// <summary>The certificate is on the list (revoked).</summary>
		public bool IsPresent(SBX509.TElX509Certificate certificate)
		{
			return m_Crl != null && m_Crl.IsRevoked(new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(certificate.CertificateBinary));
		}

		public void Dispose() { }
	}

	/// <summary>The CRL number extension (2.5.29.20) as its big-endian bytes.</summary>
	public class TElCRLNumberExtension
	{
		public byte[] BinaryNumber;

		/// <summary>The number as an integer (its low 31 bits for a longer number).</summary>
		public int Number
		{
			get
			{
				int v = 0;
				if (BinaryNumber != null)
					foreach (byte b in BinaryNumber)
						v = ((v << 8) | b) & 0x7FFFFFFF;
				return v;
			}
		}
	}

	/// <summary>The reason code extension of a CRL entry (2.5.29.21).</summary>
	public class TElReasonCodeExtension
	{
		public int Reason;
	}

	public class TElCRLEntryExtensions
	{
		public TElReasonCodeExtension ReasonCode;
	}

	/// <summary>The extensions of a CRL: authority key identifier, CRL number and the others as they are.</summary>
	public class TElCRLExtensions
	{
		private readonly System.Collections.Generic.List<SBX509Ext.TElCustomExtension> m_Others = new System.Collections.Generic.List<SBX509Ext.TElCustomExtension>();

		public SBX509Ext.TElAuthorityKeyIdentifierExtension AuthorityKeyIdentifier;
		public TElCRLNumberExtension CRLNumber;

		internal TElCRLExtensions(Org.BouncyCastle.X509.X509Crl crl)
		{
			foreach (string oid in crl.GetNonCriticalExtensionOids().Cast<string>().Concat(crl.GetCriticalExtensionOids().Cast<string>()))
			{
				// The extension value is an OCTET STRING around the extension's own DER.
				byte[] value = SBStandIn.DerNode.ReadAll(crl.GetExtensionValue(new Org.BouncyCastle.Asn1.DerObjectIdentifier(oid)).GetEncoded())[0].Content;
				if (oid == "2.5.29.35")
				{
					// AuthorityKeyIdentifier ::= SEQUENCE { keyIdentifier [0], authorityCertIssuer [1], authorityCertSerialNumber [2] }
					AuthorityKeyIdentifier = new SBX509Ext.TElAuthorityKeyIdentifierExtension();
					foreach (SBStandIn.DerNode n in SBStandIn.DerNode.ReadAll(value)[0].Children)
					{
						if (n.TagNumber == 0) AuthorityKeyIdentifier.KeyIdentifier = n.Content;
						else if (n.TagNumber == 2) AuthorityKeyIdentifier.AuthorityCertSerial = n.Content;
					}
				}
				else if (oid == "2.5.29.20")
					CRLNumber = new TElCRLNumberExtension { BinaryNumber = SBStandIn.DerNode.ReadAll(value)[0].Content };
				else
					m_Others.Add(new SBX509Ext.TElCustomExtension { OID = SBStandIn.DerNode.OidFromString(oid), Value = value, Critical = crl.GetCriticalExtensionOids().Contains(oid) });
			}
		}

		public int OtherCount { get { return m_Others.Count; } }
		public SBX509Ext.TElCustomExtension get_OtherExtensions(int index) { return m_Others[index]; }
	}
}

namespace SBCRLStorage
{
	public class TElMemoryCRLStorage : SBBaseClasses.TSBControlBase, System.IDisposable
	{
		private readonly System.Collections.Generic.List<SBCRL.TElCertificateRevocationList> m_CRLs = new System.Collections.Generic.List<SBCRL.TElCertificateRevocationList>();

		public int Count { get { return m_CRLs.Count; } }
		public SBCRL.TElCertificateRevocationList get_CRLs(int index) { return m_CRLs[index]; }
		public int Add(SBCRL.TElCertificateRevocationList crl) { m_CRLs.Add(crl); return m_CRLs.Count - 1; }
		public override void Dispose() { }
	}
	/// <summary>Base of a CRL retriever that the validator asks for the CRL at a location.</summary>
	public class TElCustomCRLRetriever : IDisposable
	{
		public virtual SBCRL.TElAbstractCRL GetCRL(SBX509.TElX509Certificate ACertificate, SBX509.TElX509Certificate CACertificate, SBX509Ext.TSBGeneralName NameType, string Location) { return null; }
		public virtual bool Supports(SBX509Ext.TSBGeneralName NameType, string Location) { return false; }
		public virtual void Dispose() { }
	}
}

namespace SBOCSPClient
{
	public enum TElOCSPCertificateStatus { csGood = 0, csRevoked = 1, csUnknown = 2 }

	/// <summary>An OCSP response (RFC 6960), read with BouncyCastle: its basic response, single responses and signature.</summary>
	public class TElOCSPResponse : System.IDisposable
	{
		private byte[] m_Data;
		private Org.BouncyCastle.Ocsp.BasicOcspResp m_Basic;
		private readonly System.Collections.Generic.List<TElOCSPSingleResponse> m_Responses = new System.Collections.Generic.List<TElOCSPSingleResponse>();

		/// <summary>Loads the DER response; 0 on success, else a non-zero error (malformed data, or a response without a basic response).</summary>
		public int Load(byte[] buffer, int startIndex, int size)
		{
			m_Responses.Clear();
			m_Basic = null;
			m_Data = new byte[size];
			System.Array.Copy(buffer, startIndex, m_Data, 0, size);
			Org.BouncyCastle.Ocsp.OcspResp resp = new Org.BouncyCastle.Ocsp.OcspResp(m_Data);
			m_Basic = resp.GetResponseObject() as Org.BouncyCastle.Ocsp.BasicOcspResp;
			if (m_Basic == null)
				return 1;
			foreach (Org.BouncyCastle.Ocsp.SingleResp single in m_Basic.Responses)
				m_Responses.Add(new TElOCSPSingleResponse(single));
			return 0;
		}

		/// <summary>Writes the loaded response at startIndex, growing the buffer when it is too small; size gets the length.</summary>
		public bool Save(ref byte[] buffer, int startIndex, ref int size)
		{
			int len = m_Data == null ? 0 : m_Data.Length;
			if (buffer == null || buffer.Length < startIndex + len)
				System.Array.Resize(ref buffer, startIndex + len);
			if (len > 0)
				System.Array.Copy(m_Data, 0, buffer, startIndex, len);
			size = len;
			return true;
		}

		public System.DateTime ProducedAt
		{
			get { return m_Basic == null ? System.DateTime.MinValue : System.DateTime.SpecifyKind(m_Basic.ProducedAt, System.DateTimeKind.Utc); }
		}

		public int ResponseCount { get { return m_Responses.Count; } }

		public TElOCSPSingleResponse get_Responses(int index) { return m_Responses[index]; }

		/// <summary>Checks the response's signature with the responder certificate it carries.</summary>
		public SBPKICommon.TSBCMSSignatureValidity Validate()
		{
			if (m_Basic == null)
				return SBPKICommon.TSBCMSSignatureValidity.csvInvalidData;
			Org.BouncyCastle.X509.X509Certificate[] certs = m_Basic.GetCerts();
			if (certs == null || certs.Length == 0)
				return SBPKICommon.TSBCMSSignatureValidity.csvSignerNotFound;
			foreach (Org.BouncyCastle.X509.X509Certificate cert in certs)
			{
				try
				{
					if (m_Basic.Verify(cert.GetPublicKey()))
						return SBPKICommon.TSBCMSSignatureValidity.csvValid;
				}
				catch (System.Exception)
				{
					return SBPKICommon.TSBCMSSignatureValidity.csvCannotVerify;
				}
			}
			return SBPKICommon.TSBCMSSignatureValidity.csvInvalidSignature;
		}

		public void Dispose() { }
	}

	/// <summary>The status of one certificate in an OCSP response.</summary>
	public class TElOCSPSingleResponse
	{
		private readonly Org.BouncyCastle.Ocsp.SingleResp m_Resp;

		internal TElOCSPSingleResponse(Org.BouncyCastle.Ocsp.SingleResp resp)
		{
			m_Resp = resp;
		}

		public byte[] SerialNumber { get { return m_Resp.GetCertID().SerialNumber.ToByteArray(); } }

		public TElOCSPCertificateStatus CertStatus
		{
			get
			{
				object status = m_Resp.GetCertStatus();
				if (status == null) return TElOCSPCertificateStatus.csGood;
				if (status is Org.BouncyCastle.Ocsp.RevokedStatus) return TElOCSPCertificateStatus.csRevoked;
				return TElOCSPCertificateStatus.csUnknown;
			}
		}

		/// <summary>The revocation reason as a flag set: bit n for RFC 5280 reason code n; 0 when not revoked.</summary>
		public int RevocationReasons
		{
			get
			{
				Org.BouncyCastle.Ocsp.RevokedStatus revoked = m_Resp.GetCertStatus() as Org.BouncyCastle.Ocsp.RevokedStatus;
				if (revoked == null) return 0;
				return 1 << (revoked.HasRevocationReason ? revoked.RevocationReason : 0);
			}
		}

		public System.DateTime RevocationTime
		{
			get
			{
				Org.BouncyCastle.Ocsp.RevokedStatus revoked = m_Resp.GetCertStatus() as Org.BouncyCastle.Ocsp.RevokedStatus;
				return revoked == null ? System.DateTime.MinValue : System.DateTime.SpecifyKind(revoked.RevocationTime, System.DateTimeKind.Utc);
			}
		}

		public System.DateTime ThisUpdate { get { return System.DateTime.SpecifyKind(m_Resp.ThisUpdate, System.DateTimeKind.Utc); } }

		/// <summary>The next update; an early placeholder date (year 1899) when the response names none.</summary>
		public System.DateTime NextUpdate
		{
			get
			{
				Org.BouncyCastle.Utilities.Date.DateTimeObject next = m_Resp.NextUpdate;
				return next == null ? new System.DateTime(1899, 12, 30) : System.DateTime.SpecifyKind(next.Value, System.DateTimeKind.Utc);
			}
		}
	}
}

namespace SBOCSPStorage
{
	public class TElOCSPResponseStorage : System.IDisposable
	{
		private readonly System.Collections.Generic.List<SBOCSPClient.TElOCSPResponse> m_Responses = new System.Collections.Generic.List<SBOCSPClient.TElOCSPResponse>();

		public int Count { get { return m_Responses.Count; } }
		public SBOCSPClient.TElOCSPResponse get_Responses(int index) { return m_Responses[index]; }
		public int Add(SBOCSPClient.TElOCSPResponse response) { m_Responses.Add(response); return m_Responses.Count - 1; }
		public void Dispose() { }
	}
}

namespace SBHTTPOCSPClient
{
	/// <summary>
	/// An OCSP client over HTTP (RFC 6960 POST): asks the responder at URL about the certificates of CertStorage,
	/// their issuers taken from IssuerCertStorage; BouncyCastle builds the request. An unsigned request only.
	/// </summary>
	public class TElHTTPOCSPClient : SBOCSPClient.TElOCSPClient
	{
		public SBHTTPSClient.TElHTTPSClient HTTPClient { get; set; }
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }
		public SBCustomCertStorage.TElCustomCertStorage IssuerCertStorage { get; set; }
		public SBCustomCertStorage.TElCustomCertStorage SigningCertStorage { get; set; }
		public int HashAlgorithm { get; set; }
		public bool IncludeCertificates { get; set; }
		public bool IncludeSignature { get; set; }
		public string URL { get; set; }

		/// <summary>
		/// Sends the request; 0 with the responder's reply in reply and its response status in serverResult, else
		/// the HTTP status (or -1 when no answer came).
		/// </summary>
		public int PerformRequest(ref short serverResult, ref byte[] reply)
		{
			if (IncludeSignature)
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			Org.BouncyCastle.Ocsp.OcspReqGenerator gen = new Org.BouncyCastle.Ocsp.OcspReqGenerator();
			Org.BouncyCastle.X509.X509CertificateParser parser = new Org.BouncyCastle.X509.X509CertificateParser();
			for (int i = 0; i < CertStorage.Count; i++)
			{
				Org.BouncyCastle.X509.X509Certificate cert = parser.ReadCertificate(CertStorage.get_Certificates(i).CertificateBinary);
				Org.BouncyCastle.X509.X509Certificate issuer = null;
				for (int j = 0; IssuerCertStorage != null && j < IssuerCertStorage.Count; j++)
				{
					Org.BouncyCastle.X509.X509Certificate candidate = parser.ReadCertificate(IssuerCertStorage.get_Certificates(j).CertificateBinary);
					if (candidate.SubjectDN.Equivalent(cert.IssuerDN))
						issuer = candidate;
				}
				if (issuer == null)
					return -1;
				gen.AddRequest(new Org.BouncyCastle.Ocsp.CertificateID(Org.BouncyCastle.Ocsp.CertificateID.HashSha1, issuer, cert.SerialNumber));
			}
			byte[] request = gen.Generate().GetEncoded();

			System.Net.HttpWebRequest web = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
			web.Method = "POST";
			web.ContentType = "application/ocsp-request";
			web.Accept = "application/ocsp-response";
			if (HTTPClient != null)
			{
				System.Net.IWebProxy proxy = HTTPClient.GetProxy();
				if (proxy != null) web.Proxy = proxy;
				HTTPClient.RaiseSendData(request);
			}
			try
			{
				using (System.IO.Stream rs = web.GetRequestStream())
					rs.Write(request, 0, request.Length);
				using (System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)web.GetResponse())
				using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
				{
					resp.GetResponseStream().CopyTo(ms);
					reply = ms.ToArray();
				}
			}
			catch (System.Net.WebException ex)
			{
				System.Net.HttpWebResponse resp = ex.Response as System.Net.HttpWebResponse;
				return resp == null ? -1 : (int)resp.StatusCode;
			}
			serverResult = (short)new Org.BouncyCastle.Ocsp.OcspResp(reply).Status;
			return 0;
		}
	}
}

namespace SBCertValidator
{
	public delegate void TSBBeforeCRLRetrieverUseEvent(object Sender, SBX509.TElX509Certificate Certificate, SBX509.TElX509Certificate CACertificate, SBX509Ext.TSBGeneralName NameType, string Location, ref SBCRLStorage.TElCustomCRLRetriever Retriever);
	public delegate void TSBBeforeCertificateRetrieverUseEvent(object Sender, SBX509.TElX509Certificate Certificate, SBX509Ext.TSBGeneralName NameType, string Location, ref SBCertRetriever.TElCustomCertificateRetriever Retriever);
	public delegate void TSBBeforeOCSPClientUseEvent(object Sender, SBX509.TElX509Certificate Certificate, SBX509.TElX509Certificate CACertificate, string OCSPLocation, ref SBOCSPClient.TElOCSPClient OCSPClient);

	/// <summary>What the validator wrote while it ran.</summary>
	public class TElValidatorLog
	{
		public readonly System.Text.StringBuilder Builder = new System.Text.StringBuilder();
		public string Text { get { return Builder.ToString(); } }
	}
	public class TElValidatorLogger
	{
		public readonly TElValidatorLog Log = new TElValidatorLog();
	}

	/// <summary>
	/// Validates a certificate's chain with X509Chain over the known and trusted certificates given to it
	/// (and the system stores when UseSystemStorages). Revocation, when CheckCRL or CheckOCSP is on and not OfflineMode:
	/// with an OnBeforeCRLRetrieverUse handler, by the CRLs of each certificate's distribution points that the retriever it
	/// hands back gets (CheckCRL; self-signed roots are not checked); without one, online by .NET.
	/// </summary>
	public class TElX509CertificateValidator : SBBaseClasses.TSBControlBase
	{
		private readonly SBCustomCertStorage.TElMemoryCertStorage m_Known = new SBCustomCertStorage.TElMemoryCertStorage();
		private readonly SBCustomCertStorage.TElMemoryCertStorage m_Trusted = new SBCustomCertStorage.TElMemoryCertStorage();

		public bool CheckCRL { get; set; } = true;
		public bool CheckOCSP { get; set; } = true;
		public bool OfflineMode { get; set; }
		public bool MandatoryCRLCheck { get; set; }
		public bool MandatoryRevocationCheck { get; set; }
		public bool ForceCompleteChainValidationForTrusted { get; set; }
		public bool ForceRevocationCheckForRoot { get; set; }
		public bool CacheValidationResults { get; set; } = true;
		public bool UseSystemStorages { get; set; } = true;
		public TElValidatorLogger InternalLogger { get; } = new TElValidatorLogger();

		public event TSBAfterCRLUseEvent OnAfterCRLUse;
		public event TSBBeforeCRLRetrieverUseEvent OnBeforeCRLRetrieverUse;
		public event TSBBeforeCertificateRetrieverUseEvent OnBeforeCertificateRetrieverUse;
		public event TSBBeforeOCSPClientUseEvent OnBeforeOCSPClientUse;
		/// <summary>Only kept (the PDF handlers that set them do not validate here): X509Chain decides the trust.</summary>
		public bool ImplicitlyTrustSelfSignedCertificates { get; set; }
		public bool IgnoreSystemTrust { get; set; }
		public bool MandatoryOCSPCheck { get; set; }

		/// <summary>Takes the system stores (UseSystemStorages), as X509Chain reads them.</summary>
		public void InitializeWinStorages() { UseSystemStorages = true; }

		public void AddKnownCertificates(SBCustomCertStorage.TElCustomCertStorage storage)
		{
			for (int i = 0; i < storage.Count; i++) m_Known.Add(storage.get_Certificates(i), false);
		}

		public void AddTrustedCertificates(SBCustomCertStorage.TElCustomCertStorage storage)
		{
			for (int i = 0; i < storage.Count; i++) m_Trusted.Add(storage.get_Certificates(i), false);
		}

		/// <summary>
		/// validity: cvOk when the chain ends in a trusted certificate, cvSelfSigned for an untrusted
		/// self-signed certificate, cvInvalid when the certificate is out of its time or a signature/revocation
		/// check fails, cvChainUnvalidated when no trusted root is reached. reason: the GCertificateInvalidityReason bits.
		/// </summary>
		/// <summary>The same check; the stand-in keeps no certificate cache to reset.</summary>
		public void Validate(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage additionalCertificates, bool completeChainValidation, bool resetCertificateCache, DateTime validityMoment, ref SBX509.TSBCertificateValidity validity, ref int reason)
		{
			Validate(certificate, additionalCertificates, completeChainValidation, validityMoment, ref validity, ref reason);
		}

		public void Validate(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage additionalCertificates, bool completeChainValidation, DateTime validityMoment, ref SBX509.TSBCertificateValidity validity, ref int reason)
		{
			reason = 0;
			System.Security.Cryptography.X509Certificates.X509Certificate2 cert = certificate.Certificate;
			using (System.Security.Cryptography.X509Certificates.X509Chain chain = new System.Security.Cryptography.X509Certificates.X509Chain(!UseSystemStorages ? false : true))
			{
				bool online = (CheckCRL || CheckOCSP) && !OfflineMode && OnBeforeCRLRetrieverUse == null;
				chain.ChainPolicy.RevocationMode = online ? System.Security.Cryptography.X509Certificates.X509RevocationMode.Online : System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
				chain.ChainPolicy.RevocationFlag = completeChainValidation ? System.Security.Cryptography.X509Certificates.X509RevocationFlag.EntireChain : System.Security.Cryptography.X509Certificates.X509RevocationFlag.EndCertificateOnly;
				chain.ChainPolicy.VerificationFlags = System.Security.Cryptography.X509Certificates.X509VerificationFlags.AllowUnknownCertificateAuthority;
				if (validityMoment != DateTime.MinValue) chain.ChainPolicy.VerificationTime = validityMoment.ToLocalTime();
				foreach (SBX509.TElX509Certificate c in m_Known.Certificates) chain.ChainPolicy.ExtraStore.Add(c.Certificate);
				foreach (SBX509.TElX509Certificate c in m_Trusted.Certificates) chain.ChainPolicy.ExtraStore.Add(c.Certificate);
				if (additionalCertificates != null)
					foreach (SBX509.TElX509Certificate c in additionalCertificates.Certificates) chain.ChainPolicy.ExtraStore.Add(c.Certificate);
				// the system stores are the user's as well as the machine's (X509Chain reads the machine's here)
				System.Security.Cryptography.X509Certificates.X509Certificate2Collection userRoots = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection();
				if (UseSystemStorages)
					using (System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.Root, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser))
					{
						store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
						userRoots.AddRange(store.Certificates);
						chain.ChainPolicy.ExtraStore.AddRange(userRoots);
					}
				chain.Build(cert);

				foreach (System.Security.Cryptography.X509Certificates.X509ChainStatus st in chain.ChainStatus)
				{
					InternalLogger.Log.Builder.AppendLine(st.Status + ": " + st.StatusInformation);
					switch (st.Status)
					{
						case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotTimeValid:
							reason |= validityMoment < cert.NotBefore.ToUniversalTime() ? 4 : 8; break;
						case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.Revoked:
							reason |= 2; break;
						case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotSignatureValid:
							reason |= 16; break;
						case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.RevocationStatusUnknown:
						case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.OfflineRevocation:
							if (MandatoryRevocationCheck || MandatoryCRLCheck) reason |= 128; break;
						case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotValidForUsage:
							reason |= 1024; break;
					}
				}
				if (CheckCRL && !OfflineMode && OnBeforeCRLRetrieverUse != null)
					for (int i = 0; i + 1 < chain.ChainElements.Count && (i == 0 || completeChainValidation); i++)
						reason |= CheckByCRL(chain.ChainElements[i].Certificate, chain.ChainElements[i + 1].Certificate);
				System.Security.Cryptography.X509Certificates.X509Certificate2 root = chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
				bool trusted = false;
				foreach (SBX509.TElX509Certificate c in m_Trusted.Certificates)
					if (c.Certificate.Thumbprint == root.Thumbprint) trusted = true;
				if (!trusted && UseSystemStorages)
					trusted = userRoots.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByThumbprint, root.Thumbprint, false).Count > 0 || System.Array.TrueForAll(chain.ChainStatus, st => st.Status != System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.UntrustedRoot && st.Status != System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.PartialChain);
				bool rootSelfSigned = root.Subject == root.Issuer;

				if (reason != 0)
					validity = SBX509.TSBCertificateValidity.cvInvalid;
				else if (trusted && rootSelfSigned)
					validity = SBX509.TSBCertificateValidity.cvOk;
				else if (chain.ChainElements.Count == 1 && rootSelfSigned)
					validity = SBX509.TSBCertificateValidity.cvSelfSigned;
				else
				{
					reason |= 32;
					validity = SBX509.TSBCertificateValidity.cvChainUnvalidated;
				}
			}
		}

		/// <summary>
		/// The certificate against the first CRL of its distribution points that the handler's retriever gets and the CA
		/// signed: 2 (revoked) when it lists the certificate, 0 when not; 128 when none is had and the check is mandatory.
		/// </summary>
		private int CheckByCRL(System.Security.Cryptography.X509Certificates.X509Certificate2 cert, System.Security.Cryptography.X509Certificates.X509Certificate2 caCert)
		{
			SBX509.TElX509Certificate certificate = new SBX509.TElX509Certificate(), ca = new SBX509.TElX509Certificate();
			certificate.FromX509Certificate2(cert);
			ca.FromX509Certificate2(caCert);
			SBX509Ext.TElCRLDistributionPointsExtension points = certificate.Extensions.CRLDistributionPoints;
			for (int i = 0; i < points.Count; i++)
				for (int j = 0; j < points.get_DistributionPoints(i).Name.Count; j++)
				{
					SBX509Ext.TElGeneralName name = points.get_DistributionPoints(i).Name.get_Names(j);
					SBCRLStorage.TElCustomCRLRetriever retriever = null;
					OnBeforeCRLRetrieverUse(this, certificate, ca, name.NameType, name.UniformResourceIdentifier, ref retriever);
					SBCRL.TElCertificateRevocationList crl = retriever != null && retriever.Supports(name.NameType, name.UniformResourceIdentifier)
						? retriever.GetCRL(certificate, ca, name.NameType, name.UniformResourceIdentifier) as SBCRL.TElCertificateRevocationList : null;
					if (crl == null || crl.Validate(ca) != 0)
						continue;
					OnAfterCRLUse?.Invoke(this, certificate, ca, crl);
					return crl.IsPresent(certificate) ? 2 : 0;
				}
			return MandatoryCRLCheck || MandatoryRevocationCheck ? 128 : 0;
		}
	}
	public delegate void TSBAfterCRLUseEvent(object Sender, SBX509.TElX509Certificate Certificate, SBX509.TElX509Certificate CACertificate, SBCRL.TElAbstractCRL CRL);
}

namespace SBWinCertStorage
{
	/// <summary>The names of the system stores to read; EndUpdate loads their certificates (user's and machine's).</summary>
	public class TElStoreNames
	{
		private readonly TElWinCertStorage m_Owner;
		private readonly System.Collections.Generic.List<string> m_Names = new System.Collections.Generic.List<string>();

		internal TElStoreNames(TElWinCertStorage owner) { m_Owner = owner; }

		public int Count { get { return m_Names.Count; } }
		public void BeginUpdate() { }
		public void Clear() { m_Names.Clear(); }
		public int Add(string name) { m_Names.Add(name); return m_Names.Count - 1; }
		public void EndUpdate() { m_Owner.Reload(m_Names); }
	}

	/// <summary>The Windows system stores (here the .NET/Mono X509 stores) of the names in SystemStores.</summary>
	public class TElWinCertStorage : SBCustomCertStorage.TElMemoryCertStorage
	{
		public TElWinCertStorage() { SystemStores = new TElStoreNames(this); }

		public TElStoreNames SystemStores { get; private set; }

		internal void Reload(System.Collections.Generic.IEnumerable<string> names)
		{
			m_oCerts.Clear();
			foreach (string name in names)
			{
				foreach (System.Security.Cryptography.X509Certificates.StoreLocation location in new[] { System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine })
				{
					System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(name, location);
					try
					{
						store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly | System.Security.Cryptography.X509Certificates.OpenFlags.OpenExistingOnly);
						foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 c in store.Certificates)
						{
							SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
							cert.FromX509Certificate2(c);
							Add(cert, false);
						}
					}
					catch (System.Security.Cryptography.CryptographicException) { }
					finally { store.Close(); }
				}
			}
		}
	}
}

namespace SBDC
{
	/// <summary>An encoding of distributed-cryptography requests (XML here).</summary>
	public class TElDCEncoding { }
	public class TElDCAsyncState : System.IDisposable
	{
		/// <summary>Kind of the saved state (0 = none loaded).</summary>
		public int StateType { get; private set; }
		/// <summary>Kinds of the operations the state holds (none: a state is never loaded here).</summary>
		public System.Collections.Generic.List<object> StateSubtypes { get; } = new System.Collections.Generic.List<object>();
		public void SaveToStream(System.IO.Stream stream, TElDCEncoding encoding) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void LoadFromStream(System.IO.Stream stream, TElDCEncoding encoding) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void Dispose() { }
	}
	public enum TSBDCAsyncSignMethod { asmPKCS1, asmPKCS7 }
}

namespace SBDCSec
{
	public class TElDCSecurityParameters
	{
		public bool UseAuthenticatedRequests { get; set; }
		public bool RequireSignature { get; set; }
	}
	public class TElDCParameters
	{
		public SBDC.TSBDCAsyncSignMethod AsyncSignMethod { get; set; }
		public TElDCSecurityParameters SecurityParameters { get; } = new TElDCSecurityParameters();
	}
}

namespace SBDCServer
{
	public class TElDCStandardServer : System.IDisposable
	{
		public SBDCSec.TElDCSecurityParameters SecurityParameters { get; } = new SBDCSec.TElDCSecurityParameters();
		public void AddOperationHandler(SBDCPKI.TElDCX509SignOperationHandler handler) { }
		public void AddOperationHandler(SBDCCMS.TElDCCMSSignOperationHandler handler) { }
		public void Process(System.IO.Stream input, System.IO.Stream output, SBDC.TElDCEncoding inEncoding, SBDC.TElDCEncoding outEncoding) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void Dispose() { }
	}
}

namespace SBDCPKI
{
	public delegate void TSBDCRemoteSignEvent(object Sender, byte[] Hash, ref byte[] SignedHash);
	public class TElDCRemoteSigningParams
	{
		public bool ExternalHashCalculation { get; set; }
	}
	public class TElDCX509SignOperationHandler : System.IDisposable
	{
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }
		public bool RemoteSigningMode { get; set; }
		public TElDCRemoteSigningParams RemoteSigningParams { get; } = new TElDCRemoteSigningParams();
		public event TSBDCRemoteSignEvent OnRemoteSign;
		public void Dispose() { }
	}
}

namespace SBCertValid
{
}
namespace SBASN1Tree
{
	public class TElASN1TagPath { }
	public class TElASN1TagInfo
	{
		public string SaveToStringFullPath() { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}
	public enum TSBASN1TagPathAction { Continue, OnlyHandle }
	public delegate void TSBASN1TagPathHandler(object sender, TElASN1TagPath path, TElASN1TagInfo tagInfo, ref TSBASN1TagPathAction action);
	public class TElASN1SmartStreamProcessor : IDisposable
	{
		public event TSBASN1TagPathHandler OnUnknownPath;
		public event TSBASN1TagPathHandler OnKnownPath;
		public bool TolerateUnknownPaths { get; set; }
		public void AddKnownPath(string path) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void AddKnownPath(string path, TSBASN1TagPathHandler handler) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public int ProcessBuffer(byte[] buffer, int startIndex, int count, bool finalize) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public void Dispose() { }
	}
}

namespace SBDCXMLEnc
{
	public static class __Global
	{
		private static readonly SBDC.TElDCEncoding s_Encoding = new SBDC.TElDCEncoding();
		public static SBDC.TElDCEncoding DCXMLEncoding() { return s_Encoding; }
	}
}

namespace SBDCDef
{
	public class TElDCRequestFactory
	{
		public SBDCSec.TElDCParameters DefaultParameters { get; } = new SBDCSec.TElDCParameters();
	}

	public static class __Global
	{
		private static readonly TElDCRequestFactory s_Factory = new TElDCRequestFactory();
		public static TElDCRequestFactory DefaultDCRequestFactory() { return s_Factory; }
	}
}

namespace SBPublicKeyCrypto
{
	using System.Security.Cryptography;

	/// <summary>Form of a signature made remotely over a hash.</summary>
	public enum TSBRemoteSignatureType { rstPKCS1, rstRawHash, rstDetached }
	/// <summary>Result of VerifyDetached.</summary>
	public enum TSBPublicKeyVerificationResult { pkvrSuccess, pkvrInvalidSignature, pkvrKeyNotFound, pkvrFailure }

	/// <summary>An RSA key pair of its own (generated or loaded), or a certificate's key taken over (Assign).</summary>
	public class TElRSAKeyMaterial : SBX509.TElPublicKeyMaterial
	{
		private RSA m_Rsa;
		private bool m_Secret;

		public TElRSAKeyMaterial() { }

		public short HashAlgorithm { get; set; } = 0x7104;
		public byte[] PublicExponent { get { return PublicRsa.ExportParameters(false).Exponent; } }
		public byte[] PublicModulus { get { return PublicRsa.ExportParameters(false).Modulus; } }

		public void Generate(int bits) { m_Rsa = new RSACryptoServiceProvider(bits); m_Secret = true; }

		/// <summary>Takes over the key of the certificate's key material (its private key too, when the certificate has one).</summary>
		public void Assign(SBX509.TElPublicKeyMaterial source)
		{
			m_Rsa = source.PrivateRsa ?? source.PublicRsa;
			m_Secret = source.PrivateRsa != null;
		}

		public new void SavePublic(System.IO.Stream stream) { Write(stream, PublicRsa.ExportParameters(false), false); }
		public new void SaveSecret(System.IO.Stream stream) { Write(stream, PrivateRsa.ExportParameters(true), true); }

		private static void Write(System.IO.Stream stream, RSAParameters p, bool secret)
		{
			using (RSACryptoServiceProvider csp = new RSACryptoServiceProvider())
			{
				csp.ImportParameters(p);
				byte[] blob = csp.ExportCspBlob(secret);
				stream.Write(blob, 0, blob.Length);
			}
		}

		/// <summary>Reads a key SavePublic wrote (a CSP blob), or an RSAPublicKey in DER.</summary>
		public void LoadPublic(byte[] buffer, int startIndex, int count) { Load(buffer, startIndex, count, false); }
		public void LoadSecret(byte[] buffer, int startIndex, int count) { Load(buffer, startIndex, count, true); }

		private void Load(byte[] buffer, int startIndex, int count, bool secret)
		{
			byte[] data = new byte[count];
			Array.Copy(buffer, startIndex, data, 0, count);
			RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
			if (data.Length > 0 && data[0] == 0x30 && !secret)
			{
				Org.BouncyCastle.Asn1.X509.RsaPublicKeyStructure key = Org.BouncyCastle.Asn1.X509.RsaPublicKeyStructure.GetInstance(Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(data));
				csp.ImportParameters(new RSAParameters { Modulus = key.Modulus.ToByteArrayUnsigned(), Exponent = key.PublicExponent.ToByteArrayUnsigned() });
			}
			else
				csp.ImportCspBlob(data);
			m_Rsa = csp;
			m_Secret = secret;
		}

		internal override RSA PublicRsa { get { if (m_Rsa == null) throw new CryptographicException("No key"); return m_Rsa; } }
		internal override RSA PrivateRsa { get { return m_Secret ? m_Rsa : null; } }
	}

	/// <summary>RSA encryption and signatures with a key material's key (binary input and output).</summary>
	public class TElRSAPublicKeyCrypto : SBBaseClasses.TSBControlBase
	{
		public SBX509.TElPublicKeyMaterial KeyMaterial { get; set; }
		public bool InputIsHash { get; set; }
		public bool UseAlgorithmPrefix { get; set; }
		public int HashAlgorithm { get; set; } = 0x7104;
		public TSBRSAPublicKeyCryptoType CryptoType { get; set; }
		public int InputEncoding { get; set; }
		public int OutputEncoding { get; set; }

		private RSAEncryptionPadding Padding
		{
			get
			{
				if (CryptoType == TSBRSAPublicKeyCryptoType.rsapktPKCS1) return RSAEncryptionPadding.Pkcs1;
				if (CryptoType == TSBRSAPublicKeyCryptoType.rsapktOAEP) return RSAEncryptionPadding.OaepSHA1;
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			}
		}

		private HashAlgorithmName HashName
		{
			get
			{
				string oid = SBConstants.__Global.GetOidByHashAlgorithm(HashAlgorithm);
				if (oid == null) throw new NotSupportedException("Unsupported hash algorithm " + HashAlgorithm);
				return new HashAlgorithmName(new Oid(oid).FriendlyName.Replace("sha", "SHA").Replace("md5", "MD5"));
			}
		}

		private RSA PrivateKey
		{
			get
			{
				RSA rsa = KeyMaterial == null ? null : KeyMaterial.PrivateRsa;
				if (rsa == null) throw new CryptographicException("The key material has no private key");
				return rsa;
			}
		}

		private static byte[] Read(System.IO.Stream stream)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			stream.CopyTo(ms);
			return ms.ToArray();
		}

		public void Encrypt(System.IO.Stream inStream, System.IO.Stream outStream, int count)
		{
			byte[] result = KeyMaterial.PublicRsa.Encrypt(Read(inStream), Padding);
			outStream.Write(result, 0, result.Length);
		}

		public void Decrypt(System.IO.Stream inStream, System.IO.Stream outStream, int count)
		{
			byte[] result = PrivateKey.Decrypt(Read(inStream), Padding);
			outStream.Write(result, 0, result.Length);
		}

		/// <summary>PKCS#1 v1.5 signature of the data (or of the hash, InputIsHash) with the private key.</summary>
		public void SignDetached(byte[] buffer, int startIndex, int count, ref byte[] signature, int signatureIndex, ref int signatureSize)
		{
			if (CryptoType != TSBRSAPublicKeyCryptoType.rsapktPKCS1)
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			byte[] data = new byte[count];
			Array.Copy(buffer, startIndex, data, 0, count);
			byte[] result = InputIsHash ? PrivateKey.SignHash(data, HashName, RSASignaturePadding.Pkcs1) : PrivateKey.SignData(data, HashName, RSASignaturePadding.Pkcs1);
			if (signature == null || signature.Length - signatureIndex < result.Length)
				throw new ArgumentException("The signature buffer is too small");
			Array.Copy(result, 0, signature, signatureIndex, result.Length);
			signatureSize = result.Length;
		}

		public TSBPublicKeyVerificationResult VerifyDetached(byte[] buffer, int startIndex, int count, byte[] signature, int signatureIndex, int signatureSize)
		{
			if (KeyMaterial == null)
				return TSBPublicKeyVerificationResult.pkvrKeyNotFound;
			byte[] data = new byte[count];
			Array.Copy(buffer, startIndex, data, 0, count);
			byte[] sig = new byte[signatureSize];
			Array.Copy(signature, signatureIndex, sig, 0, signatureSize);
			bool ok = InputIsHash ? KeyMaterial.PublicRsa.VerifyHash(data, sig, HashName, RSASignaturePadding.Pkcs1) : KeyMaterial.PublicRsa.VerifyData(data, sig, HashName, RSASignaturePadding.Pkcs1);
			return ok ? TSBPublicKeyVerificationResult.pkvrSuccess : TSBPublicKeyVerificationResult.pkvrInvalidSignature;
		}
	}
}

namespace SBDateUtils
{
	public static class __Global
	{
		/// <summary>A GeneralizedTime text (YYYYMMDDHHMMSS[.fff]Z) as a UTC time.</summary>
		public static DateTime GeneralizedTimeToDateTime(string value)
		{
			string v = value.TrimEnd('Z');
			int dot = v.IndexOf('.');
			if (dot >= 0) v = v.Substring(0, dot);
			return DateTime.SpecifyKind(DateTime.ParseExact(v, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture), DateTimeKind.Utc);
		}
	}
}
