using Telvovio.DocConv.Common;
using System;
using System.Xml.Serialization;



namespace Telvovio.Security.Service
{
    /// <summary>
    /// Serializable result of one signature check; the derived info class is listed so XML
    /// serialization can handle it.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(GSignatureVerificationInfo))]
    public class GSignatureVerifyResultDto
    {
        public GSignatureVerifyResultDto()
        {
            CertVerifications = new GThreadSafeList<GCertificateValidationInfo>();
            AssociatedTimestampsDtos = new GThreadSafeList<GSignatureVerifyResultDto>();
        }
        public GThreadSafeList<GSignatureVerifyResultDto> AssociatedTimestampsDtos;
        public string VerificationError;
        public GSignatureVerificationStatus VerificationStatus;
        public GThreadSafeList<GCertificateValidationInfo> CertVerifications;

        /// <summary>
        /// Kept in a private field so that the getter can force UTC kind on the value every time it
        /// is read.
        /// </summary>
        private DateTime m_VerifiedToTime;
        public GVerifiedToTimeType VerifiedToDateType;
        /// <summary>
        /// Je podpis platný (null=neověřeno)
        /// </summary>
        public bool? SignatureValid;
        /// <summary>
        /// Jméno podpisu
        /// </summary>
        public string Name;
        /// <summary>
        /// Typ podpisu
        /// </summary>
        public SignatureType Type;
        /// <summary>
        /// Čas, kdy se podpisovalo
        /// </summary>
        public DateTime SigningTimeUtc;
        [Obsolete("Pouzijte SigningTimeUtc")]
        public DateTime SigningTime;
        /// <summary>
        /// Důvod chyby
        /// </summary>
        public string Reason;

        /// <summary>
        /// Obsahuje CRLs, které byly vloženy v elektronickém podpisu
        /// </summary>
        [XmlIgnore]
        public GCRL[] CrlsEmbeddedInSignature;

        /// <summary>
        /// Obsahuje OCSP odpovědi, které byly vloženy v elektronickém podpisu
        /// </summary>
        [XmlIgnore]
        public GOCSP[] OcspResponsesEmbeddedInSignature;

        public DateTime VerifiedTo
        {
            get { return GSecServiceCommon.CheckDateTimeKind(m_VerifiedToTime, DateTimeKind.Utc).Value; }
            set { m_VerifiedToTime = value; }
        }
        public SignatureVerifyPluginType? VerificationPlugin;
        public string VerificationPluginVersion;
        public string VerificationPluginInfo;
        public string SignatureStandard;
        public string SignatureStandardConformanceResult;
    }



}
