/*
 * Holds the outcome of verifying one electronic signature or timestamp, and builds that outcome
 * from several signature sources. Each Load method sets the type, validity and signing time, and
 * copies embedded CRL and OCSP data. It then turns embedded timestamps into child results through
 * AssignTimestamp, and only after that registers certificates through AddCertVerifications.
 * AddCertVerifications leaves out certificates used by those timestamps and extends the signer
 * chain from the certificate store. The signing certificate comes from the Signing flag, or from a
 * chain-position heuristic when no certificate is flagged. SetVerificationStatusFromCertVerif then
 * condenses the signer and issuer entries into an overall status and reason.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using SBCustomCertStorage;
using SBPKIText;
using SBRevocationCommon;
using SBUtils;
using SBX509;
using Telvovio.DocConv.Common;
using System.Xml.Serialization;
using System.Linq;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Extends the plain result DTO with loading and evaluation logic; the CertVerifications and
    /// AssociatedTimestampsDtos lists inherited from it are the shared state that the methods below
    /// read and append to.
    /// </summary>
    [Serializable]
    public class GSignatureVerificationInfo : GSignatureVerifyResultDto
    {
        public GSignatureVerificationInfo()
        {
            // A fresh result stays in the not-verified status until SetError, SetPassedAll or
            // SetVerificationStatusFromCertVerif assigns another one.
            VerificationStatus = GSignatureVerificationStatus.Neprovedeno;
            // A default logger is created so the log calls below have a target even when the
            // caller supplies none.
            Logger = new GSecServiceLog("");
        }
        /// <summary>
        /// Wraps an existing DTO, such as an associated timestamp, by copying its property values
        /// onto this instance; a null logger is replaced with a default one.
        /// </summary>
        public GSignatureVerificationInfo(GSignatureVerifyResultDto result, IGDocConvLog logger = null)
        {
            Logger = logger;
            if (Logger == null)
            {
                Logger = new GSecServiceLog("");
            }
            GSecServiceCommon.CopyClassPropertiesValues(result, this);
        }

        /// <summary>
        /// Excluded from XML serialization, so the logger is not written into serialized results.
        /// </summary>
        [XmlIgnore]
        public IGDocConvLog Logger { get; set; }

        /// <summary>
        /// External results are those verified from a detached PKCS#7 file or from a standalone
        /// timestamp token.
        /// </summary>
        public bool IsExternal()
        {
            return Type == SignatureType.P7S || Type == SignatureType.TST;
        }

        /// <summary>
        /// Returns the CertVerifications entry whose thumbprint matches the certificate chosen by
        /// GetSigningCertificate. It returns null when no entry matches or the list is empty, and
        /// also when the lookup throws, after logging the exception.
        /// </summary>
        public GCertificateValidationInfo GetSigningCertVerificationInfo()
        {   
            try
            {
                foreach (GCertificateValidationInfo language in CertVerifications)
                {
                    // GetSigningCertificate is evaluated again on every pass, so the signer
                    // heuristic runs once per entry.
                    if (language.CertificateInfo.Thumbprint == GetSigningCertificate().Thumbprint)
                    {
                        return language;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteLn("Failed to get signing certificate");
                Logger.WriteLn(e);
                return null;                
            }

            return null;
        }

        /// <summary>
        /// Builds a new list on each call, wrapping every associated timestamp DTO with this logger
        /// so that instance methods such as GetUsedCerts can be used on it.
        /// </summary>
        public GThreadSafeList<GSignatureVerificationInfo> GetAssociatedTimestampsInfo()
        {
            GThreadSafeList<GSignatureVerificationInfo> list = new GThreadSafeList<GSignatureVerificationInfo>();

            foreach (GSignatureVerifyResultDto language in AssociatedTimestampsDtos)
            {
                list.Add(new GSignatureVerificationInfo(language, Logger));
            }

            return list;
        }

        /// <summary>
        /// Covers the four container-specific timestamp types plus standalone and associated
        /// timestamps; TST is also counted by IsExternal.
        /// </summary>
        public bool IsTimestamp()
        {
            return Type == SignatureType.PAdES_Timestamp ||
                   Type == SignatureType.CAdES_Timestamp ||
                   Type == SignatureType.XAdES_Timestamp ||
                   Type == SignatureType.ASiC_Timestamp ||
                   Type == SignatureType.TST ||
                   Type == SignatureType.AssociatedTimestamp;
        }

        /// <summary>
        /// Method collects all associated certificates (encapsulated in the signature) and finds
        /// the certificate which was used for signing
        /// </summary>
        public GCertificateInfoDTO GetSigningCertificate()
        {
            // Depends on CertVerifications already being filled. With no entries, the fallback in
            // FindCertifikate ends in a lookup of key -1, which throws KeyNotFoundException.
            return FindSigningCertificate(GetUsedCerts());
        }

        //trochu divne umisteni, ale zatim je to predek jak CAdES, PAdES i TS
        public GSignatureVerifyResultDto GetDto()
        {
            // Copies onto a new instance of the base type, so the returned object carries none of
            // this class's own members, such as Logger.
            GSignatureVerifyResultDto datDto = new GSignatureVerifyResultDto();
            GSecServiceCommon.CopyClassPropertiesValues(this, datDto);
            return datDto;
        }

        public void LoadFromCmsSign(GCMSSignature cmsSign, IGCertificateStore store)
        {
            // Results loaded from a CMS signature are always marked as CAdES inside an ASiC
            // container.
            Type = SignatureType.ASiC_CAdES;
            SignatureValid = cmsSign.IsValid;
            SigningTimeUtc = cmsSign.SigningTime;
            // Revocation data is copied first because AssignTimestamp hands this instance's CRL
            // and OCSP arrays on to each timestamp result.
            CopyRevocationInfo(cmsSign);
            // Timestamps are attached before certificates are added, because AddCertVerifications
            // skips any certificate that an associated timestamp already uses.
            AssignTimestamp(false, store, cmsSign.TimeStamps);
            AddCertVerifications(cmsSign.Certificates, "CMS " + SigningTimeUtc.ToString("yyyy-MM-dd HH:mm:ss"), store);
        }

        public void LoadFromPdfSign(GPdfSign pdfSgn, IGCertificateStore store)
        {
            // An unknown PDF signature kind makes GetSigType throw, so nothing after this line
            // runs for it.
            Type = GetSigType(pdfSgn.SignatureType);
            SignatureValid = pdfSgn.Valid;
            SigningTimeUtc = pdfSgn.SigningTimeUTC;
            Name = pdfSgn.SignatureName;
            CopyRevocationInfo(pdfSgn);
            AssignTimestamp(false, pdfSgn.TimeStamps, store);

            //svazani certifikatu do chainu
            GThreadSafeList<GCertificateInfoDTO> allCerts = new GThreadSafeList<GCertificateInfoDTO>();
            // Without embedded certificates allCerts stays empty, and AddCertVerifications only
            // logs that no signing certificate was found.
            if (pdfSgn.Certificates != null && pdfSgn.Certificates.Count > 0)
            {
                try
                {
                    GCertificateChain cc = new GCertificateChain(store, null);
                    // A known signing certificate anchors the chain; otherwise the chain is built
                    // from the unordered certificate set alone.
                    if (pdfSgn.SigningCertificate != null)
                    {
                        cc.Load(pdfSgn.SigningCertificate, pdfSgn.Certificates.Values.ToArray());
                    }
                    else
                    {
                        cc = GCertificateChain.Load(pdfSgn.Certificates.Values.ToArray(), store);
                    }

                    List<GCertificate> sortedChain = cc.GetSortedChain(false);
                    // An empty sorted chain is raised as an error so that the catch below falls
                    // back to the embedded certificates.
                    if (sortedChain == null || sortedChain.Count == 0)
                    {
                        throw new GException(29500202, 29550208);

                    }
                    foreach (GCertificate kvp in cc.GetSortedChain(false))
                    {
                        allCerts.Add(new GCertificateInfoDTO(kvp));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while building the chain falls back to adding the embedded
                    // certificates in dictionary order, without sorting them.
                    Logger.WriteLn(ex);
                    Logger.WriteLn("Adding certs the old way");
                    foreach (KeyValuePair<int, GCertificate> kvp in pdfSgn.Certificates)
                    {
                        allCerts.Add(new GCertificateInfoDTO(kvp.Value));
                    }
                }
            }
            // The PDF signature name serves as the label in both the log entries and the
            // verification entries.
            AddCertVerifications(allCerts.ToArray(), pdfSgn.SignatureName, store);
        }
        
        /// <summary>
        /// Forces an OK result by marking the signing certificate entry valid and trusted on every
        /// level, without performing any check here. GetSigningCertVerificationInfo must find an
        /// entry, because its result is dereferenced directly.
        /// </summary>
        public void SetPassedAll()
        {
            VerificationStatus = GSignatureVerificationStatus.OK;

            GCertificateValidationInfo signingCert = GetSigningCertVerificationInfo();
            signingCert.Validity = GCertificateValidity.Valid;
            signingCert.InvalidityReason = null;
            signingCert.IssuerFoundInCertStore = true;
            signingCert.IssuerIsEuTrusted = true;
            signingCert.IssuerIsTrusted = true;
            signingCert.Result = true;
        }

        private DateTime GetDateTimeFromXmlTime(string xmlTime)
        {            
            return DateTime.ParseExact(xmlTime, "yyyy-MM-ddTHH:mm:ssZ", null);
        }

        /// <summary>
        /// Wraps each certificate in a DTO, keeping the input order; a null array is not accepted
        /// by the foreach.
        /// </summary>
        public static GCertificateInfoDTO[] ToInfoArray(GCertificate[] certs)
        {
            var certList = new List<GCertificateInfoDTO>();
            foreach (var cert in certs)
            {
                certList.Add(new GCertificateInfoDTO(cert));
            }
            return certList.ToArray();
        }

        /// <summary>
        /// Registers certificates for later validation. A certificate is skipped when its
        /// thumbprint matches one used by an associated timestamp, so callers must attach
        /// timestamps first. If a certificate carries the Signing flag, a chain is built from it
        /// and completed from the store, and each certificate the completion returns is added too.
        /// Existing entries are not checked, so repeated calls can add the same certificate again.
        /// </summary>
        public void AddCertVerifications(GCertificateInfoDTO[] allCerts, string signatureName, IGCertificateStore store)
        {           
            foreach (GCertificateInfoDTO cert in allCerts)
            {                

                bool isAdded = true;
                // For the child results created in AssignTimestamp this list is empty, so nothing
                // is skipped there.
                foreach (GSignatureVerificationInfo timestampInfo in GetAssociatedTimestampsInfo())
                {
                    foreach (GCertificateInfoDTO tsCert in timestampInfo.GetUsedCerts())
                    {
                        if (cert.Thumbprint == tsCert.Thumbprint)
                        {
                            isAdded = false;
                        }
                    }
                }
                if (isAdded)
                {
                    GSecServiceLog.WriteSignatureLog(Logger, signatureName, "Adding certificate for verification: {0}", cert);
                    CertVerifications.Add(new GCertificateValidationInfo {  CertificateInfo = cert, SignatureName = signatureName });
                }
            }            
            
            // Only the Signing flag is used here, not the FindSigningCertificate heuristic, so a
            // set with no flagged certificate gets no chain completion.
            GCertificateInfoDTO signingCert = allCerts.FirstOrDefault(item => item.Signing);

            if (signingCert != null)
            {
                List<GCertificateInfoDTO> usedCerts;
                GCertificateChain chain = GCertificateChain.Load(signingCert, allCerts, out usedCerts);
                chain.SetCertificateStore(store);
                string error;
                List<GCertificate> nextCerts;
                // If completion fails, the certificates added above stay registered, but no
                // certificates from the store are added.
                if (!chain.TryCompleteChain(out error, out nextCerts))
                {
                    GSecServiceLog.WriteSignatureLog(Logger, signatureName, "Failed to complete chain of certificates for verification: {0}", error);
                    return;
                }
                // Each certificate returned in nextCerts gets its own verification entry under the
                // same label.
                if (nextCerts != null && nextCerts.Count > 0)
                {
                    foreach (GCertificate cert in nextCerts)
                    {
                        GSecServiceLog.WriteSignatureLog(Logger, signatureName, "Adding certificate for verification: {0}", cert);
                        CertVerifications.Add(new GCertificateValidationInfo()
                        {
                            CertificateInfo = new GCertificateInfoDTO(cert),
                            SignatureName = signatureName
                        });
                        GSecServiceLog.WriteSignatureLog(Logger, signatureName, "Certificate verification inf added");
                    }
                }
            }
            else
            {
                GSecServiceLog.WriteSignatureLog(Logger, signatureName, "Signing certificate not found!");
            }
        }

        public void LoadForTimestamp(GTimeStampInfo tsInfo, IGCertificateStore store)
        {
            // Only a Verified token counts as valid; every other status, NotSet included, gives
            // false, unlike AssignTimestamp, which maps NotSet to null.
            SignatureValid = tsInfo.VerifStatus == GTimeStampInfo.VerifyTSStatusEnum.Verified;
            Type = SignatureType.TST;
            SigningTimeUtc = tsInfo.TimeUTC;
            Reason = "";

            // A standalone timestamp has no associated timestamps, so none of its certificates are
            // filtered out.
            AddCertVerifications(ToInfoArray(tsInfo.Certificates), "TS " + tsInfo.TimeUTC.ToString("yyyy-MM-dd HH:mm:ss"), store);
        }

        public void LoadForExternalTimestamp(byte[] file, byte[] externalTimestamp, IGCertificateStore store)
        {
            Type = SignatureType.TST;
            // The token is checked against the file content, and the verifier is disposed once its
            // result has been read.
            using (GTStamp ts = new GTStamp(Logger))
            {
                GTimeStampInfo tsInfo = ts.Verify(externalTimestamp, file);

                SignatureValid = tsInfo.VerifStatus == GTimeStampInfo.VerifyTSStatusEnum.Verified;
                SigningTimeUtc = tsInfo.TimeUTC;
                Reason = "";

                AddCertVerifications(ToInfoArray(tsInfo.Certificates), "TS " + tsInfo.TimeUTC.ToString("yyyy-MM-dd HH:mm:ss"), store);
            }
        }

        /// <summary>
        /// Verifies a PKCS#7 signature over the given file. An invalid result stores the CMS error
        /// text and the bad-signature status, then stops, leaving signing time, timestamps and
        /// certificates unset.
        /// </summary>
        public void LoadForExternalSignature(byte[] file, byte[] externalSignature, IGCertificateStore store)
        {
            Type = SignatureType.P7S;
            using (GSignature sig = new GSignature(Logger))
            {
                GCertificate[] certs;
                GTimeStampInfo[] timestamps;
                byte[] processedData;
                GHashAlgEnum hashAlg;
                DateTime signingTime;
                int errCode;
                //funkce pro overeni PKCS#7 ulozeneho v externalSignature, ktere muze byt s externimi daty (DetachedContent = true) nebo s vlozenym obsahem (DetachedContent = false)
                SignatureValid = sig.Verify(file, externalSignature, externalSignature == null || externalSignature.Length == 0,
                                                        true, out processedData, out certs, out timestamps, out hashAlg,
                                                        out signingTime, out errCode);
                // On failure, errCode is turned into a message by GetCMSError.
                if (SignatureValid == false)
                {
                    SetError(GSecServiceCommon.GetCMSError(errCode), GSignatureVerificationStatus.ChybnyPodpis);
                    return;
                }
                SigningTimeUtc = signingTime;
                Reason = "";
                // Timestamps are attached before the certificates so that AddCertVerifications can
                // filter out theirs.
                AssignTimestamp(false, store, timestamps);

                AddCertVerifications(ToInfoArray(certs), "EXT " + SigningTimeUtc.ToString("yyyy-MM-dd HH:mm:ss"), store);
            }
        }

        private void LogSecurityService(string message)
        {
            Logger.WriteLn(message);
        }

        /// <summary>
        /// Like LoadForExternalSignature but uses the other Verify overload and continues whatever
        /// the outcome. SignatureValid may be false while time, timestamps and certificates are
        /// still filled, and no error is set. An optional separate timestamp token is verified
        /// against the file and attached as a TST child rather than as an associated one.
        /// </summary>
        public void LoadForCompactExternalSignature(byte[] file, byte[] externalSignature, byte[] externalTimestamp, IGCertificateStore store)
        {
            using (GSignature sig = new GSignature(Logger))
            {
                byte[] cadesExtSignature;
                GCertificate[] certs;
                GTimeStampInfo[] timestamps;
                GHashAlgEnum hashAlg;
                DateTime signingTime;
                int errCode;
                //funkce pro overeni PKCS#7 ulozeneho v externalSignature, ktere muze byt s externimi daty (DetachedContent = true) nebo s vlozenym obsahem (DetachedContent = false)
                SignatureValid = sig.Verify(file, externalSignature, externalSignature == null || externalSignature.Length == 0,
                                                        out cadesExtSignature, out certs, out timestamps, out hashAlg,
                                                        out signingTime, out errCode);

                Type = SignatureType.P7S;
                SigningTimeUtc = signingTime;
                Reason = "";
                AssignTimestamp(false, store, timestamps);
                if (externalTimestamp != null && externalTimestamp.Length > 0)
                {
                    using (GTStamp ts = new GTStamp(Logger))
                    {
                        GTimeStampInfo tsInfo = ts.Verify(externalTimestamp, file);
                        // Because it is attached before AddCertVerifications, this token's
                        // certificates are also excluded from the signer entries.
                        AssignTimestamp(true, store, tsInfo);
                    }
                }
                AddCertVerifications(ToInfoArray(certs), "EXT " + signingTime.ToString("yyyy-MM-dd HH:mm:ss"), store);
            }
        }

        /// <summary>
        /// Loads a CAdES signature, taking its signer certificate from the signature-set info by
        /// serial number.
        /// </summary>
        public void LoadFromCAdESSign(GCAdESSign cadesSgn, GCAdESSignInfo allSignInfo, IGCertificateStore store)
        {
            Type = SignatureType.CAdES;
            SignatureValid = cadesSgn.IsValid;
            SigningTimeUtc = GSecServiceCommon.CheckDateTimeKind(cadesSgn.SigningTime, DateTimeKind.Utc).Value;
            Reason = "";

            CopyRevocationInfo(cadesSgn);
            AssignTimestamp(false, store, cadesSgn.Timestams);
            // Only the matched signer certificate is passed on; without a match an empty array is
            // passed, and AddCertVerifications only logs that no signing certificate was found.
            GCertificate cert = GetCAdESSigningCertificate(cadesSgn, allSignInfo);
            AddCertVerifications(cert == null ? new GCertificateInfoDTO[0] : new[] { new GCertificateInfoDTO(cert) }, "CAD " + SigningTimeUtc.ToString("yyyy-MM-dd HH:mm:ss"), store);
        }

        public void LoadFromXmlSign(GVerifyXmlResult xmlSgn, IGCertificateStore store)
        {
            Type = SignatureType.XAdES;
            SignatureValid = xmlSgn.ValidationStatus;
            SigningTimeUtc = GSecServiceCommon.CheckDateTimeKind(xmlSgn.SigningTime, DateTimeKind.Utc).Value;
            Reason = "";
            // XML results supply CRLs only; OCSP responses keep whatever value they had.
            CopyRevocationInfo(xmlSgn);
            AssignTimestamp(false, xmlSgn.TimeStamps, store);

            List<GCertificateInfoDTO> allcert = new List<GCertificateInfoDTO>();

            // The dictionary values become the certificate array in enumeration order.
            foreach (KeyValuePair<int, GCertificateInfoDTO> kvp in xmlSgn.Certificates)
            {
                allcert.Add(kvp.Value);
            }
            
            AddCertVerifications(allcert.ToArray(), "XML " + SigningTimeUtc.ToString("yyyy-MM-dd HH:mm:ss"), store);
        }

        /// <summary>
        /// Fills a CAdES result from values verified elsewhere. The label is just the formatted
        /// time, and a null certificate array leaves CertVerifications untouched, so no signing
        /// entry exists afterwards.
        /// </summary>
        public void LoadFromValues(bool verifyStatus, DateTime sigTime, GCertificate[] certificates, IGCertificateStore store)
        {
            Type = SignatureType.CAdES;
            SignatureValid = verifyStatus;
            SigningTimeUtc = GSecServiceCommon.CheckDateTimeKind(sigTime, DateTimeKind.Utc).Value;
            Reason = "";

            if (certificates != null)
            {
                // The label uses sigTime as passed, not the kind-checked SigningTimeUtc.
                AddCertVerifications(ToInfoArray(certificates), sigTime.ToString("yyyy-MM-dd HH:mm:ss"), store);
            }
        }

        /// <summary>
        /// Stores the message and the status together; SignatureValid is left unchanged.
        /// </summary>
        public void SetError(string errorText, GSignatureVerificationStatus errorType)
        {
            VerificationError = errorText;
            VerificationStatus = errorType;
        }
        
        /// <summary>
        /// Turns each timestamp into a child result and appends it to AssociatedTimestampsDtos.
        /// Children inherit the logger, the embedded revocation data and the plugin from this
        /// result, so CopyRevocationInfo must run first. A null array is ignored, and params allows
        /// a single timestamp to be passed directly.
        /// </summary>
        public void AssignTimestamp(bool isExternal, IGCertificateStore store, params GTimeStampInfo[] timestamps)
        {
            if (timestamps == null)
                return;

            foreach (GTimeStampInfo tsInfo in timestamps)
            {
                GSignatureVerificationInfo signatureInfo = new GSignatureVerificationInfo()
                {
                    Type = isExternal ? SignatureType.TST : SignatureType.AssociatedTimestamp,
                    SigningTimeUtc = tsInfo.TimeUTC,
                    Name = "TS " + tsInfo.TimeUTC.ToString("yyyy-MM-dd HH:mm:ss"),
                    Reason = "",
                    Logger = this.Logger,
                    CrlsEmbeddedInSignature = this.CrlsEmbeddedInSignature,
                    OcspResponsesEmbeddedInSignature = this.OcspResponsesEmbeddedInSignature,
                    VerificationPlugin = this.VerificationPlugin
                };
                // NotSet maps to null, the unverified state, rather than to false.
                if (tsInfo.VerifStatus == GTimeStampInfo.VerifyTSStatusEnum.NotSet)
                {
                    signatureInfo.SignatureValid = null;
                }
                else
                {
                    signatureInfo.SignatureValid = tsInfo.VerifStatus == GTimeStampInfo.VerifyTSStatusEnum.Verified;
                }
                // The child registers its own certificates; it has no timestamps of its own, so
                // none are filtered out.
                signatureInfo.AddCertVerifications(ToInfoArray(tsInfo.Certificates), "TS " + tsInfo.TimeUTC.ToString("yyyy-MM-dd HH:mm:ss"), store);
                GSecServiceLog.WriteSignatureLog(Logger, "TS " + tsInfo.TimeUTC.ToString("yyyy-MM-dd HH:mm:ss"), "Adding timestamp");
                AssociatedTimestampsDtos.Add(signatureInfo);
            }
        }

        /// <summary>
        /// Dictionary overload used by the PDF and XML loaders; only the values are used and the
        /// keys are ignored.
        /// </summary>
        private void AssignTimestamp(bool isExternal, Dictionary<int, GTimeStampInfo> timestamps, IGCertificateStore store)
        {
            if (timestamps == null)
                return;

            AssignTimestamp(isExternal, store, timestamps.Values.ToArray());            
        }        

        /// <summary>
        /// Maps the PDF library's signature kinds; any other kind throws GNotImplementedException.
        /// </summary>
        private SignatureType GetSigType(GPdfSign.SignatureTypeEnum type)
        {
            switch (type)
            {
                case GPdfSign.SignatureTypeEnum.PAdES_Basic: return SignatureType.PAdES_Basic;
                case GPdfSign.SignatureTypeEnum.PAdES_Enhanced: return SignatureType.PAdES_Enhanced;

                case GPdfSign.SignatureTypeEnum.PAdES_TimeStamp: return SignatureType.PAdES_Timestamp;
                case GPdfSign.SignatureTypeEnum.Standard: return SignatureType.PDF_Simple;
                default: throw new GNotImplementedException(29500206, 29550214);
            }
        }

        /// <summary>
        /// Returns a localized display name; both ASiC signature kinds share one text, and unlisted
        /// types fall back to the enum name.
        /// </summary>
        public static string GetSignatureTypeName(SignatureType type)
        {
            switch (type)
            {
                case SignatureType.ASiC_CAdES:
                case SignatureType.ASiC_XAdES: return GResources.GetResourceText(29550215);
                case SignatureType.ASiC_Timestamp: return GResources.GetResourceText(29550216);
                case SignatureType.AssociatedTimestamp: return GResources.GetResourceText(29550217);                
                case SignatureType.CAdES: return GResources.GetResourceText(29550218);
                case SignatureType.CAdES_Timestamp: return GResources.GetResourceText(29550219);
                case SignatureType.EML: return GResources.GetResourceText(29550220);
                case SignatureType.P7S: return GResources.GetResourceText(29550221);
                case SignatureType.PAdES_Basic: return GResources.GetResourceText(29550222);
                case SignatureType.PAdES_Enhanced: return GResources.GetResourceText(29550223);
                case SignatureType.PAdES_Timestamp: return GResources.GetResourceText(29550224);
                case SignatureType.PDF_Simple: return GResources.GetResourceText(29550225);
                case SignatureType.TST: return GResources.GetResourceText(29550226);
                case SignatureType.XAdES: return GResources.GetResourceText(29550227);
                case SignatureType.XAdES_Timestamp: return GResources.GetResourceText(29550228);
                case SignatureType.XML_Simple: return GResources.GetResourceText(29550229);
                default: return type.ToString();
            }
        }

        /// <summary>
        /// Assigns the CMS arrays as they are, null included, overwriting any earlier value.
        /// </summary>
        private void CopyRevocationInfo(GCMSSignature cmsSgn)
        {
            CrlsEmbeddedInSignature = cmsSgn.CRLs;
            OcspResponsesEmbeddedInSignature = cmsSgn.OCSPResponses;
        }

        /// <summary>
        /// Same as the CMS overload, for CAdES signatures.
        /// </summary>
        private void CopyRevocationInfo(GCAdESSign cadesSgn)
        {
            CrlsEmbeddedInSignature = cadesSgn.CRLs;
            OcspResponsesEmbeddedInSignature = cadesSgn.OCSPs;
        }

        /// <summary>
        /// Copies the XML result's CRL list element by element into a new array; a null list leaves
        /// the current value.
        /// </summary>
        private void CopyRevocationInfo(GVerifyXmlResult xmlSgn)
        {
            if (xmlSgn.CertRevocationList != null)
            {
                CrlsEmbeddedInSignature = new GCRL[xmlSgn.CertRevocationList.Count];
                for (int i = 0; i < xmlSgn.CertRevocationList.Count; i++)
                {
                    CrlsEmbeddedInSignature[i] = xmlSgn.CertRevocationList[i];
                }                
            }
        }

        /// <summary>
        /// Copies the CRL and OCSP lists into new arrays independently of each other; a null list
        /// keeps the existing array.
        /// </summary>
        private void CopyRevocationInfo(GPdfSign pdfSgn)
        {
            if (pdfSgn.CRLSet != null)
            {
                CrlsEmbeddedInSignature = new GCRL[pdfSgn.CRLSet.Count];
                for (int i = 0; i < pdfSgn.CRLSet.Count; i++)
                {
                    CrlsEmbeddedInSignature[i] = pdfSgn.CRLSet[i];
                }
            }
            if (pdfSgn.OCSPSet != null)
            {
                OcspResponsesEmbeddedInSignature = new GOCSP[pdfSgn.OCSPSet.Count];
                for (int i = 0; i < pdfSgn.OCSPSet.Count; i++)
                {
                    OcspResponsesEmbeddedInSignature[i] = pdfSgn.OCSPSet[i];
                }
            }
        }

        /// <summary>
        /// Derives the overall status and reason once SignatureValid and the certificate entries
        /// are filled. A false signature is reported as bad without looking at certificates.
        /// Otherwise the signing entry and the entry of its direct issuer, matched by
        /// IssuerThumbprint, are checked, and any non-OK status among them becomes the overall
        /// status, with its text appended to Reason.
        /// </summary>
        public void SetVerificationStatusFromCertVerif()
        {
            if (SignatureValid == null)
            {
                // Null means unverified, and this method refuses to summarize an unverified
                // signature.
                throw new GArgumentNullException("SignatureValid");
            }
            //nejprve zkontrolujeme, jestli je podpis platny atd.
            bool notOK;
            if (SignatureValid == false)
            {   //podpis je chybny, neverifikujeme nic dalsiho
                VerificationStatus = GSignatureVerificationStatus.ChybnyPodpis;
                // The existing Reason is formatted into the resource text rather than simply
                // replaced.
                Reason = GResources.GetResourceText(29550209, new object[] { Reason });
                return;
            }
            //zkusime najt certifikat, jehoz certifikat nebyl platny
            notOK = false;
            // Without an identifiable signing entry the signature cannot be judged, so it is
            // reported as bad.
            if (SigningCertificateInfo == null)
            {
                VerificationStatus = GSignatureVerificationStatus.ChybnyPodpis;
                Reason = GResources.GetResourceText(29550210);
                return;
            }
            foreach (GCertificateValidationInfo cvi in CertVerifications)
            {
                // Example: with entries for a signer, an intermediate and a root, only the signer
                // and the intermediate are compared, so a failing root does not affect the result.
                if (cvi == SigningCertificateInfo || SigningCertificateInfo.IssuerThumbprint == cvi.Certificate.Thumbprint)
                {
                    if (cvi.VerificationStatus != GSignatureVerificationStatus.OK)
                    {
                        // When both entries fail, the one iterated last sets the status, while
                        // both texts are appended to Reason with no separator.
                        VerificationStatus = cvi.VerificationStatus;
                        if (string.IsNullOrEmpty(cvi.StatusText))
                        {
                            Reason += cvi.ReasonText;
                        }
                        else
                        {
                            Reason += cvi.StatusText;
                        }

                        notOK = true;
                    }
                }
            }
            // Only when neither entry failed is the status set to OK, with a fixed text that
            // replaces Reason.
            if (notOK == false)
            {   //zadna problemova informace
                VerificationStatus = GSignatureVerificationStatus.OK;
                Reason = "Podpis je platný";
            }
        }

        /// <summary>
        /// Returns the first entry flagged Signing, otherwise the sole entry when exactly one
        /// exists, otherwise null. Unlike GetSigningCertVerificationInfo, it uses no heuristic.
        /// </summary>
        public GCertificateValidationInfo SigningCertificateInfo
        {
            get
            {
                foreach (GCertificateValidationInfo verInfo in CertVerifications)
                {
                    if (verInfo.CertificateInfo.Signing)
                    {
                        return verInfo;
                    }
                }
                if (CertVerifications.Count == 1)
                {   //pokud neco najdeme, vratime prvni
                    return CertVerifications[0];
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the certificate DTOs of all verification entries in list order; used for signer
        /// lookup and for timestamp filtering.
        /// </summary>
        private GCertificateInfoDTO[] GetUsedCerts()
        {
            List<GCertificateInfoDTO> certsList = new List<GCertificateInfoDTO>();
            foreach (GCertificateValidationInfo cvi in CertVerifications)
            {
                certsList.Add(cvi.CertificateInfo);
            }
            return certsList.ToArray();
        }
        #region statické metody

        /// <summary>
        /// Matches on serial number alone and returns the first hit; null when the set has no
        /// certificates or none matches.
        /// </summary>
        public static GCertificate GetCAdESSigningCertificate(GCAdESSign signature, GCAdESSignInfo allSignInfo)
        {
            if (allSignInfo.Certificates == null)
            {
                return null;
            }
            return allSignInfo.Certificates.ToList().Find(item => item.SerialNumber == signature.SigningCertSerial);
        }

        public static GCertificateInfoDTO FindSigningCertificate(Dictionary<int, GCertificateInfoDTO> certs)
        {
            return FindSigningCertificate(certs.Values.ToArray());
        }

        public static GCertificateInfoDTO FindSigningCertificate(IList<GCertificateInfoDTO> certs)
        {
            return FindSigningCertificate(certs.ToArray());
        }

        /// <summary>
        /// Returns the first flagged certificate or, if none is flagged, the certificate picked by
        /// the heuristic.
        /// </summary>
        public static GCertificateInfoDTO FindSigningCertificate(GCertificateInfoDTO[] certs)
        {
            GCertificateInfoDTO[] signingCerts = FindSigningCertificates(certs);
            if (signingCerts != null && signingCerts.Length > 0)
            {
                return signingCerts[0];
            }
            return null;
        }

        /// <summary>
        /// When no certificate is flagged Signing, exactly one heuristic choice is returned;
        /// defPozice 1 makes an unresolved tie fall to the last certificate.
        /// </summary>
        private static GCertificateInfoDTO[] FindSigningCertificates(GCertificateInfoDTO[] certs)
        {
            List<GCertificateInfoDTO> signingCerts = new List<GCertificateInfoDTO>();
            foreach (GCertificateInfoDTO cert in certs)
            {
                if (cert.Signing)
                {
                    signingCerts.Add(cert);
                }
            }
            if (signingCerts.Count == 0)
            {
                signingCerts.Add(FindCertifikate(certs, 1));
            }
            return signingCerts.ToArray();
        }

        /// <summary>
        /// certifikat ma bud SerialNumber shodny s SerialNumber issuer a DnsName shodne s IssuerDnsName
        /// a nebo je jeho SerialNumber pouzito jako IssuerSerial u jineho certifikatu
        /// (http://msdn.microsoft.com/en-us/library/ms734695.aspx - s doplnenim na "shodu s Label"
        /// - pokud je vicero vhodnych kandidatu, jako podpisovy certifikat je povazovan ten,
        /// jehoz certifikat dle pole Label neni uveden jako IssuerSerial pro zadne ulozene certifikaci
        /// - pokud je kandidat pouze jeden, je brany jako podpis
        /// </summary>
        private static GCertificateInfoDTO FindCertifikate(GCertificateInfoDTO[] certs, int defPozice)
        {
            // Keys are positions 0 to n-1 in array order, so key 0 is the first certificate and
            // key Count-1 the last.
            Dictionary<int, GCertificateInfoDTO> dicCerts = new Dictionary<int, GCertificateInfoDTO>();
            foreach (GCertificateInfoDTO cert in certs)
            {
                dicCerts.Add(dicCerts.Count, cert);
            }
            return FindCertifikate(dicCerts, defPozice);
        }

        //cert ma bud SerialNumber shodny s SerialNumber issuer a DnsName shodne s IssuerDnsName
        // nebo je jeho SerialNumber pouzito jako IssuerSerial u jineho certifikatu
        //http://msdn.microsoft.com/en-us/library/ms734695.aspx - s doplnenim na "shodu s Label"
        private static GCertificateInfoDTO FindCertifikate(Dictionary<int, GCertificateInfoDTO> certs, int defPozice)
        {
            List<int> moznostiSNDNS = new List<int>();
            foreach (KeyValuePair<int, GCertificateInfoDTO> kvp in certs)
            {
                if (FoundCertChild(certs, kvp.Value.SerialNumber.Trim()) == false)
                {
                    moznostiSNDNS.Add(kvp.Key);
                }
            }
            if (moznostiSNDNS.Count == 1)
            {
                return certs[moznostiSNDNS[0]];
            }
            // With no candidate or several, the search is repeated with DNS names, compared
            // against issuer DNS names ignoring case.
            moznostiSNDNS.Clear();
            foreach (KeyValuePair<int, GCertificateInfoDTO> kvp in certs)
            {
                if (FoundCertChildByDns(certs, kvp.Value.DnsName.Trim()) == false)
                {
                    moznostiSNDNS.Add(kvp.Key);
                }
            }
            if (moznostiSNDNS.Count == 1)
            {
                return certs[moznostiSNDNS[0]];
            }
            // Still unresolved: fall back to the first or last position by defPozice. The only
            // caller passes 1, so the last certificate is taken, and an empty set fails on key -1.
            if (defPozice == 0)
            {
                return certs[0];
            }
            return certs[certs.Count - 1];
        }

        private static bool FoundCertChildByDns(Dictionary<int, GCertificateInfoDTO> certs, string dns)
        {
            // An empty name counts as having a child, which keeps certificates without a DNS name
            // out of the candidates.
            dns = dns.ToUpper();
            if (dns.Trim().Equals(String.Empty))
            {
                return true;
            }
            foreach (KeyValuePair<int, GCertificateInfoDTO> kvpChild in certs)
            {
                //na rozdil od FoundCertChild u hodnot DNS nezalezi na case
                if (kvpChild.Value.IssuerDnsName.Trim().ToUpper().Equals(dns))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool FoundCertChild(Dictionary<int, GCertificateInfoDTO> certs, string serialNumber)
        {
            // An empty serial number counts as having a child, so such certificates are never
            // candidates.
            if (serialNumber.Trim().Equals(String.Empty))
            {
                return true;
            }
            foreach (KeyValuePair<int, GCertificateInfoDTO> kvpChild in certs)
            {
                // Serial numbers compare case-sensitively; the issuer side is trimmed here and the
                // candidate side by the caller.
                if (kvpChild.Value.IssuerSerialNumber.Trim().Equals(serialNumber))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
