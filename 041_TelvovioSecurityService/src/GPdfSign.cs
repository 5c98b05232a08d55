/*
 * Wraps one signature of a PDF document and holds what has been gathered about it: certificates,
 * CRLs, OCSP responses, timestamps, metadata and validation results. Revocation data and missing
 * chain certificates are written into the signature's custom revocation info, and the signature is
 * then rewritten through Update. TryCompleteCertificateChain builds the signer chain and each
 * timestamp chain, then hands them to CompleteChainInSignature, which embeds any missing
 * certificates through AddCertificateToSignature. CRLSet, OCSPSet and Certificates get new entries
 * keyed by their count at insertion. Dispose releases every object held in these dictionaries.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Linq;
//using Telvovio.General.Collections;
using Telvovio.General.ApplicationInterface;

using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    // a class representing a signature in the pdf file
    public class GPdfSign : GCertStoreBasedObject
    {
        /// <summary>
        /// Defaults hold until a caller sets them: type Unknown, not valid, hex encoding off; the
        /// hash algorithm and last validation result take their type defaults.
        /// </summary>
        private SignatureTypeEnum moSignatureType = SignatureTypeEnum.Unknown;
        private bool mbUseHexEncoding = false;
        private GHashAlgEnum moHashAlgorithm;
        private bool mbValid = false;
        private int mnLastValidationResult;

        /// <summary>
        /// The library signature being wrapped; Update, revocation and certificate additions all
        /// act on it through its handler.
        /// </summary>
        internal SBPDF.TElPDFSignature m_Signature;

        /// <summary>
        /// -1 until the constructor sets it; exposed read-only through SbbSignatureIndex.
        /// </summary>
        private int mnSbbSignatureIndex = -1;

        /// <summary>
        /// Store and logger go to the base class. Nothing is read from sig here, so all metadata
        /// properties stay at their defaults until a caller sets them.
        /// </summary>
        public GPdfSign(int aSbbSignatureIndex, SBPDF.TElPDFSignature sig, IGDocConvLog logger = null, IGCertificateStore store = null)
            : base(store, logger)
        {
                mnSbbSignatureIndex = aSbbSignatureIndex;
                m_Signature = sig;
        }

        /// <summary>
        /// Rewrites the signature only when its handler is the advanced public-key handler; any
        /// other handler, including null, leaves it unchanged. Library failures are wrapped in a
        /// GException with fixed codes.
        /// </summary>
        public void Update()
        {
            try
            {
                if (this.m_Signature.Handler is SBPAdES.TElPDFAdvancedPublicKeySecurityHandler)
                    this.m_Signature.Update();
            }
            catch (Exception ex)
            {
                throw new GException(29500022, 23420051, ex);
            }
        }

        /// <summary>
        /// Adds the CRLs and OCSP responses the signature lacks, records them in CRLSet and
        /// OCSPSet, then calls Update on the signature. A null array skips that part. A handler of
        /// another type makes the cast throw, and any failure in the first block surfaces as one
        /// GException; a failure in the final Update gets different codes.
        /// </summary>
        public void AddRevocationInfoToSignature(GCRL[] crlset, GOCSP[] ocspset)
        {
            try
            {
                SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pkHandler = (SBPAdES.TElPDFAdvancedPublicKeySecurityHandler)this.m_Signature.Handler;
                pkHandler.AutoCollectRevocationInfo = false;
                pkHandler.IgnoreChainValidationErrors = false;

                if (crlset != null)
                {
                    // CRLs are first collected in a separate revocation-info object and copied
                    // into the handler's custom revocation info with one Assign after the loop.
                    SBPDF.TElPDFPublicKeyRevocationInfo revocationInfo = new SBPDF.TElPDFPublicKeyRevocationInfo();
                    for (int i = 0; i < crlset.Length; i++)
                    {
                        GCRL crl = crlset[i];
                        crl.Logger = this.Logger;
                        this.Logger.WriteLn("Getting crl");
                        SBCRL.TElCertificateRevocationList sbbCrl = new SBCRL.TElCertificateRevocationList();
                        // The CRL is loaded in legacy mode first. If that load succeeds but its
                        // binary differs from the one the GCRL produces, it is reloaded with
                        // legacy mode off, and a failure then throws. A failed legacy load is not
                        // retried and goes on to the checks below.
                        sbbCrl.UseLegacyLoadMode = true;
                        int nResult = sbbCrl.LoadFromBuffer(crl.Content);
                        if (nResult == 0 && !crl.GetSbbCrl(true).CRLBinary.SequenceEqual(sbbCrl.CRLBinary))
                        {
                            sbbCrl = new SBCRL.TElCertificateRevocationList();
                            sbbCrl.UseLegacyLoadMode = false;
                            nResult = sbbCrl.LoadFromBuffer(crl.Content);
                            if (nResult != 0)
                                throw new GException(nResult);
                        }
                        this.Logger.WriteLn("CRL {0}", sbbCrl == null ? "NULL" : sbbCrl.CRLBinary == null ? "null" : sbbCrl.CRLBinary.Length.ToString());
                        // A CRL is added only if none of the handler's three revocation sets
                        // (embedded, custom, DSS) contains it already; otherwise the skip is
                        // logged with the CRL number.
                        if (sbbCrl != null && sbbCrl.CRLBinary != null &&
                            !pkHandler.RevocationInfo.ContainsCRL(sbbCrl) &&
                            !pkHandler.CustomRevocationInfo.ContainsCRL(sbbCrl) &&
                            !pkHandler.DSSRevocationInfo.ContainsCRL(sbbCrl))
                        {
                            int nIndex = revocationInfo.AddCRL();
                            SBCRL.TElAbstractCRL targetCrl = revocationInfo.get_CRLs(nIndex);
                            try
                            {
                                this.Logger.WriteLn("Adding CRL to signature's custom revocation info at index {0}", nIndex);
                                targetCrl.Assign(sbbCrl);
                                // Keys are the count at insertion, so they run 0, 1, 2 while
                                // nothing is removed, and a GCRL already stored is not added
                                // twice. A failed Assign is only logged, and the loop goes on to
                                // the next CRL.
                                if (!this.CRLSet.ContainsValue(crl))
                                    this.CRLSet.Add(this.CRLSet.Count, crl);
                            }
                            catch (Exception ex)
                            {
                                this.Logger.WriteLn("Failed to assign CRL to CRL list");
                                this.Logger.WriteLn(ex);
                            }
                        }
                        else
                        {
                            this.Logger.WriteLn("Signature already contains CRL number {0}", crl.Number);
                        }
                    }
                    // The Assign runs even when the loop added nothing. Its failure is logged, not
                    // thrown, so the OCSP part still runs.
                    try
                    {
                        this.Logger.WriteLn("Assigning custom revocation info at index");
                        pkHandler.CustomRevocationInfo.Assign(revocationInfo, false);
                    }
                    catch (Exception ex)
                    {
                        this.Logger.WriteLn("Failed to assign custom revocation list");
                        this.Logger.WriteLn(ex);
                    }
                }

                if (ocspset != null)
                {
                    for (int i = 0; i < ocspset.Length; i++)
                    {
                        GOCSP ocsp = ocspset[i];
                        // As with CRLs, a response is added only if none of the three sets holds
                        // it. Unlike CRLs, it is written straight into the custom revocation info,
                        // and it is recorded in OCSPSet even when the signature already had it.
                        if (!pkHandler.RevocationInfo.ContainsOCSPResponse(ocsp.Data) &&
                            !pkHandler.CustomRevocationInfo.ContainsOCSPResponse(ocsp.Data) &&
                            !pkHandler.DSSRevocationInfo.ContainsOCSPResponse(ocsp.Data))
                        {
                            int nIndex = pkHandler.CustomRevocationInfo.AddOCSPResponse();
                            this.Logger.WriteLn("Adding OCSP response to signature's custom revocation info at index {0}", nIndex);
                            pkHandler.CustomRevocationInfo.set_OCSPResponses(nIndex, ocsp.Data);
                        }
                        else
                        {
                            this.Logger.WriteLn("Signature already contains OCSP response from {0}", ocsp.ThisUpdate);
                        }
                        if (!this.OCSPSet.ContainsValue(ocsp))
                            this.OCSPSet.Add(this.OCSPSet.Count, ocsp);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(23420061, 23420061, ex);
            }
            // Runs after both kinds have been merged and outside the first try, so its failure
            // carries its own codes.
            try
            {
                this.m_Signature.Update();
            }
            catch (Exception ex)
            {
                throw new GException(29500021, 23420051, ex);
            }
        }

        /// <summary>
        /// Overwritten on every read of SigningCertificate and never reused between reads.
        /// </summary>
        private GCertificate m_SigningCert;
        public GCertificate SigningCertificate
        {
            get
            {
                // The first stored certificate flagged as signing wins. Failing that, the last
                // signer in the CMS message is used, only if its signing certificate is marked
                // included. It is matched against stored certificates by serial number in
                // upper-case hex. The result is null when neither search finds a match.
                m_SigningCert = Certificates.Values.ToList().Find(item => item.Signing);
                if (m_SigningCert == null && this.CMSMessage != null)
                {
                    if (this.CMSMessage.SignatureCount > 0)
                    {
                        SBCMS.TElCMSSignature l_Sig = this.CMSMessage.get_Signatures(this.CMSMessage.SignatureCount - 1);
                        if (l_Sig != null && l_Sig.SigningCertificate != null && l_Sig.SigningCertificate.Included)
                            m_SigningCert = Certificates.Values.ToList().Find(item => item.SerialNumber.ToUpper() == GSecServiceCommon.BytesToHexaString(l_Sig.Signer.SerialNumber).ToUpper());
                    }
                }
                return m_SigningCert;
            }
        }

        /// <summary>
        /// Returns true when the signer chain and every timestamp chain are complete, or could be
        /// completed by embedding the missing certificates. Otherwise it returns false, and error
        /// holds the gathered messages. Exceptions are logged and turned into a generic message,
        /// not thrown.
        /// </summary>
        public bool TryCompleteCertificateChain(out string error)
        {
            error = string.Empty;
            try
            {
                bool bSuccess = true;
                List<GCertificate> listCerts = new List<GCertificate>(this.Certificates.Values);

                GCertificate oTopMostCertificate;
                // The certificate named in error text is a copy built from the signing
                // certificate's raw data. Without a signing certificate, the top-most one among
                // the stored certificates is used.
                if (this.SigningCertificate != null)
                    oTopMostCertificate = new GCertificate(this.SigningCertificate.RawData);
                else
                    oTopMostCertificate = GCertificateChain.GetTopMostCertificate(listCerts.ToArray());

                GCertificateChain oCertChain = new GCertificateChain(this.GetCertificateStore(), null);
                // With a signing certificate, the chain starts from it and uses the stored
                // certificates as candidates. Without one, the static loader builds the chain from
                // the stored certificates and replaces the instance created above.
                if (this.SigningCertificate != null)
                    oCertChain.Load(this.SigningCertificate, listCerts.ToArray());
                else
                    oCertChain = GCertificateChain.Load(listCerts.ToArray(), this.GetCertificateStore());
                if (!CompleteChainInSignature(oCertChain, out error))
                {
                    // Messages are joined by newlines. The chain's own text comes first, then a
                    // resource text naming the top-most certificate, or the signature name and
                    // local signing time when there is none. If building that text throws, a
                    // generic text with the signature name is used instead.
                    if (!string.IsNullOrEmpty(error))
                        error += System.Environment.NewLine;
                    try
                    {
                        if (oTopMostCertificate != null)
                        {
                            error += GResources.GetResourceText(29550067, oTopMostCertificate.SubjectSimpleName);

                        }
                        else
                        {
                            error += GResources.GetResourceText(29550072, this.SignatureName + " " + GSecServiceCommon.DateToLocalWithOffset(this.SigningTimeUTC));
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Logger.WriteLn(ex);
                        error += GResources.GetResourceText(29550068, this.SignatureName);
                    }

                    bSuccess = false;
                }
                // Each timestamp chain is checked on its own, and a failure does not stop the
                // loop, so error can gather one block per failed timestamp.
                if (this.TimeStamps != null)
                {
                    foreach (KeyValuePair<int, GTimeStampInfo> kvp in this.TimeStamps)
                    {
                        GCertificateChain oTsChain = GCertificateChain.Load(kvp.Value.Certificates, this.GetCertificateStore());
                        // The timestamp chain's own message is appended to any text gathered
                        // for the signer chain above.
                        string sTsError;
                        if (!CompleteChainInSignature(oTsChain, out sTsError))
                        {
                            if (!string.IsNullOrEmpty(error))
                                error += System.Environment.NewLine;
                            if (!string.IsNullOrEmpty(sTsError))
                                error += sTsError + System.Environment.NewLine;

                            // The timestamp is named by its UTC time and its first certificate's
                            // subject, or by "unknown" when it has no certificate array.
                            error += GResources.GetResourceText(29550069, kvp.Value.TimeUTC, kvp.Value.Certificates == null ? "unknown" : kvp.Value.Certificates[0].SubjectSimpleName);

                            bSuccess = false;
                        }
                    }
                }
                return bSuccess;
            }
            catch (Exception ex)
            {
                this.Logger.WriteLn(ex);
                error += GResources.GetResourceText(29550068, this.SignatureName);
                return false;
            }
        }

        /// <summary>
        /// Returns true at once for a complete chain. Otherwise it asks the chain for the missing
        /// certificates and embeds them. False means they could not be found, and err is then set
        /// by the chain.
        /// </summary>
        private bool CompleteChainInSignature(GCertificateChain chain, out string err)
        {
            if (!chain.IsChainComplete(out err))
            {
                List<GCertificate> missing;
                if (chain.TryCompleteChain(out err, out missing))
                {
                    AddCertificateToSignature(m_Signature, missing.ToArray());
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Embeds certificates in the signature's custom revocation info, sets the PAdES type to
        /// enhanced and calls Update. With any other handler type it does nothing at all, not even
        /// record the certificates in Certificates.
        /// </summary>
        private void AddCertificateToSignature(SBPDF.TElPDFSignature signature, GCertificate[] certs)
        {
            SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pkHandler = (signature.Handler as SBPAdES.TElPDFAdvancedPublicKeySecurityHandler);
            if (pkHandler != null)
            {
                try
                {
                    pkHandler.AutoCollectRevocationInfo = false;
                    pkHandler.IgnoreChainValidationErrors = false;
                    pkHandler.PAdESSignatureType = SBPAdES.TSBPAdESSignatureType.pastEnhanced;

                    foreach (GCertificate cert in certs)
                    {
                        // A certificate already present in the embedded or custom revocation info
                        // is not added again. It is still recorded in Certificates, keyed by count
                        // like the other sets.
                        if (!pkHandler.RevocationInfo.Certificates.Contains(cert.SBBCert) &&
                            !pkHandler.CustomRevocationInfo.Certificates.Contains(cert.SBBCert) &&
                            !pkHandler.CustomRevocationInfo.Certificates.Contains(cert.SBBCert))
                        {
                            pkHandler.CustomRevocationInfo.Certificates.Add(cert.SBBCert, true);
                        }
                        if (!this.Certificates.ContainsValue(cert))
                            this.Certificates.Add(this.Certificates.Count, cert);
                    }
                }
                catch (Exception ex)
                {
                    // Adding and updating are wrapped with distinct codes, so a failure in one
                    // step can be told from a failure in the other.
                    throw new GException(29500018, 29550065, ex);
                }
                try
                {
                    this.Logger.WriteLn("updating signature");
                    signature.Update();
                }
                catch (Exception ex)
                {
                    throw new GException(29500019, 29550066, ex);
                }
            }
        }
        /// <summary>
        /// -1 until a caller assigns a group.
        /// </summary>
        int mnPAdESSignatureGroup = -1;
        public int PAdESSignatureGroup
        {
            get { return mnPAdESSignatureGroup; }
            set { mnPAdESSignatureGroup = value; }
        }

        /// <summary>
        /// Filled by AddRevocationInfoToSignature with count-based keys; Dispose disposes the
        /// values it holds.
        /// </summary>
        private Dictionary<long, GCRL> moCRLSet = new Dictionary<long, GCRL>();

        public Dictionary<long, GCRL> CRLSet
        {
            get { return moCRLSet; }
        }

        private Dictionary<int, GOCSP> moOCSPset = new Dictionary<int, GOCSP>();

        public Dictionary<int, GOCSP> OCSPSet
        {
            get { return moOCSPset; }
        }

        private string msAuthorName = string.Empty;

        public string AuthorName
        {
            get { return msAuthorName; }
            set { msAuthorName = value; }
        }

        private string msContactInfo = string.Empty;

        public string ContactInfo
        {
            get { return msContactInfo; }
            set { msContactInfo = value; }
        }

        private string msReason = string.Empty;

        public string Reason
        {
            get { return msReason; }
            set { msReason = value; }
        }

        private string msSignatureName = string.Empty;

        public string SignatureName
        {
            get { return msSignatureName; }
            set { msSignatureName = value; }
        }

        /// <summary>
        /// Numeric type code kept beside SignatureType. The two are set independently, and nothing
        /// here keeps them in step.
        /// </summary>
        private Int16 mnSignatureType = -1;
        public SignatureTypeEnum SignatureType
        {
            get { return moSignatureType; }
            set { moSignatureType = value; }
        }

        public Int16 SignatureTypeNumber
        {
            get { return mnSignatureType; }
            set { mnSignatureType = value; }
        }

        private DateTime moSigningTimeUtc = DateTime.MinValue;

        /// <summary>
        /// Normalised on read and stored back. A Local value is converted; an Unspecified one is
        /// relabelled as UTC without shifting. For example, an Unspecified 10:00 reads as 10:00
        /// UTC, while a Local 10:00 at UTC+2 reads as 08:00 UTC. MinValue is returned until a value
        /// is set.
        /// </summary>
        public DateTime SigningTimeUTC
        {
            get 
            {
                //to avoid problems with different time do I make sure that we always got UTC date
                if (moSigningTimeUtc.Kind == DateTimeKind.Local)
                    moSigningTimeUtc = moSigningTimeUtc.ToUniversalTime();
                else if(moSigningTimeUtc.Kind == DateTimeKind.Unspecified)
                    moSigningTimeUtc = DateTime.SpecifyKind( moSigningTimeUtc, DateTimeKind.Utc);
                return moSigningTimeUtc; 
            }
            set { moSigningTimeUtc = value; }
        }

        public bool UseHexEncoding
        {
            get { return mbUseHexEncoding; }
            set { mbUseHexEncoding = value; }
        }

        /// <summary>
        /// Gives the handler's CMS message only for the advanced public-key handler. It is null
        /// when there is no signature, no handler or a handler of another type.
        /// </summary>
        internal SBCMS.TElSignedCMSMessage CMSMessage
        {
            get
            {
                if (this.m_Signature != null && this.m_Signature.Handler != null)
                {
                    SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pkHandler = this.m_Signature.Handler as SBPAdES.TElPDFAdvancedPublicKeySecurityHandler;
                    if (pkHandler != null)
                    {
                        return pkHandler.CMS;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The setter swaps the whole dictionary; Dispose disposes whichever one is held at that
        /// time.
        /// </summary>
        private Dictionary<int, GCertificate> moCertificates = new Dictionary<int, GCertificate>();
        
        public Dictionary<int, GCertificate> Certificates
        {
            get { return moCertificates; }
            set { moCertificates = value; }
        }

        public Dictionary<int, GTimeStampInfo> TimeStamps
        {
            get { return moTimeStamps; }
        }

        private Dictionary<int, GTimeStampInfo> moTimeStamps = new Dictionary<int, GTimeStampInfo>();

        private Dictionary<int, string> moCertIDSet = new Dictionary<int, string>();
        public Dictionary<int, string> CertIDSet
        {
            get { return moCertIDSet; }
        }

        public bool Valid
        {
            get { return mbValid; }
            set { mbValid = value; }
        }

        /// <summary>
        /// LastValidationResult and ValidationResult read and write the same field.
        /// </summary>
        public int LastValidationResult
        {
            get { return mnLastValidationResult; }
            set { mnLastValidationResult = value; }
        }
        public int ValidationResult
        {
            get { return mnLastValidationResult; }
            set { mnLastValidationResult = value; }
        }

        string msLastValidationResultTxt = "";

        public string LastValidationResultTxt
        {
            get { return msLastValidationResultTxt; }
            set { msLastValidationResultTxt = value; }
        }

        public GHashAlgEnum HashAlgorithm
        {
            get { return moHashAlgorithm; }
            set { moHashAlgorithm = value; }
        }

        public int SbbSignatureIndex
        {
            get { return mnSbbSignatureIndex; }
        }

        /// <summary>
        /// Kept as assigned; nothing in this class computes it.
        /// </summary>
        string msOriginalDataSHA265 = string.Empty;
        public string OriginalDataSHA265
        {
            get { return msOriginalDataSHA265; }
            set { msOriginalDataSHA265 = value; }
        }

        /// <summary>
        /// After the base class is disposed, every CRL, OCSP response, certificate and timestamp in
        /// the four dictionaries is disposed and the dictionaries are cleared. CertIDSet holds
        /// strings and is only cleared. Afterwards SigningCertificate returns null, because both of
        /// its searches look in the emptied Certificates.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            foreach (GCRL crl in moCRLSet.Values)
                crl.Dispose();
            moCRLSet.Clear();
            foreach (GOCSP ocsp in moOCSPset.Values)
                ocsp.Dispose();
            moOCSPset.Clear();
            foreach (GCertificate cert in moCertificates.Values)
                cert.Dispose();
            moCertificates.Clear();
            foreach (GTimeStampInfo ts in moTimeStamps.Values)
                ts.Dispose();
            moTimeStamps.Clear();
            moCertIDSet.Clear();
        }

        /// <summary>
        /// With stored certificates it gives name, local signing time and signing certificate, or a
        /// not-found note when that certificate is missing. With none, it gives only name and time.
        /// Any exception falls back to the base ToString.
        /// </summary>
        public override string ToString()
        {
            try
            {
                if (this.Certificates != null && this.Certificates.Count > 0)
                {
                    var signingCertificate = this.SigningCertificate;
                    return string.Format("{0} - {1} - {2}", SignatureName, GSecServiceCommon.DateToLocalWithOffset(SigningTimeUTC), signingCertificate != null ? signingCertificate.ToString() : "Signing cert not found!");
                }
                return string.Format("{0} - {1}", SignatureName, GSecServiceCommon.DateToLocalWithOffset(SigningTimeUTC));
            }
            catch
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Values follow declaration order from 0, so PAdES_TimeStamp is 4 and Approval is 11.
        /// Inserting or moving a member renumbers every member after it.
        /// </summary>
        public enum SignatureTypeEnum
        {
            Unknown = 0,
            Standard,
            PAdES_Basic,
            PAdES_Enhanced,
            PAdES_TimeStamp,
            // 057 GWflSignSupport: the LTV levels it completes; no file gives their codes
            BesLTV,
            EpesLTV,
            BesLTA,
            // the kinds 057 GWflSecurity tells apart (in process)
            DasS2, DasS3, CadesS1, Approval,
        }
    }
}
