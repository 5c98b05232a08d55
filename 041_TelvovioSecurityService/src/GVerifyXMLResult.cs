/*
 * Holds the outcome of verifying an XML signature. It keeps separate pass flags for the signature
 * value and for the references, combined by ValidationStatus, along with the detected signature
 * method, the signing time and the XAdES flag. It also holds collections of certificates, time
 * stamps and revocation lists. The verifier fills it through the setters and through the
 * dictionaries returned by the getters, which are created once per instance and never replaced.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.Security.Service
{
    public class GVerifyXmlResult
    {
        private bool mbIsXAdES;
        /// <summary>
        /// Starts at DateTime.MinValue, so a result with no signing time reports MinValue marked as
        /// UTC.
        /// </summary>
        private DateTime moSigningTime = DateTime.MinValue;
        private bool mbValidationSignatureStatus;
        private bool mbValidationReferenceStatus;
        /// <summary>
        /// Stays Unknown until the verifier assigns a method.
        /// </summary>
        private GSecServiceCommon.XmlSignMethodEnum moSignatureMethod = GSecServiceCommon.XmlSignMethodEnum.Unknown;
        /// <summary>
        /// The three dictionaries are handed out by reference through get-only properties, so
        /// callers add entries to them directly.
        /// </summary>
        private Dictionary<int, GCertificateInfoDTO> moCertificates = new Dictionary<int, GCertificateInfoDTO>();
        private Dictionary<int, GTimeStampInfo> moTimeStamps = new Dictionary<int, GTimeStampInfo>();
        private Dictionary<int, GCRL> moCertRevocationList = new Dictionary<int, GCRL>();

        /// <summary>
        /// Gets or sets validation result for signatures
        /// </summary>
        public bool ValidationSignatureStatus
        {
            get
            {
                return this.mbValidationSignatureStatus;
            }
            set
            {
                this.mbValidationSignatureStatus = value;
            }
        }
        /// <summary>
        /// Gets or sets validation result for references
        /// </summary>
        public bool ValidationReferenceStatus
        {
            get
            {
                return this.mbValidationReferenceStatus;
            }
            set
            {
                this.mbValidationReferenceStatus = value;
            }
        }
        /// <summary>
        /// Gets validation result (ValidationSignatureStatus && ValidationReferenceStatus)
        /// </summary>
        public bool ValidationStatus
        {
            get
            {
                return this.mbValidationSignatureStatus && this.mbValidationReferenceStatus;
            }
        }
        /// <summary>
        /// Gets or sets signature method 
        /// </summary>
        public GSecServiceCommon.XmlSignMethodEnum SignatureMethod
        {
            get
            {
                return this.moSignatureMethod;
            }
            set
            {
                this.moSignatureMethod = value;
            }
        }
        /// <summary>
        /// Gets or sets date and time of signature
        /// </summary>
        public DateTime SigningTime
        {
            get
            {
                // Reading normalizes the stored value to UTC and writes it back. A Local time is
                // converted, so 14:00 Local in a UTC+2 zone becomes 12:00 UTC, while an
                // Unspecified or Utc value keeps its clock time and is only relabelled as Utc. A
                // value set with Unspecified kind is therefore taken to be UTC already.
                if (moSigningTime.Kind == DateTimeKind.Local)
                {
                    this.moSigningTime = this.moSigningTime.ToUniversalTime();
                }
                else
                {
                    this.moSigningTime = DateTime.SpecifyKind(moSigningTime, DateTimeKind.Utc);
                }
                return this.moSigningTime;
            }
            set
            {
                this.moSigningTime = value;
            }
        }
        /// <summary>
        /// Gets or sets true if signature has XAdES format
        /// </summary>
        public bool IsXAdES
        {
            get
            {
                return this.mbIsXAdES;
            }
            set
            {
                this.mbIsXAdES = value;
            }
        }
        /// <summary>
        /// Gets collection of certificates included in XAdES signature
        /// </summary>
        public Dictionary<int, GCertificateInfoDTO> Certificates
        {
            get
            {
                return this.moCertificates;
            }
        }
        /// <summary>
        /// Gets collection of time stamps included in XAdES signature
        /// </summary>
        public Dictionary<int, GTimeStampInfo> TimeStamps
        {
            get
            {
                return this.moTimeStamps;
            }
        }
        /// <summary>
        /// Gets collection of certificate revocation list
        /// </summary>
        public Dictionary<int, GCRL> CertRevocationList
        {
            get
            {
                return this.moCertRevocationList;
            }
        }
       
    }
}
