/*
 * Holds the outcome of checking one certificate: validity, invalidity reason, revocation dates and
 * flags, display texts, and the certificate in two forms. The certificate can be given as a
 * GCertificate or as a GCertificateInfoDTO, and each property builds the other form on first read
 * and caches it. VerificationStatus derives one status from Validity, InvalidityReason and the
 * validity text. ToString writes out all properties for logging. The class is marked serializable,
 * with the raw revocation data left out of XML.
 */
using Telvovio.General;
using System;
using System.Text;
using System.Xml.Serialization;

namespace Telvovio.Security.Service
{
    // File name: GCertificateValidationInfo.cs
    /// <summary>
    /// Contains information about certificate verification and status
    /// </summary>
    [Serializable]
    public class GCertificateValidationInfo : IGObject
    {
        #region private fields

        private string _CertInfo = string.Empty;
        private string _CertValidityText = string.Empty;
        private string _ReasonText = string.Empty;
        /// <summary>
        /// Starts as true, so a new instance reports success until a caller sets otherwise.
        /// </summary>
        private bool _Result = true;
        /// <summary>
        /// The three date fields default to the same fixed early date set here rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _NextCrlDate = new DateTime(1900, 1, 1);
        private DateTime _KnownCrlDate = new DateTime(1900, 1, 1);
        private DateTime _VerifyToOCSPDate = new DateTime(1900, 1, 1);
        /// <summary>
        /// Stays NotSet until a verifier assigns a type.
        /// </summary>
        private GVerifyCertResult.VerifTypeEnum m_VerifType = GVerifyCertResult.VerifTypeEnum.NotSet;

        private GCertificateInfoDTO? _Certificate;

        private GCertificateValidity m_Validity;
        private GCertificateInvalidityReason? m_InvalidityReason;

        private byte[]? m_RevocationVerifyData;

        private bool m_IsRevocationInfoEmbedded;
        private bool m_IsVerifiedByEmbeddedRevInfo;

        private string? m_StatusText;

        /// <summary>
        /// Not initialized, so IssuerThumbprint reads null until set.
        /// </summary>
        private string m_IssuerThumbprint;
        private GVerifyCertConfig.VerifyMethodEnum? m_VerifyMethod;

        private GCertificate? m_GCert;
        #endregion


        #region public properties

        public bool Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }

        public string CertificateName
        {
            get
            {
                // Goes through CertificateInfo, so reading the name can build the DTO from the
                // GCertificate; it returns an empty string when neither form is set.
                if (CertificateInfo == null)
                    return "";
                return CertificateInfo.Subject;
            }
        }

        public string SignatureName
        {
            get; set;
        }

        public GCertificateInfoDTO? CertificateInfo
        {
            get
            {
                // The DTO is built only while _Certificate is null. Once built or assigned, a
                // later Certificate assignment does not replace it.
                if ((_Certificate == null) && (m_GCert != null))
                {
                    _Certificate = new GCertificateInfoDTO(m_GCert);
                }
                return _Certificate;
            }

            set => _Certificate = value;
        }


        public GCertificate? Certificate
        {
            get
            {
                // Built from the DTO only when the DTO carries raw bytes; otherwise this stays
                // null.
                if (m_GCert == null && _Certificate != null && _Certificate.RawData != null)
                {
                    m_GCert = new GCertificate(_Certificate);
                }
                return m_GCert;
            }

            set => m_GCert = value;
        }

        public GVerifyCertResult.VerifTypeEnum VerifType
        {
            get
            {
                return m_VerifType;
            }
            set
            {
                m_VerifType = value;
            }
        }

        /// <summary>
        /// Excluded from XML serialization, so XmlSerializer output does not carry these bytes.
        /// </summary>
        [XmlIgnore]
        public byte[]? RevocationVerifyData
        {
            get
            {
                return m_RevocationVerifyData;
            }
            set
            {
                m_RevocationVerifyData = value;
            }
        }

        public string CertValidityText
        {
            get
            {
                return _CertValidityText;
            }

            set => _CertValidityText = value;
        }

        public string ReasonText
        {
            get
            {
                return _ReasonText;
            }

            set => _ReasonText = value;
        }

        public string? StatusText
        {
            get
            {
                return m_StatusText;
            }
            set
            {
                m_StatusText = value;
            }
        }

        public GSignatureVerificationStatus VerificationStatus
        {
            get
            {
                // Checks run top to bottom and the first match wins. OK needs both a null reason
                // and Valid validity. For example, Valid with reason Expired skips this line and,
                // if the text checks don't match, returns VyprselaDobaPlatnostiCertifikatu at the
                // Expired check.
                if (((InvalidityReason==null))&&(Validity==GCertificateValidity.Valid)) return GSignatureVerificationStatus.OK;
                // CrlDidntPassDateCheck returns this status whatever the reason; CRLNotVerified
                // does so only when Validity is Invalid.
                if (((InvalidityReason==GCertificateInvalidityReason.CRLNotVerified) && (Validity==GCertificateValidity.Invalid)) || (Validity==GCertificateValidity.CrlDidntPassDateCheck))
                    return GSignatureVerificationStatus.OdvolaniCertifikatuNeexistujiPlatneInformace;
                // These checks match substrings of CertValidityText, so they depend on the exact
                // wording other code writes there, and they take precedence over the reason checks
                // below.
                if (CertValidityText.Contains("Error downloading CRL")) return GSignatureVerificationStatus.OdvolaniCertifikatuNelzeStahnoutInformace;
                if ((CertValidityText.Contains("Revoked certificate by CRL"))||(InvalidityReason==GCertificateInvalidityReason.Revoked)) return GSignatureVerificationStatus.ZneplatnenyCertifikat;
                if (InvalidityReason == GCertificateInvalidityReason.Expired) return GSignatureVerificationStatus.VyprselaDobaPlatnostiCertifikatu;
                if (InvalidityReason == GCertificateInvalidityReason.UnknownCA) return GSignatureVerificationStatus.CertifikacniAutoritaCertifikatNenalezen;
                if (InvalidityReason == GCertificateInvalidityReason.CAUnauthorized) return GSignatureVerificationStatus.CertifikacniAutoritaNekorektniCertifikat;							
                if (InvalidityReason == GCertificateInvalidityReason.OCSPNotVerified) return GSignatureVerificationStatus.OdvolaniCertifikatuNelzeStahnoutInformace;
                // Fallback for every other combination, including a null reason with a validity
                // other than Valid.
                return GSignatureVerificationStatus.NepodariloSeOveritDuveryhodnostCertifikatu;
            }
        }

        public GCertificateValidity Validity
        {
            get
            {
                return m_Validity;
            }
            set
            {
                m_Validity = value;
            }
        }

        public GCertificateInvalidityReason? InvalidityReason
        {
            get
            {
                return m_InvalidityReason;
            }
            set
            {
                m_InvalidityReason = value;
            }
        }

        public string CertInfo
        {
            get
            {
                try
                {
                    // Reads _Certificate directly rather than CertificateInfo, so the text stays
                    // empty when only a GCertificate was set. Formatting errors are ignored and
                    // the last computed text is returned.
                    if (_Certificate != null)
                    {
                        _CertInfo = string.Format("{0}, {1}-{2}, {3}",
                            _Certificate.Subject,
                            _Certificate.ValidFrom,
                            _Certificate.ValidTo,
                            _Certificate.Thumbprint);
                    }
                }
                catch (Exception)
                { }
                return _CertInfo;
            }
            // Assignments are discarded; the value is always derived on read.
            set
            {
            }
        }

        public DateTime NextCrlDate
        {
            get
            {
                return _NextCrlDate;
            }

            set => _NextCrlDate = value;
        }

        private long _CrlId;
        public long CrlId
        {
            get => _CrlId;
            set => _CrlId = value;
        }

        public DateTime KnownCrlDate
        {
            get
            {
                return _KnownCrlDate;
            }

            set => _KnownCrlDate = value;
        }

        public DateTime VerifyToOcspDate
        {
            get
            {
                return _VerifyToOCSPDate;
            }

            set => _VerifyToOCSPDate = value;
        }

        public bool IsVerifiedByEmbeddedRevInfo
        {
            get
            {
                return m_IsVerifiedByEmbeddedRevInfo;
            }
            set
            {
                m_IsVerifiedByEmbeddedRevInfo = value;
            }
        }

        public bool IsRevocationInfoEmbedded
        {
            get
            {
                return m_IsRevocationInfoEmbedded;
            }

            set
            {
                m_IsRevocationInfoEmbedded = value;
            }
        }

        public string IssuerThumbprint
        {
            get
            {
                return m_IssuerThumbprint;
            }
            set
            {
                m_IssuerThumbprint = value;
            }
        }


        //# Method by which the certificate verification should be performed, 
        //# or NULL if user hasn't prefered any method.
        public GVerifyCertConfig.VerifyMethodEnum? VerifyMethod
        {
            get => m_VerifyMethod;
            set => m_VerifyMethod = value;
        }
        #endregion

        //#Flags used for setting when it's user trusted
        public bool? IssuerIsEuTrusted = null;
        /// <summary>
        /// Null means not determined; ToString prints a null flag as empty text.
        /// </summary>
        public bool? IssuerIsTrusted = null;
        public bool? IssuerFoundInCertStore = null;

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Reading CertInfo and VerificationStatus here computes them, so the output reflects
            // the field values at the time of the call.
            sb.AppendFormat("CertInfo: {0}", CertInfo); sb.AppendLine();
            sb.AppendFormat("CertValidityText: {0}", CertValidityText); sb.AppendLine();
            sb.AppendFormat("CrlId: {0}", CrlId); sb.AppendLine();
            sb.AppendFormat("InvalidityReason: {0}", InvalidityReason == null ? "null" : InvalidityReason.ToString()); sb.AppendLine();
            sb.AppendFormat("IssuerFoundInCertStore: {0}", IssuerFoundInCertStore); sb.AppendLine();
            sb.AppendFormat("IssuerIsEuTrusted: {0}", IssuerIsEuTrusted); sb.AppendLine();
            sb.AppendFormat("IssuerIsTrusted: {0}", IssuerIsTrusted); sb.AppendLine();
            sb.AppendFormat("IssuerThumbprint: {0}", IssuerThumbprint); sb.AppendLine();
            sb.AppendFormat("KnownCrlDate: {0}", KnownCrlDate); sb.AppendLine();
            sb.AppendFormat("NextCrlDate: {0}", NextCrlDate); sb.AppendLine();
            sb.AppendFormat("ReasonText: {0}", ReasonText); sb.AppendLine();
            sb.AppendFormat("Result: {0}", Result); sb.AppendLine();
            sb.AppendFormat("StatusText: {0}", StatusText); sb.AppendLine();
            sb.AppendFormat("Validity: {0}", Validity); sb.AppendLine();
            sb.AppendFormat("VerificationStatus: {0}", VerificationStatus); sb.AppendLine();
            sb.AppendFormat("VerifType: {0}", VerifType); sb.AppendLine();
            sb.AppendFormat("VerifyToOcspDate: {0}", VerifyToOcspDate); sb.AppendLine();


            return sb.ToString();
        }
    }
}
