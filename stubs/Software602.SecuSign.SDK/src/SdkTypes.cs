// Stand-in for Software602.SecuSign.SDK (Software602's SecuSign .NET SDK): its enums and the validation protocol's
// types (DocInfo, SigInfo …) with the members 041's GSecuSign_DotNetApiWrapper reads.
using System;
using System.Xml.Serialization;

namespace Software602.SecuSign.SDK
{
	/// <summary>
	/// Plain enums and data holders that the validation code fills in. The array fields start empty
	/// rather than null, and XmlArrayItem makes XmlSerializer name each array element after its
	/// type (CertInfo, RevocationData, CmsInfo, SigInfo).
	/// </summary>
	public enum EnvironmentCode { Production, Test }

	public enum SignatureType { DEFAULT }

	public enum DocType { DEFAULT, PDF, XML, P7M, TSR, EMAIL, EMAIL_CMS, ASICS, ASICS_CADES, ASICS_XADES, ASICS_TIMESTAMP, ASICE_XADES, CSV, ZIP, XDS_ZFO, XML_XDS, GB7714, ETSI_TS_102918 }

	public enum CmsStatus
	{
		UNKNOWN, OK_UNKNOWN_FUTURE, OK_UNKNOWN_PAST, ERR_CERT_NOT_FOUND_IN_HISTORY, ERR_CA_CERT_NOT_FOUND, ERR_CERT_NOT_TRUSTED, ERR_CA_REVOKED,
		ERR_CA_OUT_OF_VALIDITY, ERR_CA_NOT_TRUSTED, ERR_CA_CERT_INVALID_PATH, ERR_CA_INVALID, ERR_CANT_CHECK_STATUS, ERR_PATH_VALIDATION,
		ERR_UNKNOWN_FORMAT, ERR_INTERNAL_ERROR, ERR_CERT_INVALID, ERR_TIMESTAMP_INVALID, ERR_SIG_CORRUPTED, ERR_NO_CERT_FOUND,
		ERR_CERT_OUT_OF_VALIDITY, ERR_NOT_SUPPORTED, ERR_SIG_INVALID, ERR_TIMESTAMP_OUT_OF_VALIDITY, ERR_CERT_REVOKED, ERR_NO_SIGNATURES,
		ERR_PDF_NO_TIMESTAMP, ERR_UNSPECIFIED
	}

	public enum DecisiveMomentSource { VERIFICATION_TIME, SIGNATURE_SIGNING_TIME, ATTACHED_TIMESTAMP, USER_DEFINED }

	public enum EidasType { UNKNOWN, AdES }

	public class Param
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}

	public class ValidationProperties
	{
		public bool GetPDFReport { get; set; }
		public bool GetXMLReport { get; set; }
		public bool DontUseGracePeriodForQCerts { get; set; }
		public DateTime? ValidationTime { get; set; }
	}

	public class SignedFileInfo
	{
		public string FileName { get; set; }
		public byte[] Hash { get; set; }
		public string HashAlgorithm { get; set; }
	}

	public class PKCS11CertInfo2
	{
		public string Alias { get; set; }
		public string AuthMode { get; set; }
		public byte[] X509CertData { get; set; }
	}

	public class CertInfo
	{
		public byte[] Data;
	}

	public class RevocationData
	{
		public string Type;
		public byte[] Data;
		public string DistributionPoint;
		public string Source;
	}

	public class CmsInfo
	{
		public string status;
		public string message;
		public DateTime time;
		[XmlArrayItem("CertInfo")]
		public CertInfo[] certPath = new CertInfo[0];
	}

	public class SigInfo : CmsInfo
	{
		public CertInfo signCert;
		[XmlArrayItem("RevocationData")]
		public RevocationData[] crlPath = new RevocationData[0];
		public EidasType eidasType;
		[XmlArrayItem("CmsInfo")]
		public CmsInfo[] sigTimestamps = new CmsInfo[0];
		public DateTime timeFromComputerClock;
		public DateTime DecisiveMoment;
		public string DecisiveMomentSource;
	}

	public class DocInfo
	{
		public string docType;
		[XmlArrayItem("SigInfo")]
		public SigInfo[] sigInfos = new SigInfo[0];
	}
}
