//using Telvovio.Core;
using Telvovio.General;
//using Telvovio.General.CryptoApi;
//using Telvovio.Security.Service.Lib;
//using Telvovio.Security.Service.Lib.PRIORITAcrl;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using System.Xml.Serialization;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Outcome of checking one certificate by CRL or OCSP. Default values mean no check has been
	/// recorded yet.
	/// </summary>
	public class GVerifyCertResult
	{
		//CRL, OCSP
		public GVerifyCertResult.VerifTypeEnum VerifType = VerifTypeEnum.NotSet;
		//identifier, index identifier if CRL is used (index identifier in CRL, identifier in CDB)
		//identifier identifier of OCSP responder if ocsp is used
		public long Number = -1;
		public GCertificateValidity Validity = GCertificateValidity.NotPerformed;
		
		public string CertValidityText = string.Empty; //text getted from the ResourceManager
		public string ReasonText = string.Empty;  //text getted from the ResourceManager
		public DateTime KnownDate = DateTime.MinValue;
		public DateTime NextTry = DateTime.MinValue;

		public GCertificateInvalidityReason? InvalidityReason = null;
        
        public string FailedCert = string.Empty;

        public bool IsExpired = false;

        public bool SelfSignedCert = false;

        public DateTime? RevokedFrom = null; //if the certificate is REVOKED
        public string RevocationReason = null; //if the certificate is REVOKED

        public bool TrustedServiceList = false;

        public bool ExceptionRaised = false;
        public string ExceptionMessage = string.Empty;
        public string ExceptionStackTrace = string.Empty;

        public byte[] Data = null;
        public bool IsRevocationInfoEmbedded = false;
        public bool IsVerifiedByEmbeddedRevInfo = false;

        /// <summary>
        /// Builds a multi-line trace in which every line starts with sPrefix. Null strings are
        /// written as NULL. Validity is printed twice, under two labels. The final line has a
        /// trailing CRLF.
        /// </summary>
        public string GetTraceValuesString(string sPrefix)
        {
            String traceText =
                sPrefix + "VerifType: " + VerifType.ToString() + "\r\n" +
				sPrefix + "IsExpired: " + IsExpired.ToString() + "\r\n" +
				sPrefix + "Number: " + Number.ToString() + "\r\n" +
				sPrefix + "SelfSignedCert: " + SelfSignedCert.ToString() + "\r\n" +
				sPrefix + "CertValidity: " + Validity.ToString() + "\r\n" +
				sPrefix + "Validity: " + Validity.ToString() + "\r\n" +
				sPrefix + "InvalidityReason: " + InvalidityReason.ToString();
			return
				traceText + "\r\n" +
				sPrefix + "CertValidityText: " + (this.CertValidityText == null ? "NULL" : this.CertValidityText) + "\r\n" +
				sPrefix + "ReasonText: " + (this.ReasonText == null ? "NULL" : this.ReasonText) + "\r\n" +
				sPrefix + "KnownDate: " + this.KnownDate.ToString() + "\r\n" +
				sPrefix + "NextTry: " + this.NextTry.ToString() + "\r\n" +
				sPrefix + "IsRevocationInfoEmbedded: " + IsRevocationInfoEmbedded.ToString() + "\r\n" +
				sPrefix + "IsVerifiedByEmbeddedRevInfo: " + IsVerifiedByEmbeddedRevInfo.ToString() + "\r\n" +
				sPrefix + "TrustedServiceList: " + this.TrustedServiceList.ToString() + "\r\n" +
				sPrefix + "FailedCert: " + (this.FailedCert == null ? "NULL" : this.FailedCert) + "\r\n" +
				sPrefix + "ExceptionRaised: " + this.ExceptionRaised.ToString() + "\r\n" +
				sPrefix + "ExceptionMessage: " + (this.ExceptionMessage == null ? "NULL" : this.ExceptionMessage) + "\r\n" +
				sPrefix + "ExceptionStackTrace: " + (this.ExceptionStackTrace == null ? "NULL" : this.ExceptionStackTrace) + "\r\n"
				;
        }

        /// <summary>
        /// NotSet is the default until the check type is chosen.
        /// </summary>
        public enum VerifTypeEnum
        {
            CRL,
            OCSP,
            NotSet,
            // 057 GWflscrl: the revocation data came as a revoked certificate's record (in process)
            Revoked
        }
    }
}
