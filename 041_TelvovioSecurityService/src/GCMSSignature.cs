/*
 * Exposes one CMS signature's validity, signing time, certificates, revocation data and timestamps
 * as service wrapper types. Each collection property builds its array from the wrapped library
 * signature on first access and caches it in a private field, so later changes to the signature
 * are not reflected. When no signature is assigned, those properties return null. Dispose releases
 * the wrapped signature.
 */
using SBCertValidator;
using SBCMS;
using System;
using System.Collections.Generic;

namespace Telvovio.Security.Service
{
    public class GCMSSignature : GSBBObject
    {
        /// <summary>
        /// Set only through the internal constructor; every lazy property checks it before reading.
        /// </summary>
        internal TElCMSSignature m_Signature = null;

        public GCMSSignature(Telvovio.DocConv.Common.IGDocConvLog logger) : base(logger)
        {
        }

        private void CheckAssigned()
        {
            if (m_Signature == null) throw new Exception("Signature not assigned.");
        }

        private GCRL[] m_Crls = null;

        public GCRL[] CRLs
        {
            get
            {
                // Built once, then returned from the cache; an empty array is returned when the
                // signature has no certificate values.
                if (m_Crls == null && m_Signature != null)
                {
                    if (m_Signature.CertificateValues == null || m_Signature.CertificateValues.Count == 0)
                    {
                        m_Crls = new GCRL[0];
                    }
                    else
                    {
                        m_Crls = new GCRL[m_Signature.RevocationValues.CRLCount];

                        for (int i = 0; i < m_Signature.RevocationValues.CRLCount; i++)
                        {
                            m_Crls[i] = new GCRL(m_Signature.RevocationValues.CRLs[i].CRLBinary);
                        }
                    }
                }
                return m_Crls;
            }
        }

        private GOCSP[] m_OCSPResponses = null;

        public GOCSP[] OCSPResponses
        {
            get
            {
                // Cached after the first build in the same way as CRLs, and empty when no
                // certificate values are stored.
                if (m_OCSPResponses == null && m_Signature != null)
                {
                    if (m_Signature.CertificateValues == null || m_Signature.CertificateValues.Count == 0)
                    {
                        m_OCSPResponses = new GOCSP[0];
                    }
                    else
                    {
                        m_OCSPResponses = new GOCSP[m_Signature.RevocationValues.OCSPResponseCount];

                        for (int i = 0; i < m_Signature.RevocationValues.OCSPResponseCount; i++)
                        {
                            m_OCSPResponses[i] = new GOCSP(m_Signature.RevocationValues.OCSPResponses[i]);
                        }
                    }
                }
                return m_OCSPResponses;
            }
        }

        public DateTime SigningTime
        {
            get
            {
                CheckAssigned();
                return m_Signature.SigningTime;
            }
        }

        internal GCMSSignature(TElCMSSignature sig, Telvovio.DocConv.Common.IGDocConvLog logger) : this(logger)
        {
            m_Signature = sig;
        }
        private GCertificateInfoDTO[] m_Certificates = null;
        /// <summary>
        /// Lists the signature's own certificate values followed by the enclosing message's
        /// certificates, so a certificate stored in both places appears twice. The cached array
        /// holds the same DTO objects that are flagged below, so the Signing marks made after
        /// caching are still visible.
        /// </summary>
        public GCertificateInfoDTO[] Certificates
        {
            get
            {
                if (m_Certificates == null && m_Signature != null)
                {
                    var certificates = new List<GCertificateInfoDTO>();

                    if (m_Signature.CertificateValues != null
                        && m_Signature.CertificateValues.Count > 0)
                    {
                        for (int i = 0; i < m_Signature.CertificateValues.Count; i++)
                        {
                            certificates.Add(new GCertificateInfoDTO(new GCertificate(
                                m_Signature.CertificateValues.Certificates[i])));
                        }
                    }

                    TElSignedCMSMessage signedMessage = m_Signature.GetSignedCMSMessage();
                    if (signedMessage.Certificates != null)
                    {
                        for (int i = 0; i < signedMessage.Certificates.Count; i++)
                        {
                            certificates.Add(new GCertificateInfoDTO(new GCertificate(
                                signedMessage.Certificates.Certificates[i])));
                        }
                    }
                    m_Certificates = certificates.ToArray();

                    string serialNumber = GSecServiceCommon.BytesToHexaString(m_Signature.Signer.SerialNumber);
                    // Signing is set only when the signing-certificate attribute is included, and
                    // on every entry whose serial equals the signer's hex serial, duplicates
                    // included.
                    if (m_Signature.SigningCertificate != null)
                    {
                        if (m_Signature.SigningCertificate.Included)
                        {
                            foreach (var item in certificates)
                            {
                                if (serialNumber == item.SerialNumber)
                                {
                                    item.Signing = true;
                                }
                            }
                        }
                    }
                }
                return m_Certificates;
            }
        }

        /// <summary>
        /// Runs validation only when no result exists yet (savUnknown); after that it reuses
        /// LastValidationResult and reports true only for savValid.
        /// </summary>
        public bool? IsValid
        {
            get
            {
                if (m_Signature.LastValidationResult == TSBCMSAdvancedSignatureValidity.savUnknown)
                {
                    using (GTElX509CertificateValidator validator = new GTElX509CertificateValidator()
                    {
                        CheckCRL = false,
                        OfflineMode = true,
                        CheckOCSP = false,
                        MandatoryCRLCheck = false,
                        MandatoryRevocationCheck = false,
                        ForceCompleteChainValidationForTrusted = true,
                        ForceRevocationCheckForRoot = false,
                    })
                    {
                        GSecServiceCommon.SetSBBLicenseKey(validator);
                        m_Signature.Validate(new TElX509CertificateValidator(), TSBCMSAdvancedValidationType.avtNone);
                    }
                }
                return m_Signature.LastValidationResult == TSBCMSAdvancedSignatureValidity.savValid;
            }
        }

        private GTimeStampInfo[] m_ContentTimeStamps = null;

        public GTimeStampInfo[] ContentTimeStamps
        {
            get
            {
                // Returns null, not an empty array, when there are no content timestamps, and in
                // that case it rechecks on each access.
                if (m_ContentTimeStamps == null && m_Signature != null && m_Signature.ContentTimestampCount > 0)
                {
                    m_ContentTimeStamps = new GTimeStampInfo[m_Signature.ContentTimestampCount];
                    for (int i = 0; i < m_Signature.ContentTimestampCount; i++)
                    {
                        m_ContentTimeStamps[i] = new GTimeStampInfo(
                            m_Signature.ContentTimestamps[i],
                            m_Signature.CertificateValues,
                            Logger);
                    }
                }
                return m_ContentTimeStamps;
            }
        }

        private GTimeStampInfo[] m_TimeStamps = null;

        public GTimeStampInfo[] TimeStamps
        {
            get
            {
                if (m_TimeStamps == null && m_Signature != null && m_Signature.TimestampCount > 0)
                {
                    m_TimeStamps = new GTimeStampInfo[m_Signature.TimestampCount];
                    for (int i = 0; i < m_Signature.TimestampCount; i++)
                    {
                        var ts = m_Signature.Timestamps[i];
                        m_TimeStamps[i] = new GTimeStampInfo(ts, m_Signature.CertificateValues, Logger);
                        // Each timestamp is marked Verified when its own Validate succeeds and
                        // Invalid_Imprint otherwise.
                        m_TimeStamps[i].SetVerifyStatus(ts.Validate() ? GTimeStampInfo.VerifyTSStatusEnum.Verified : GTimeStampInfo.VerifyTSStatusEnum.Invalid_Imprint);
                    }
                }
                return m_TimeStamps;
            }
        }

        /// <summary>
        /// Disposes the wrapped signature, then forces a full garbage collection and waits for
        /// pending finalizers; this happens only the first time a signature is still assigned.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (m_Signature != null)
            {
                m_Signature.Dispose();
                m_Signature = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
