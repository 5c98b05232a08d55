/*
 * Holds the settings for verifying one certificate, together with the object that receives the
 * outcome. The constructor that takes only a certificate fills in default revocation settings and
 * links the certificate into a result object that is created when first read. The constructor that
 * takes an existing result chains to that constructor and then swaps in the given result. Embedded
 * CRLs and OCSP responses are attached afterwards, and ToString reports how many there are rather
 * than what they contain.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Telvovio.Security.Service;

namespace Telvovio.Support.SignVerify
{
    [Serializable]
    public class GCertificateVerifyConfig : GSignatureVerifyConfigBase
    {
        private GCertificateValidationInfo m_Result;

        /// <summary>
        /// The certificate constructor runs first and writes CertificateInfo into a freshly created
        /// result. The assignment below then replaces that object with certVerification, so the
        /// caller's result instance is the one kept.
        /// </summary>
        public GCertificateVerifyConfig(GCertificateValidationInfo certVerification, DateTime verificationTime, DateTime verifyToTime, IsAuthorityTrustedDelegate isAuthTrustedDel) : this(certVerification.CertificateInfo, verificationTime, verifyToTime, isAuthTrustedDel)
        {
            Result = certVerification;
        }

        public GCertificateVerifyConfig(GCertificateInfoDTO cert, DateTime verificationTime, DateTime verifyToTime, IsAuthorityTrustedDelegate isAuthTrustedDel) : base(verificationTime, verifyToTime, isAuthTrustedDel)
        {
            Certificate = cert;
            VerificationTime = verificationTime;
            // Defaults: revocation is checked online for every chain element except the root,
            // using the custom CRL method, with OCSP off and UseXHourOldCrl set with a 24-hour
            // publish interval.
            RevocationFlag = X509RevocationFlag.ExcludeRoot;
            RevocationMode = X509RevocationMode.Online;
            VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNetCustomCRL;
            OcspEnabled = false;
            UseXHourOldCrl = true;
            CrlPublishIntervalHours = 24;
            // Reading Result here creates the result object on first access, so it is never null
            // when CertificateInfo is assigned.
            Result.CertificateInfo = cert;
        }

        /// <summary>
        /// result of certificate verification - created on first access
        /// </summary>
        public GCertificateValidationInfo Result
        {
            get
            {
                // Because of lazy creation the getter never returns null. Even after the protected
                // setter stores null, the next read creates a new empty object.
                if (m_Result == null)
                {
                    m_Result = new GCertificateValidationInfo();
                }
                return m_Result;
            }
            protected set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// certificate to be verified
        /// </summary>
        public GCertificateInfoDTO Certificate { get; protected set; }

        /// <summary>
        /// CRL list embedded in signature file
        /// </summary>
        public GCRL[] CrlsEmbeddedInSignature { get; set; }

        /// <summary>
        /// OCSP responses embedded in signature
        /// </summary>
        public GOCSP[] OcspResponsesEmbeddedInSignature { get; set; }

        /// <summary>
        /// returns string for object information
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(base.ToString());

            // Arrays are reported by length only. For example, three embedded CRLs print as
            // "CrlsEmbeddedInSignature: 3", and a missing array prints "null".
            sb.AppendLine()
                .AppendFormat("Certificate: {0}", Certificate == null ? "null" : Certificate.ToString())
                .AppendLine()
                .AppendFormat("CrlsEmbeddedInSignature: {0}", CrlsEmbeddedInSignature == null ? "null" : CrlsEmbeddedInSignature.Length.ToString())
                .AppendLine()
                .AppendFormat("OcspResponsesEmbeddedInSignature: {0}", OcspResponsesEmbeddedInSignature == null ? "null" : OcspResponsesEmbeddedInSignature.Length.ToString());

            return sb.ToString();
        }

        public void InsertEmbeddedCrlsAndOcsps(GCRL[] crls, GOCSP[] ocsps)
        {
            // Both arrays are replaced together, so passing null for either one clears it.
            CrlsEmbeddedInSignature = crls;
            OcspResponsesEmbeddedInSignature = ocsps;
        }
    }
}
