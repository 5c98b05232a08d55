/*
 * Validates a signed file through a remote DSS SOAP validation service and merges its verdicts
 * into signature information parsed locally. VerifyDoc sends the file and loads its signatures
 * with GSignatureVerifier. For each signature in the simple report it finds the matching local
 * signature by signing-certificate name and signing time, and it looks up the detailed report
 * entry with the same Id. It then applies timestamp results and finally the overall indication.
 * DSS subindication codes are translated into a verification status plus certificate-validity
 * fields, and the service URL is normalised once in the constructor and reused for every call.
 */
using Telvovio.Security.Service;
using Telvovio.Support.SignVerify.DssValidationService;
using System;
using System.Linq;

namespace Telvovio.Support.SignVerify
{
    /// <summary>
    /// The base class supplies GetCertificateStore and Logger, which feed the local signature
    /// loader, and WriteLn, which reports unmatched signatures.
    /// </summary>
    public class GDSSVerify : GCertStoreBasedObject
    {
        /// <summary>
        /// Suffix appended to the base URL to reach the service endpoint.
        /// </summary>
        private const string m_WebServiceName = "validation?wsdl";

        private string m_WebMethodUrl;

        public GDSSVerify(string webServiceUrl, IGCertificateStore store = null, IGSecServiceLog logger = null) : base(store, logger)
        {
            if (webServiceUrl.ToUpper().EndsWith(m_WebServiceName.ToUpper()))
            {
                m_WebMethodUrl = webServiceUrl;
                return;
            }
            if (webServiceUrl.EndsWith("/"))
            {
                m_WebMethodUrl = webServiceUrl + m_WebServiceName;
                return;
            }
            m_WebMethodUrl = webServiceUrl + "/" + m_WebServiceName;
        }

        /// <summary>
        /// verifies file signatures by the DSS validation service - returns file signature information with validation results assigned to the individual signatures
        /// </summary>
        public GFileSignatureVerificationInfo VerifyDoc(byte[] file, string fileName, DateTime? verifyToTime)
        {
            // A new proxy is created per call and pointed at the normalised URL, so separate calls
            // do not share a proxy.
            SoapDocumentValidationServiceImplService m_WebService = new SoapDocumentValidationServiceImplService();
            m_WebService.Url = m_WebMethodUrl;
            dataToValidateDTO reqPar = new dataToValidateDTO()
            {
                signedDocument = new remoteDocument()
                {
                    bytes = file,
                    name = fileName
                }
            };
            // The service receives only the bytes and the file name. The local parse below reads
            // the same bytes, so both sides describe the same signatures.
            wsReportsDTO data = m_WebService.validateSignature(reqPar);
            GSignatureVerifier signVerifier = new GSignatureVerifier(GetCertificateStore(), Logger);
            // retInfo holds every signature found locally. Only those matched to a DSS report
            // entry get DSS results; the rest keep what the loader produced, apart from the DSS
            // plugin mark set while matching.
            GFileSignatureVerificationInfo retInfo = signVerifier.LoadSignaturesInfo(file, fileName);

            // The loop runs over the DSS simple report, not the local list, so a local signature
            // that DSS did not report gets no DSS verdict.
            foreach (var sgnReport in data.SimpleReport.Signature)
            {
                var sgnInfo = GetSgnInfoByDssReport(sgnReport, retInfo);
                // Returns null when no detailed report entry has the same Id as the simple report
                // entry.
                var detailedSgnReport = GetDetailedSignatureReport(sgnReport, data.DetailedReport);
                // This runs before the null check because it checks for a null signature itself.
                // Timestamp results go in first, so the overall indication applied below can
                // override the status they set.
                AssignTimestampVerificationInfo(sgnInfo, detailedSgnReport);
                if (sgnInfo != null)
                {
                    AddInfoFromDssReport(sgnInfo, sgnReport, detailedSgnReport, false);                    
                }
                else
                {
                    // A DSS signature with no local counterpart is only logged by its report Id,
                    // and the loop carries on.
                    WriteLn(string.Format("Signature info not found! [{0}]", sgnReport.Id), true);
                }
            }
            return retInfo;
        }



        /// <summary>
        /// Copies the signature format. For non-timestamp signatures it also copies the best
        /// signature time into VerifiedTo and then sets the status. With isTimestamp true, only the
        /// format is copied.
        /// </summary>
        public void AddInfoFromDssReport(GSignatureVerificationInfo info, SimpleReportSignature simpleReport, Signature2 detailedReport ,bool isTimestamp)
        {
            info.SignatureStandard = simpleReport.SignatureFormat;
            if (!isTimestamp)
            {
                info.VerifiedTo = simpleReport.BestSignatureTime;
                SetVerStatusFromValidation(info, simpleReport, detailedReport, true);
            }            
        }

        /// <summary>
        /// With isMain true, TOTAL_PASSED marks everything passed, and any other indication records
        /// the report's errors joined by spaces with status Error. With isMain false, a passing
        /// report changes nothing and a failing one is translated by its subindication.
        /// AddInfoFromDssReport passes true.
        /// </summary>
        internal void SetVerStatusFromValidation(GSignatureVerificationInfo info, SimpleReportSignature sgnReport, Signature2 detailedReport, bool isMain)
        {
            if (isMain)
            {
                if(sgnReport.Indication == "TOTAL_PASSED")
                {
                    info.SetPassedAll();
                }
                else
                {
                    info.SetError(string.Join(" ", sgnReport.Errors), GSignatureVerificationStatus.Error);
                }
            }
            else
            {
                if (sgnReport.Indication != "TOTAL_PASSED")
                {
                    SetValidationError(info, sgnReport);
                }
            }
            
        }

        /// <summary>
        /// Translates the subindication first, then writes the local message into Reason, replacing
        /// any earlier value.
        /// </summary>
        private void SetValidationError(GSignatureVerificationInfo info, SimpleReportSignature signValidation)
        {
            SetFromDssSubindication(info, signValidation.SubIndication);
            string message = "";

            info.Reason = message;
        }


        /// <summary>
        /// Each recognised code sets the signature's VerificationStatus and the signing
        /// certificate's Validity and InvalidityReason, and it clears the three issuer flags. An
        /// unrecognised or null code matches no case and leaves both objects untouched.
        /// </summary>
        internal void SetFromDssSubindication(GSignatureVerificationInfo info, string subIndication)
        {
            // The signing certificate's validation info is fetched once and changed in place, so
            // every change below is visible through info.
            GCertificateValidationInfo certInfo = info.GetSigningCertVerificationInfo();
            switch (subIndication)
            {
                // Both chain failure codes share one mapping: CertificateChainError, Chaining
                // validity and reason ChainConstraints.
                case "CERTIFICATE_CHAIN_GENERAL_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.CertificateChainError;
                    certInfo.Validity = GCertificateValidity.Chaining;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.ChainConstraints;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "CHAIN_CONSTRAINTS_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.CertificateChainError;
                    certInfo.Validity = GCertificateValidity.Chaining;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.ChainConstraints;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                // Both crypto constraint codes give CryptoError with Chaining validity and no
                // invalidity reason.
                case "CRYPTO_CONSTRAINTS_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.CryptoError;
                    certInfo.Validity = GCertificateValidity.Chaining;
                    certInfo.InvalidityReason = null;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "CRYPTO_CONSTRAINTS_FAILURE_NO_POE":
                    info.VerificationStatus = GSignatureVerificationStatus.CryptoError;
                    certInfo.Validity = GCertificateValidity.Chaining;
                    certInfo.InvalidityReason = null;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                // The time-validity codes (EXPIRED here, NOT_YET_VALID below) keep Validity as
                // Valid and carry the problem in InvalidityReason, with status CheckChainError.
                case "EXPIRED":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.Expired;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                // FORMAT_FAILURE, UNEXPECTED_ERROR and HASH_FAILURE all give FileContentError with
                // reason Other.
                case "FORMAT_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.FileContentError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.Other;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "UNEXPECTED_ERROR":
                    info.VerificationStatus = GSignatureVerificationStatus.FileContentError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.Other;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "HASH_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.FileContentError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.Other;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "NOT_YET_VALID":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NotYetValid;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                // NO_CERTIFICATE_CHAIN_FOUND and NO_SIGNING_CERTIFICATE_FOUND give CheckChainDone
                // rather than an error status.
                case "NO_CERTIFICATE_CHAIN_FOUND":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainDone;
                    certInfo.Validity = GCertificateValidity.Chaining;
                    certInfo.InvalidityReason = null;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "NO_POE":
                    info.VerificationStatus = GSignatureVerificationStatus.FileContentError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "NO_SIGNING_CERTIFICATE_FOUND":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainDone;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "OUT_OF_BOUNDS_NO_POE":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "POLICY_PROCESSING_ERROR":
                    info.VerificationStatus = GSignatureVerificationStatus.CryptoError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                // REVOKED and REVOKED_NO_POE give CheckChainStoppedByCrls, while REVOKED_CA_NO_POE
                // gives CheckChainStoppedByOcsps. All three set reason Revoked.
                case "REVOKED":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainStoppedByCrls;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.Revoked;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "REVOKED_CA_NO_POE":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainStoppedByOcsps;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.Revoked;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "REVOKED_NO_POE":
                    info.VerificationStatus = GSignatureVerificationStatus.CheckChainStoppedByCrls;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.Revoked;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "SIGNATURE_POLICY_NOT_AVAILABLE":
                    info.VerificationStatus = GSignatureVerificationStatus.CryptoError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "SIGNED_DATA_NOT_FOUND":
                    info.VerificationStatus = GSignatureVerificationStatus.FileToVerifyNotFound;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "SIG_CONSTRAINTS_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.FileContentError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "SIG_CRYPTO_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.FileContentError;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                case "TIMESTAMP_ORDER_FAILURE":
                    info.VerificationStatus = GSignatureVerificationStatus.TimestampConsistencyFailed;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = GCertificateInvalidityReason.NoPoe;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
                // TRY_LATER leaves the signature NotVerified with no invalidity reason.
                case "TRY_LATER":
                    info.VerificationStatus = GSignatureVerificationStatus.NotVerified;
                    certInfo.Validity = GCertificateValidity.Valid;
                    certInfo.InvalidityReason = null;
                    certInfo.IssuerFoundInCertStore = false;
                    certInfo.IssuerIsEuTrusted = false;
                    certInfo.IssuerIsTrusted = false;
                    break;
            }
        }

        /// <summary>
        /// Pairs simple and detailed report entries by equal Id and returns the first match, or
        /// null when there is none.
        /// </summary>
        private Signature2 GetDetailedSignatureReport(SimpleReportSignature simpleReport, DetailedReport detailedReport)
        {
            foreach (var sgn in detailedReport.Signatures)
            {
                if (sgn.Id == simpleReport.Id)
                {
                    return sgn;
                }
            }
            return null;
        }

        /// <summary>
        /// returns the error values, each preceded by a space
        /// </summary>
        /// <returns>error string or empty string</returns>
        private string GetError(Name[] errors)
        {
            string ret = "";
            foreach (var error in errors)
            {
                ret += " " + error.Value;
            }
            return ret;
        }


        /// <summary>
        /// Applies a DSS timestamp only when its production time equals the signing time to the
        /// minute. Year, month, day, hour and minute are compared and seconds are ignored, so
        /// 10:15:02 and 10:15:59 on the same day match, but 10:15:59 and 10:16:00 do not. A
        /// timestamp that does not match changes nothing.
        /// </summary>
        private void AssignInfoForTimestamp(GSignatureVerificationInfo sgnInfo, ValidationProcessTimestamps dssReport)
        {
            if (dssReport.ProductionTime.Year == sgnInfo.SigningTimeUtc.Year)
            {
                if (dssReport.ProductionTime.Month == sgnInfo.SigningTimeUtc.Month)
                {
                    if (dssReport.ProductionTime.Day == sgnInfo.SigningTimeUtc.Day)
                    {
                        if (dssReport.ProductionTime.Hour == sgnInfo.SigningTimeUtc.Hour)
                        {
                            if (dssReport.ProductionTime.Minute == sgnInfo.SigningTimeUtc.Minute)
                            {
                                // The subindication is mapped first. On PASSED, the SetPassedAll
                                // call below replaces the status it set; on any other indication
                                // the mapped status stays and the joined errors are stored.
                                SetFromDssSubindication(sgnInfo, dssReport.Conclusion.SubIndication);
                                sgnInfo.VerifiedTo = dssReport.ProductionTime;
                                // VerifiedTo now comes from the timestamp production time, but in
                                // VerifyDoc AddInfoFromDssReport later overwrites it with
                                // BestSignatureTime while this date type remains.
                                sgnInfo.VerifiedToDateType = GVerifiedToTimeType.GenTimeAttribute;
                                if (dssReport.Conclusion.Indication == "PASSED")
                                {
                                    sgnInfo.SetPassedAll();
                                }
                                else
                                {
                                    sgnInfo.VerificationError = GetError(dssReport.Conclusion.Errors);                                    
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when info or its associated timestamp list is null. Otherwise, for each
        /// associated timestamp, the break lets only the first entry of the detailed report's
        /// timestamp list be applied, so that same DSS entry is applied once per associated
        /// timestamp.
        /// </summary>
        private void AssignTimestampVerificationInfo(GSignatureVerificationInfo info, Signature2 detailedSgnReport)
        {
            if(info != null && info.AssociatedTimestampsDtos != null)
            {
                foreach(var timestamp in info.AssociatedTimestampsDtos)
                {
                    foreach (var dssTimestamp in detailedSgnReport.ValidationProcessTimestamps)
                    {                       
                        AssignInfoForTimestamp(info, dssTimestamp);
                        break;
                    }
                }
            }
        }



        /// <summary>
        /// finds the signature info matching the DSS report signature by signing certificate name (and signing time if possible)
        /// </summary>
        private GSignatureVerificationInfo GetSgnInfoByDssReport(SimpleReportSignature dssSgnInfo, GFileSignatureVerificationInfo fileSgnInfo)
        {
            // The first pass needs both a signing-certificate name that appears anywhere in the
            // DSS certificate chain and an exactly equal signing time. Each signature visited in
            // either pass is marked as verified by DSS, so if this pass finds nothing, every
            // signature carries that mark.
            foreach (GSignatureVerificationInfo sgnInfo in fileSgnInfo.Signatures)
            {
                sgnInfo.VerificationPlugin = SignatureVerifyPluginType.DSS;
                for (int i = 0; i < dssSgnInfo.CertificateChain.Length; i++)
                {
                    if(dssSgnInfo.CertificateChain[i].qualifiedName == sgnInfo.GetSigningCertificate().SubjectSimpleName)
                    {
                        if(sgnInfo.SigningTimeUtc == dssSgnInfo.SigningTime)
                        {
                            return sgnInfo;
                        }
                    }
                }
            }
            // The second pass drops the time test and returns the first signature whose
            // signing-certificate name appears in the chain. Two signatures by the same signer
            // therefore resolve to whichever comes first in the list.
            foreach (GSignatureVerificationInfo sgnInfo in fileSgnInfo.Signatures)
            {
                sgnInfo.VerificationPlugin = SignatureVerifyPluginType.DSS;
                for (int i = 0; i < dssSgnInfo.CertificateChain.Length; i++)
                {
                    if (dssSgnInfo.CertificateChain[i].qualifiedName == sgnInfo.GetSigningCertificate().SubjectSimpleName)
                    {
                        {
                            return sgnInfo;
                        }
                    }
                }
            }
            // Returning null makes VerifyDoc log the DSS signature as unmatched.
            return null;
        }
    }
}
