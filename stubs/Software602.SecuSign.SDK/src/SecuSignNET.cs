// Stand-in for Software602.SecuSign.SDK.SecuSignNET (Software602's SecuSign .NET SDK: a client of the SecuSign HSM and
// validation service). Its licence check always refuses (the vendor's licence cannot be checked here), so no instance
// is made; the members below are what an instance would do on this machine: Seal signs a document as CMS with a
// certificate of the user's store, Validate checks CMS signatures and their chains; the HSM's bare-hash signing and the
// time-stamp authority are not here (they answer with an error message).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;

namespace Software602.SecuSign.SDK
{
	/// <summary>
	/// Seal and Validate use the current user's personal certificate store, finding a certificate
	/// by thumbprint through FindCert, and return 0 on success or a nonzero code with a status
	/// message. Validate first sniffs the bytes in Detect: PDF and ZIP by their leading signature,
	/// DER that decodes as SignedCms as P7M, and text that starts with '&lt;' as XML. Only P7M gets
	/// a SigInfo per signer, from CheckSigner. CheckSigner checks the signature value, then builds
	/// the chain at the validation time without revocation checks, and it reports an
	/// out-of-validity certificate ahead of an untrusted chain. The resulting DocInfo is serialized
	/// without namespaces or an XML declaration inside a Protocol element and returned as UTF-8
	/// bytes.
	/// </summary>
	public class SecuSignNET
	{
		public static class Config
		{
			public enum AuthMode { DEFAULT, DEFAULT_AND_ADDITIONAL }

			public static class Debug
			{
				public static string LogPath { get; set; }
				public static int LogLevel { get; set; }
			}

			public static class HSM
			{
				public static bool EnableAuthCertSeal { get; set; }
			}

			private static readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();

			public static EnvironmentCode Environment { get; set; }
			public static string InstallDir { get; set; }
			public static AuthMode AuthorizationMode { get; set; }
			public static bool VerifyUsersInSofa { get; set; }
			public static int EncodeADObjectGUID { get; set; }

			public static void Set(string name, string value)
			{
				lock (m_Values) m_Values[name] = value;
			}
		}

		public class LocalConfiguration
		{
			public Config.AuthMode AuthorizationMode { get; set; }
		}

		public class HsmClient
		{
			public NetworkCredential Credentials { get; set; }

			/// <summary>The certificates with a private key in the user's personal store; the alias is the thumbprint.</summary>
			public int ListCerts2(string parameters, bool isDefault, ref PKCS11CertInfo2[] certList, ref string statusMessage)
			{
				var list = new List<PKCS11CertInfo2>();
				foreach (X509Certificate2 cert in OpenMy())
				{
					if (cert.HasPrivateKey)
					{
						list.Add(new PKCS11CertInfo2 { Alias = cert.Thumbprint, AuthMode = "PIN", X509CertData = cert.RawData });
					}
				}
				certList = list.ToArray();
				statusMessage = "OK";
				return 0;
			}

			public int SignHash(byte[] hash, string hashAlgOid, out byte[] resultCms, string alias, string pinOrToken, int attached, string parameters, out byte[] sigId, out string statusMessage)
			{
				resultCms = null;
				sigId = null;
				statusMessage = "Signing a bare hash needs the SecuSign HSM, which is not here.";
				return 1;
			}

			public int CreateSigningToken(string alias, SignedFileInfo[] docs, string parameters, out string signingToken, out string statusMessage)
			{
				signingToken = FindCert(alias) == null ? null : Guid.NewGuid().ToString("N");
				statusMessage = signingToken == null ? "Certificate not found: " + alias : "OK";
				return signingToken == null ? 1 : 0;
			}
		}

		public SecuSignNET(string licenseFilePath, string licensePassword)
		{
			if (string.IsNullOrEmpty(licenseFilePath) || !File.Exists(licenseFilePath))
			{
				throw new FileNotFoundException("SecuSign licence file not found.", licenseFilePath);
			}
			// Software602's licence is checked with the vendor's key, which is not here: no licence file is accepted.
			throw new UnauthorizedAccessException("The SecuSign licence file " + licenseFilePath + " is not valid.");
		}

		public LocalConfiguration LocalConfig { get; } = new LocalConfiguration();
		public NetworkCredential Credentials { get; set; }
		public HsmClient HSM { get; } = new HsmClient();

		/// <summary>Signs the document as CMS (P7M: the content inside, TSR/other: detached) with the certificate whose thumbprint is the alias.</summary>
		public int Seal(string fileName, byte[] file, DocType docType, out byte[] resultDocument, string alias, string pinOrToken, SignatureType signatureType, string verificationParams, Param[] visualSignParams, out string statusMessage)
		{
			resultDocument = null;
			X509Certificate2 cert = FindCert(alias);
			if (cert == null || !cert.HasPrivateKey)
			{
				statusMessage = "Certificate with a private key not found: " + alias;
				return 1;
			}
			if (docType != DocType.P7M && docType != DocType.TSR)
			{
				statusMessage = "Document type " + docType + " is sealed by the SecuSign service only.";
				return 2;
			}
			var cms = new SignedCms(new ContentInfo(file), docType == DocType.TSR);
			var signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, cert) { IncludeOption = X509IncludeOption.WholeChain };
			signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.UtcNow));
			cms.ComputeSignature(signer, true);
			resultDocument = cms.Encode();
			statusMessage = "OK";
			return 0;
		}

		public int GetTimestamp(byte[] tspRequest, out byte[] tspReply, string parameters, out string statusMessage)
		{
			tspReply = null;
			statusMessage = "The SecuSign time-stamp authority is not here.";
			return 1;
		}

		/// <summary>Checks the CMS signatures of the document (signature value, certificate chain and validity at the validation time).</summary>
		public int Validate(string fileName, byte[] file, DocType docType, ValidationProperties properties, string parameters, out DocInfo docInfo, out byte[] protocolReport, out byte[] validationReport, out byte[] pdfValidationReport, out string statusMessage)
		{
			DocType type = Detect(file);
			docInfo = new DocInfo { docType = type.ToString() };
			validationReport = null;
			pdfValidationReport = null;
			DateTime validationTime = properties?.ValidationTime ?? DateTime.UtcNow;
			if (type == DocType.P7M)
			{
				var cms = new SignedCms();
				cms.Decode(file);
				var infos = new List<SigInfo>();
				foreach (SignerInfo si in cms.SignerInfos)
				{
					infos.Add(CheckSigner(si, cms.Certificates, validationTime, properties?.ValidationTime != null));
				}
				docInfo.sigInfos = infos.ToArray();
			}
			var xml = new StringWriter();
			xml.Write("<Protocol>");
			var ns = new XmlSerializerNamespaces();
			ns.Add("", "");
			using (var w = System.Xml.XmlWriter.Create(xml, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				new XmlSerializer(typeof(DocInfo)).Serialize(w, docInfo, ns);
			}
			xml.Write("</Protocol>");
			protocolReport = Encoding.UTF8.GetBytes(xml.ToString());
			statusMessage = "OK";
			return 0;
		}

		private static SigInfo CheckSigner(SignerInfo si, X509Certificate2Collection extra, DateTime validationTime, bool userTime)
		{
			var info = new SigInfo { eidasType = EidasType.AdES, timeFromComputerClock = DateTime.UtcNow, DecisiveMoment = validationTime,
				DecisiveMomentSource = (userTime ? DecisiveMomentSource.USER_DEFINED : DecisiveMomentSource.VERIFICATION_TIME).ToString() };
			foreach (CryptographicAttributeObject attr in si.SignedAttributes)
			{
				if (attr.Oid.Value == "1.2.840.113549.1.9.5")
				{
					info.time = new Pkcs9SigningTime(attr.Values[0].RawData).SigningTime;
				}
			}
			if (si.Certificate == null)
			{
				info.status = CmsStatus.ERR_NO_CERT_FOUND.ToString();
				info.message = "Signer certificate not found.";
				return info;
			}
			info.signCert = new CertInfo { Data = si.Certificate.RawData };
			try
			{
				si.CheckSignature(true);
			}
			catch (CryptographicException ex)
			{
				info.status = CmsStatus.ERR_SIG_INVALID.ToString();
				info.message = ex.Message;
				return info;
			}
			var chain = new X509Chain();
			chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
			chain.ChainPolicy.VerificationTime = validationTime.ToLocalTime();
			chain.ChainPolicy.ExtraStore.AddRange(extra);
			bool chainOk = chain.Build(si.Certificate);
			var path = new List<CertInfo>();
			for (int i = 1; i < chain.ChainElements.Count; i++)
			{
				path.Add(new CertInfo { Data = chain.ChainElements[i].Certificate.RawData });
			}
			info.certPath = path.ToArray();
			X509ChainStatusFlags flags = X509ChainStatusFlags.NoError;
			foreach (X509ChainStatus s in chain.ChainStatus) flags |= s.Status;
			if ((flags & X509ChainStatusFlags.NotTimeValid) != 0 || validationTime < si.Certificate.NotBefore.ToUniversalTime() || validationTime > si.Certificate.NotAfter.ToUniversalTime())
			{
				info.status = CmsStatus.ERR_CERT_OUT_OF_VALIDITY.ToString();
			}
			else if (!chainOk)
			{
				info.status = CmsStatus.ERR_CERT_NOT_TRUSTED.ToString();
			}
			else
			{
				info.status = CmsStatus.OK_UNKNOWN_PAST.ToString();
			}
			info.message = info.status;
			return info;
		}

		private static DocType Detect(byte[] file)
		{
			if (file.Length > 4 && file[0] == '%' && file[1] == 'P' && file[2] == 'D' && file[3] == 'F') return DocType.PDF;
			if (file.Length > 2 && file[0] == 'P' && file[1] == 'K') return DocType.ZIP;
			if (file.Length > 0 && file[0] == 0x30)
			{
				try
				{
					new SignedCms().Decode(file);
					return DocType.P7M;
				}
				catch (CryptographicException) { }
			}
			string head = Encoding.UTF8.GetString(file, 0, Math.Min(file.Length, 64)).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
			return head.StartsWith("<") ? DocType.XML : DocType.DEFAULT;
		}

		private static X509Certificate2Collection OpenMy()
		{
			var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			try { return store.Certificates; } finally { store.Close(); }
		}

		private static X509Certificate2 FindCert(string thumbprint)
		{
			foreach (X509Certificate2 cert in OpenMy().Find(X509FindType.FindByThumbprint, thumbprint ?? "", false)) return cert;
			return null;
		}
	}
}
