/*
 * Checks whether an X.509 certificate was valid at a given moment, using one of several strategies
 * picked by the configuration's VerifyMethod. The strategies are: a SecureBlackBox chain check
 * followed by this class's own CRL or OCSP revocation steps, the .NET X509Chain, or remote
 * validation web services. VerifyByPKI clears the per-call trace, stores the configuration in a
 * field and dispatches. The chosen method fills a GVerifyCertResult whose Validity,
 * InvalidityReason and texts are what callers read. The configuration, the captured CRL number and
 * dates, and the trace builder are instance state shared by the steps of one call, so one instance
 * should run one verification at a time. The CA and root memory stores are static, filled once
 * under a lock and reused by every instance. Two public static helpers judge revocation from OCSP
 * responses or CRLs the caller already holds, without touching instance state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using SBX509;
using SBX509Ext;
using SBCertValidator;
using SBCRL;
using SBCRLStorage;
using SBWinCertStorage;
using SBCustomCertStorage;
using SBPKICommon;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.SecService;
//using Telvovio.General.ApplicationInterface.EIdentity;
using Telvovio.General;
using WeltaRo.Response;
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Takes its certificate store and logger from GCertStoreBasedObject; GetCertificateStore() and
    /// Logger used throughout come from there. Disposing an instance also disposes the last
    /// configuration object it was handed.
    /// </summary>
    public class GCertificateValidator : GCertStoreBasedObject, IDisposable
    {
        /// <summary>
        /// Guards the lazy creation of CaCerts and RootCerts, so concurrent instances load each
        /// static store at most once.
        /// </summary>
        private static readonly Object Lock = new Object();
        /// <summary>
        /// Intermediate ("known") certificates handed to the library validator when no complete
        /// chain could be built. It is static and never reloaded once non-null, so the certificate
        /// store seen by the first instance that fills it decides the content for the rest of the
        /// process.
        /// </summary>
        private static TElMemoryCertStorage CaCerts;
        /// <summary>
        /// Trusted anchors for the same fallback path, filled together with CaCerts and likewise
        /// kept for the life of the process.
        /// </summary>
        private static TElMemoryCertStorage RootCerts;
        private bool m_AddTimeToTraceString = false;
        /// <summary>
        /// Filled by OnAfterCRLUseMethod while VerifySBB runs, then copied into the result.
        /// VerifySBB and VerifyCustom reset it to -1 first, so a number from an earlier call cannot
        /// leak into a new result.
        /// </summary>
        private int mnCRLNumber = -1;
        /// <summary>
        /// Release and next-update dates of the CRL the library last used. They stay at MinValue
        /// when no CRL was used.
        /// </summary>
        private DateTime CRLDateRealeased = DateTime.MinValue;
        private DateTime CRLDateNext = DateTime.MinValue;
        /// <summary>
        /// Configuration of the current call. VerifyByPKI and every Verify* method set it, because
        /// CheckCRLList, CheckOCSP, GetCrl and the library callback read it instead of a parameter.
        /// Dispose disposes whatever object is stored here.
        /// </summary>
        private GVerifyCertConfig moDnldCRLCfg = null;
        /// <summary>
        /// Collects every WriteLn line of one verification for GetTraceString. VerifyByPKI clears
        /// it, and Dispose sets it to null.
        /// </summary>
        private System.Text.StringBuilder moTraceString = new System.Text.StringBuilder();

        public GCertificateValidator(IGCertificateStore store, IGDocConvLog logger)
            : base(store, logger)
        {
        }

        public GCertificateValidator(IGCertificateStore store)
            : base(store, null)
        {
        }

        public GCertificateValidator()
            : base(null, null)
        {
        }

        public bool AddTimeToTraceString
        {
            get { return this.m_AddTimeToTraceString; }
            set { this.m_AddTimeToTraceString = value; }
        }

        /// <summary>
        /// Cert validation.
        /// </summary>
        public GVerifyCertResult VerifyByPKI(GCertificateInfoDTO Certificate, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            // Runs with no caller-supplied issuers. Only VerifyCustom and VerifyDotNetCustomCRL
            // use issuer certificates, so the other strategies are unaffected.
            return VerifyByPKI(Certificate, null, ValidityTime, DnldCRLCfg);
        }

        /// <summary>
        /// Public entry point. Exceptions from the selected strategy become an Invalid/BadData
        /// result, while a null configuration throws from the trace lines before the try block.
        /// </summary>
        public GVerifyCertResult VerifyByPKI(GCertificateInfoDTO Certificate, GCertificateInfoDTO[] issuerCertificates, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            // Clearing here means GetTraceString, read after the call, shows only this
            // verification and not earlier ones on the same instance.
            moTraceString.Clear();
            WriteLn("------ Certificate verification config: -----------");
            WriteLn(DnldCRLCfg.GetTraceString(""));
            WriteLn("---------------------------------------------------");
            // Must be stored before dispatch, since the revocation helpers and the library's CRL
            // callback read moDnldCRLCfg rather than DnldCRLCfg.
            moDnldCRLCfg = DnldCRLCfg;
            GVerifyCertResult credt = new GVerifyCertResult();
            try
            {
                // CustomValidator and DKS both go to VerifyCustom, which then overwrites
                // VerifyMethod on the shared configuration with CustomValidator.
                if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.CustomValidator)
                {
                    credt = VerifyCustom(Certificate, issuerCertificates, ValidityTime, DnldCRLCfg);
                }
                else if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.DKS)
                {
                    credt = VerifyCustom(Certificate, issuerCertificates, ValidityTime, DnldCRLCfg);
                }
                else if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.DotNet)
                {
                    credt = VerifyDotNet(Certificate, ValidityTime, DnldCRLCfg);
                }
                else if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox)
                {
                    credt = VerifySBB(Certificate, ValidityTime, DnldCRLCfg);
                }
                else if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.CustomValidator)
                {
                    credt = VerifyCustom(Certificate, issuerCertificates, ValidityTime, DnldCRLCfg);
                }
                else if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.EIdentity)
                {
                    credt = VerifyByEIdentity(Certificate, ValidityTime, DnldCRLCfg);
                }
                else if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.S602WS)
                {
                    // For S602WS the gateway type picks the plain or the AIB endpoint. Any other
                    // gateway type leaves credt as the default result created above.
                    if (moDnldCRLCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.Internet)
                    {
                        credt = VerifyByS602WS(Certificate, ValidityTime, DnldCRLCfg);
                    }
                    else if (moDnldCRLCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB)
                    {
                        credt = VerifyByS602WS_AIB(Certificate, ValidityTime, DnldCRLCfg);
                    }
                }
                else if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.DotNetCustomCRL)
                {
                    credt = VerifyDotNetCustomCRL(Certificate, issuerCertificates, ValidityTime, DnldCRLCfg);
                }
            }
            catch (Exception exc)
            {
                WriteLn("    - EXCEPTION : " + exc.Message);
                credt.Validity = GCertificateValidity.Invalid;
                credt.InvalidityReason = GCertificateInvalidityReason.BadData;
                credt.ExceptionRaised = true;
                credt.ExceptionMessage = exc.Message;
                credt.ExceptionStackTrace = exc.StackTrace;
            }

            return credt;
        }

        /// <summary>
        /// Perform OCSP revocation check using available OCSP responses.
        /// </summary>
        public static bool VerifyCertificateByOcsp(GCertificateInfoDTO cert, GOCSP[] ocspResponses, DateTime crucialTime, bool allowOcspValidInCrucialTime, ref GVerifyCertResult verifResult, IGDocConvLog log, bool isEmbedded = true)
        {
            // Recorded before any response is examined, so it is set even when nothing matches and
            // false is returned.
            verifResult.IsRevocationInfoEmbedded = isEmbedded;

            // A Local time is converted to UTC; Utc and Unspecified values pass through unchanged
            // before being compared with the response's ProducedAt, NextUpdate and RevocationTime.
            DateTime tmpCrucialTime = crucialTime.Kind == DateTimeKind.Local ? crucialTime.ToUniversalTime() : crucialTime;

            bool verifiedByOcsp = false;

            if (ocspResponses != null && ocspResponses.Length > 0)
            {
                log.WriteLn("Verifying certificate [{0}, {1}, {2}] against available OCSP responses.", cert.SubjectSimpleName, cert.Thumbprint, cert.SerialNumber);
                foreach(var ocsp in ocspResponses)
                {
                    // If least one OCSP response shows that certificate is valid, set cert.validity to valid.
                    // Otherwise we will call OCSP responder directly (procedure outside this function).

                    if (verifiedByOcsp) break;

                    // Responses are matched by serial number alone; the issuer is not compared
                    // here.
                    if (ocsp.CertSerial == cert.SerialNumber)
                    {
                        log.WriteLn("OCSP [{0}] is published for the certificate", ocsp);

                        // A response produced before the crucial time is skipped. The exception is
                        // when allowOcspValidInCrucialTime is set and NextUpdate falls after the
                        // crucial time but before the certificate's ValidTo. Example: crucial
                        // 10:00, ProducedAt 09:00, NextUpdate 12:00, certificate valid for another
                        // year. With the flag off the response is skipped; with it on the response
                        // is used. A response produced exactly at the crucial time is also
                        // skipped, because the comparison is strict.
                        if (tmpCrucialTime > ocsp.ProducedAt && //OCSP response published before crucial time
                            !(allowOcspValidInCrucialTime && ocsp.NextUpdate != null && ocsp.NextUpdate < cert.ValidTo && ocsp.NextUpdate > tmpCrucialTime))
                        {
                            log.WriteLn("OCSP was released before crucial time ({0}).", GSecServiceCommon.DateToLocalWithOffset(tmpCrucialTime));
                            continue;
                        }

                        log.WriteLn("OCSP may be available for certificate verification");

                        // Validity is the signature check on the response itself; the
                        // certificate's status is read separately in the switch below.
                        if (ocsp.Validity) // Is OCSP valid (signed properly, not cert. status)
                        {
                            log.WriteLn("OCSP is valid (valid signature)");
                            verifiedByOcsp = true;
                            // Result fields are set as soon as a valid matching response is found,
                            // so an Unknown status still leaves VerifType and KnownDate from this
                            // response.
                            verifResult.KnownDate = ocsp.ThisUpdate;

                            verifResult.ExceptionRaised = false;
                            verifResult.SelfSignedCert = false;
                            verifResult.VerifType = GVerifyCertResult.VerifTypeEnum.OCSP;
                            verifResult.IsVerifiedByEmbeddedRevInfo = isEmbedded;

                            switch (ocsp.CertStatus)
                            {
                                case GOCSP.OcspCertStatusEnum.Good:
                                    {
                                        verifResult.Validity = GCertificateValidity.Valid;
                                        verifResult.InvalidityReason = null;
                                        verifResult.ReasonText = "";
                                        verifResult.CertValidityText = "Certificate was validated successfully and is valid";
                                        break;
                                    }
                                case GOCSP.OcspCertStatusEnum.Revoked:
                                    {
                                        // A revocation dated after the crucial time does not count
                                        // at that moment. Example: crucial 10:00, RevocationTime
                                        // 15:00 on the same day gives Valid.
                                        if (ocsp.RevocationTime < tmpCrucialTime) // revoked before crucial time
                                        {
                                            log.WriteLn("Certificate is REVOKED! Reason: {0}", GOCSPSupport.RevocationReasonText((int)ocsp.RevocationReasons));
                                            verifResult.Validity = GCertificateValidity.Invalid;
                                            verifResult.InvalidityReason = GCertificateInvalidityReason.Revoked;
                                            // The chained assignments write RevokedFrom and
                                            // RevocationReason both into the result and onto the
                                            // caller's certificate DTO.
                                            verifResult.RevokedFrom = cert.RevokedFrom = ocsp.RevocationTime;
                                            verifResult.RevocationReason = cert.RevocationReason = verifResult.ReasonText = GOCSPSupport.RevocationReasonText((int)ocsp.RevocationReasons);
                                            verifResult.CertValidityText = Telvovio.General.GResources.GetResourceText(29550071);
                                        }
                                        else
                                        {
                                            verifResult.Validity = GCertificateValidity.Valid;
                                            verifResult.InvalidityReason = null;
                                            verifResult.ReasonText = "";
                                            verifResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420091);
                                        }

                                        break;
                                    }
                                case GOCSP.OcspCertStatusEnum.Unknown:
                                    {
                                        log.WriteLn("OCSP status is Unknown");
                                        verifiedByOcsp = false;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            // A response with a bad signature is only logged, and the loop goes on
                            // to the next response.
                            log.WriteLn("OCSP response is not valid !!! - {0}",ocsp.ValidityNum);
                        }
                    }
                    else
                    {
                        log.WriteLn("OCSP [cert. serial: {0}, publish date: {1}] is NOT published for the certificate", ocsp.CertSerial, GSecServiceCommon.DateToLocalWithOffset(ocsp.ThisUpdate));
                    }
                }
            }

            return verifiedByOcsp;
        }

        /// <summary>
        /// Perform CRL revocation check using available CRLs
        /// </summary>
        public static bool VerifyCertificateByCrl(GCertificateInfoDTO cert, GCRL[] crls, DateTime crucialTime, bool allowCrlValidInCrucialTime, ref GVerifyCertResult verifResult, GVerifyCertConfig certVerifConfig, IGCertificateStore certStore, IGDocConvLog log, bool isEmbedded = true)
        {
            verifResult.IsRevocationInfoEmbedded = isEmbedded;

            DateTime tmpCrucialTime = crucialTime.Kind == DateTimeKind.Local ? crucialTime.ToUniversalTime() : crucialTime;

            if (crls != null && crls.Length > 0)
            {
                foreach (var crl in crls)
                {
                    // A CRL belongs to the certificate's authority when the issuer strings are
                    // equal or both carry the same non-empty authority key id.
                    if (crl.Issuer == cert.Issuer || (!String.IsNullOrEmpty(crl.AuthorityKeyID) && crl.AuthorityKeyID == cert.AuthorityKeyID))
                    {
                        log.WriteLn("CRL [number {0}, publish date UTC: {1}] is from the same authority [{2},{3}]", crl.Number, GSecServiceCommon.DateToLocalWithOffset(crl.Date), crl.Issuer, crl.IssuerId);
                        // The two date tests reject CRLs that cannot overlap the certificate's
                        // life: one issued after ValidTo, or one whose DateNext falls before
                        // ValidFrom.
                        if (crl.Date > cert.ValidTo)
                        {
                            log.WriteLn("- CRL cannot be used - is released after certificate expiration time");
                            continue;
                        }

                        if (crl.DateNext < cert.ValidFrom)
                        {
                            log.WriteLn("- CRL cannot be used - is not valid after certificate validity start time");
                            continue;
                        }

                        // A CRL qualifies if it was published after the crucial time, or, when
                        // allowCrlValidInCrucialTime is set, if its DateNext lies after that time.
                        // Example: crucial 10:00; a CRL dated 11:00 always qualifies. A CRL dated
                        // 08:00 with DateNext 20:00 qualifies only with the flag.
                        if (tmpCrucialTime < crl.Date || (allowCrlValidInCrucialTime && crl.DateNext > tmpCrucialTime))
                        {
                            // Only whether certVerifConfig is null matters here; none of its
                            // values are read. Passing null skips the CRL signature check
                            // entirely.
                            if (certVerifConfig != null)
                            {
                                GCertificateInfoDTO crlIssuerCert = LoadCertInfoForVerifCRL(certStore, crl.IssuerId, crl.Issuer, crl.AuthorityKeyID, log);
                                // If the authority certificate cannot be found the CRL is still
                                // used. Only a signature that fails verification makes the loop
                                // skip it.
                                if (crlIssuerCert == null)
                                {
                                    log.WriteLn("- Failed to verify signature of CRL - authority certificate not found");
                                } 
                                else if (crl.VerifyCrl(crlIssuerCert, out int crlVerifErrCode, out string crlVerifErrDesc)) // CRL's signature is valid
                                {
                                    log.WriteLn("- Signature of CRL is  valid");
                                }
                                else  // CRL is signed by different certificate (previous CRL for example), needs to be ignored.
                                {
                                    log.WriteLn("- CRL cannot be used, it's signature is not valid [{0}], {1}", crlVerifErrCode, crlVerifErrDesc);
                                    continue;
                                }
                            }
                            else
                            {
                                log.WriteLn("- CRL's signature will not be verified. CRL is used for revocation check.");
                            }

                            // These fields are filled before the membership test, so both the
                            // revoked and the not-revoked outcomes carry the CRL's number, dates
                            // and content.
                            verifResult.VerifType = GVerifyCertResult.VerifTypeEnum.CRL;
                            verifResult.KnownDate = crl.Date;
                            verifResult.NextTry = crl.DateNext;
                            verifResult.Number = crl.Number;
                            verifResult.ExceptionRaised = false;
                            verifResult.SelfSignedCert = false;
                            verifResult.Data = crl.Content;
                            verifResult.IsVerifiedByEmbeddedRevInfo = isEmbedded;

                            // An entry revoked after the crucial time counts as not revoked. A
                            // null revDate also fails the less-than test and lands in the
                            // not-revoked branch.
                            if (crl.Contains(cert.SerialNumber, out DateTime? revDate, out int? revReason))
                            {
                                if (revDate < tmpCrucialTime)
                                {
                                    log.WriteLn("- Certificate is REVOKED !");
                                    verifResult.Validity = GCertificateValidity.Invalid;
                                    verifResult.InvalidityReason = GCertificateInvalidityReason.Revoked;
                                    verifResult.RevokedFrom = cert.RevokedFrom = revDate;
                                    verifResult.RevocationReason = cert.RevocationReason = GOCSPSupport.RevocationReasonText(revReason.Value);
                                    // ReasonText is the resource text followed directly by the
                                    // reason text, while CertValidityText holds the resource text
                                    // alone.
                                    verifResult.ReasonText = Telvovio.General.GResources.GetResourceText(29550071) + verifResult.RevocationReason;
                                    verifResult.CertValidityText = Telvovio.General.GResources.GetResourceText(29550071);
                                    return true;
                                }
                                else
                                {
                                    log.WriteLn("- Certificate is not revoked.");
                                    verifResult.Validity = GCertificateValidity.Valid;
                                    verifResult.InvalidityReason = null;
                                    verifResult.ReasonText = "";
                                    verifResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420091);
                                    return true;
                                }
                            }
                            else
                            {
                                log.WriteLn("- Certificate is not revoked.");
                                verifResult.Validity = GCertificateValidity.Valid;
                                verifResult.InvalidityReason = null;
                                verifResult.ReasonText = "";
                                verifResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420091);
                                return true;
                            }                            
                        }
                        else
                        {
                            log.WriteLn("- CRL cannot be used - it was published before crucial time. Usage of CRL valid in crucial time is {0}", allowCrlValidInCrucialTime? "ENABLED" : "DISABLED");
                        }
                    }
                    else
                    {
                        log.WriteLn("CRL [number {0}, publish date UTC: {1}] cannot be used - is NOT from the same authority [{2},{3}]", crl.Number, GSecServiceCommon.DateToLocalWithOffset(crl.Date), crl.Issuer, crl.IssuerId);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Fills the static CaCerts and RootCerts once. When there is no certificate store, or it
        /// is a GCertStore, certificates are read from Windows system stores through
        /// TElWinCertStorage. Otherwise they come from the injected store's CA/ADDRESSBOOK and
        /// ROOT/AUTHROOT lists. Each store is built only when its field is still null, inside the
        /// lock.
        /// </summary>
        private void InitMemoryCertStorages()
        {
            if (GetCertificateStore() == null || GetCertificateStore() is GCertStore)
            {
                lock (Lock)
                {
                    if (CaCerts == null)
                    {
                        WriteLn("Loading CA certificates from Win storage.");

                        using (var c = new TElWinCertStorage())
                        {
                            GSecServiceCommon.SetSBBLicenseKey(c);
                            // The store names are all registered between BeginUpdate and
                            // EndUpdate, and Count and get_Certificates are read only afterwards.
                            c.SystemStores.BeginUpdate();
                                c.SystemStores.Add("CA");
                                c.SystemStores.Add("UserDS");
                                c.SystemStores.Add("ADDRESSBOOK");
                            c.SystemStores.EndUpdate();

                            // Certificates are copied into a memory storage so the Windows storage
                            // object can be released by the using block while the copies stay
                            // available statically.
                            CaCerts = new TElMemoryCertStorage();
                            GSecServiceCommon.SetSBBLicenseKey(CaCerts);
                            for (int i = 0; i < c.Count; i++)
                            {
                                CaCerts.Add(c.get_Certificates(i), false);
                            }
                        }

                        WriteLn("Loading complete. CA certs count: {0}", CaCerts.Count);
                    }

                    // Root and CA loading are independent: if one field is already set, only the
                    // other is built.
                    if (RootCerts == null)
                    {
                        WriteLn("Loading ROOT certificates from Win storage.");

                        using (var c = new TElWinCertStorage())
                        {
                            GSecServiceCommon.SetSBBLicenseKey(c);
                            c.SystemStores.BeginUpdate();
                                c.SystemStores.Add("Root");
                                c.SystemStores.Add("Trust");
                                c.SystemStores.Add("TrustedPublisher");
                                c.SystemStores.Add("AuthRoot");
                                c.SystemStores.Add("TrustedPeople");
                            c.SystemStores.EndUpdate();

                            RootCerts = new TElMemoryCertStorage();
                            GSecServiceCommon.SetSBBLicenseKey(RootCerts);
                            for (int i = 0; i < c.Count; i++)
                            {
                                RootCerts.Add(c.get_Certificates(i), false);
                            }
                        }

                        WriteLn("Loading complete. ROOT certs count: {0}", RootCerts.Count);
                    }
                }
            }
            else
            {
                lock (Lock)
                {
                    if (CaCerts == null)
                    {
                        CaCerts = new TElMemoryCertStorage();
                        GSecServiceCommon.SetSBBLicenseKey(CaCerts);

                        WriteLn("Loading CA certificates.");
                        // Each certificate from the injected store is rebuilt from its RawData
                        // into a library certificate, because the validator works only with
                        // library objects.
                        foreach (var i in GetCertificateStore().GetAllCerts(GCertStoreIdEnum.CA, GCertStoreIdEnum.CA, GCertStoreIdEnum.ADDRESSBOOK, GCertStoreIdEnum.ADDRESSBOOK, GCertStoreIdEnum.ADDRESSBOOK))
                        {
                            var sbbcert = new TElX509Certificate();
                            GSecServiceCommon.SetSBBLicenseKey(sbbcert);

                            sbbcert.LoadFromBuffer(i.RawData);
                            CaCerts.Add(sbbcert, false);
                        }

                        WriteLn("Loading complete. CA certs count: {0}", CaCerts.Count);
                    }

                    if (RootCerts == null)
                    {
                        RootCerts = new TElMemoryCertStorage();
                        GSecServiceCommon.SetSBBLicenseKey(RootCerts);

                        WriteLn("Loading ROOT certificates.");
                        foreach (var i in GetCertificateStore().GetAllCerts(GCertStoreIdEnum.ROOT, GCertStoreIdEnum.AUTHROOT))
                        {
                            var sbbcert = new TElX509Certificate();
                            GSecServiceCommon.SetSBBLicenseKey(sbbcert);

                            sbbcert.LoadFromBuffer(i.RawData);
                            RootCerts.Add(sbbcert, false);
                        }

                        WriteLn("Loading complete. ROOT certs count: {0}", RootCerts.Count);
                    }
                }
            }
        }

        /// <summary>
        /// Gives a validator the static stores once, tracked by its MemoryStoresInitiated flag.
        /// System storages are switched off so that only CaCerts, as known certificates, and
        /// RootCerts, as trusted anchors, are consulted.
        /// </summary>
        private void InitValidatorsStorages(GTElX509CertificateValidator validator)
        {

            if (validator.MemoryStoresInitiated == false) //< pokud nejsou vytvořeny storages, nejprve je vytvoří
            {
                InitMemoryCertStorages();

                validator.UseSystemStorages = false;

                validator.AddKnownCertificates(CaCerts);
                validator.AddTrustedCertificates(RootCerts);

                validator.MemoryStoresInitiated = true;
            }
            else WriteLn("Memory cert storage already initialized. ROOT: {0}, CA: {1}", RootCerts.Count, CaCerts.Count);
        }

        /// <summary>
        /// Builds a fresh memory storage from the certificate, the supplied issuers and whatever
        /// TryCompleteChain can add. chainComplete reports whether the chain reached its end. On
        /// any exception it logs, sets chain to null and returns null. The returned storage belongs
        /// to the caller, who disposes it.
        /// </summary>
        private TElMemoryCertStorage GetMemCertStorage(GCertificateInfoDTO cert, GCertificateInfoDTO[] issuers, out bool chainComplete, out GCertificateChain chain)
        {
            chainComplete = false;
            try
            {
                var MemCertStorage = new TElMemoryCertStorage();
                GSecServiceCommon.SetSBBLicenseKey(MemCertStorage);

                var certificates = GCertificateChain.Load(cert, issuers, out List<GCertificateInfoDTO> downloadedCerts);

                chain = certificates;
                // The store is attached before TryCompleteChain, so missing issuers can be looked
                // up in it.
                chain.SetCertificateStore(GetCertificateStore());

                // chainComplete stays false when an exception is thrown before this line, which
                // sends the caller down the library-validator path.
                chainComplete = chain.TryCompleteChain(out string TryCompleteInfo);

                if (chain.GetSortedChain(false).Count > 0)
                {
                    foreach (GCertificate c in chain.GetSortedChain(false))
                    {
                        var sbbcert = new TElX509Certificate();
                        GSecServiceCommon.SetSBBLicenseKey(sbbcert);

                        sbbcert.LoadFromBuffer(c.RawData);
                        // Only certificates that GetSortedChain returns are added; an empty chain
                        // yields an empty storage.
                        MemCertStorage.Add(sbbcert, true);
                    }
                }

                return MemCertStorage;
            }
            catch (Exception ex)
            {
                WriteLn(ex, "Failed to init certificate storage");
                chain = null;
                return null;
            }
        }

        /// <summary>
        /// Custom strategy. It first checks the cache of valid results, then validates the chain
        /// with revocation switched off inside the library. After mapping the outcome it handles
        /// self-issued certificates and runs this class's own CRL and/or OCSP checks according to
        /// RevocationType. Only Valid results are written back to the cache.
        /// </summary>
        private GVerifyCertResult VerifyCustom(GCertificateInfoDTO Certificate, GCertificateInfoDTO[] Issuers, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            // A cache hit returns at once, with no trace lines and no revocation check, keyed by
            // thumbprint and validity time.
            if (GValidCertificateVerificationsCache.Contains(Certificate.Thumbprint, ValidityTime, out GVerifyCertResult cachedResult))
            {
                return cachedResult;
            }

            moDnldCRLCfg = DnldCRLCfg;
            // This overwrites VerifyMethod on the caller's configuration object, which stays in
            // moDnldCRLCfg for the revocation helpers.
            moDnldCRLCfg.VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.CustomValidator;


            mnCRLNumber = -1;
            CRLDateRealeased = DateTime.MinValue;
            CRLDateNext = DateTime.MinValue;

            // If both validation paths below throw, tempValidity keeps this starting value and
            // errReason keeps -1, and those values are what get mapped into the result.
            TSBCertificateValidity tempValidity = TSBCertificateValidity.cvOK;

            // The library validator is told to skip CRL and OCSP and to stay offline. Revocation
            // is done afterwards by CheckCRLList and CheckOCSP, which apply the configuration's
            // gateway, caching and date rules.
            GTElX509CertificateValidator validator = new GTElX509CertificateValidator()
            {
                CheckCRL = false,                           // kontrolují se v samém konci ve vlastních funkcích, pokud je to požadováno
                OfflineMode = true,                         // nepoužívají se externí providery ne, je to nadovno konfigurací
                CheckOCSP = false,                          // pokud je to požadovano, kontroluje se an konci ve vlastní funkci
                MandatoryCRLCheck = false,                  // nevyzaduje kontrolu, pokud není CRL je cert validni (v testuEF musi, to kontroluji v zakonci)
                MandatoryRevocationCheck = false,           // nevyzaduje kontrolu, pokud neni OCSP je cert validni (v testechEF musi, to kontroluji v zakonci)
                ForceCompleteChainValidationForTrusted = false, // kontola vse az do certu v importovanem/dovereném úložišti, v samotném programu je tato funkčnost vypnutá // default je false
                ForceRevocationCheckForRoot = false,            // do koncev fukce se zjistuje jestli chci kontrolovat root
                CacheValidationResults = false                  // neni treba, Certifikat se zneplatňuje a tudíž ho nikdy nebudeme chtít znovu ověřovat. // default je true
            };

            try
            {
                if (validator == null)
                {
                    WriteLn("           >> validator IS null");
                }
                if (Certificate == null)
                {
                    WriteLn("           >> Certificate IS null");
                }
                if (Certificate.RawData == null)
                {
                    WriteLn("           >> Certificate.SBBCert IS null");
                }

                GSecServiceCommon.SetSBBLicenseKey(validator);

                // The anchor is added only to the library validator. The memory-storage path below
                // validates with certStorage.Validate and does not use it.
                if (DnldCRLCfg.TrustedAnchorCertificate != null)
                {
                    WriteLn("Trusted anchor certificate provided: {0}", DnldCRLCfg.TrustedAnchorCertificate.ToString());

                    var trustedAnchor = new TElMemoryCertStorage();
                    GSecServiceCommon.SetSBBLicenseKey(trustedAnchor);

                    var anchor = new TElX509Certificate();
                    GSecServiceCommon.SetSBBLicenseKey(anchor);

                    anchor.LoadFromBuffer(DnldCRLCfg.TrustedAnchorCertificate.RawData);
                    trustedAnchor.Add(anchor, true);
                    validator.AddTrustedCertificates(trustedAnchor);
                }

                GCertificateChain chain = null;
                int errReason = -1;

                try
                {
                    WriteLn("Loading certificates for verification (authorities, root) ");
                    bool chainComplete;
                    // GetMemCertStorage returns null on failure; the using statement accepts a
                    // null resource, and the condition below then sends control to the validator.
                    using (TElMemoryCertStorage certStorage = GetMemCertStorage(Certificate, Issuers, out chainComplete, out chain))
                    {
                        GSecServiceCommon.SetSBBLicenseKey(certStorage);
                        

                        // The memory storage is used only when it holds certificates and the chain
                        // was completed. Otherwise the validator checks against the static CA and
                        // root stores.
                        if (certStorage != null && certStorage.Count > 0 && chainComplete)
                        {
                            #region WRITE CERTS
                            WriteLn("Certificates loaded (count: {0}). Validating certificates using virtual certificate storage created from these certificates.", certStorage.Count);
                            for (var i = 0; i < certStorage.Count; i++)
                            {
                                var c = certStorage.get_Certificates(i);
                                var hash = GSecServiceCommon.GetCertTPrintSHA1(c);
                                WriteLn("{0}, {1}", c.SubjectName.CommonName, hash);
                            }
                            #endregion

                            //if we have complete chain then validate cert by this storage
                            tempValidity = certStorage.Validate(Certificate.GetSbbCert(), ref errReason, true, ValidityTime);
                        }
                        else
                        {
                            WriteLn("Certificates NOT loaded by .NET methods. Using TElX509CertificateValidator.");
                            // The static stores are loaded here only when this path is taken, so
                            // the first fallback validation in a process pays the loading cost.
                            InitValidatorsStorages(validator); // initializing memory storages for validator (because it validates certificate from its internal storages - tribility)

                            WriteLn("Validating certificate.");
                            validator.Validate(Certificate.GetSbbCert(), null, false, ValidityTime, ref tempValidity, ref errReason);
                            WriteLn("Certificate validated.");
                        }
                    }

                    if (validator.InternalLogger != null)
                    {
                        WriteLn("VALIDATOR TEXT : " + validator.InternalLogger.Log.Text);
                    }
                }
                catch (Exception e)
                {
                    WriteLn("Failed to validate certificate.");
                    Logger.WriteLn(e);

                    if (validator == null)
                    {
                        WriteLn("       - (validator == null)");
                    }
                    else if (validator.InternalLogger == null)
                    {
                        WriteLn("       - (validator.InternalLogger == null)");
                    }
                    else if (validator.InternalLogger.Log == null)
                    {
                        WriteLn("       - (validator.InternalLogger.Log == null)");
                    }
                    else if (validator.InternalLogger.Log.Text == null)
                    {
                        WriteLn("       - (validator.InternalLogger.Log.Text == null)");
                    }
                    else
                    {
                        WriteLn("VALIDATOR TEXT : " + validator.InternalLogger.Log.Text);
                    }

                    WriteLn("********************************************************************");
                }

                GVerifyCertResult verResult = new GVerifyCertResult();

                // Both casts rely on the library's numeric codes lining up with
                // GCertificateValidity and GCertificateInvalidityReason. A reason code of 0 means
                // no reason and becomes null; -1 is cast as it is.
                verResult.Validity = (GCertificateValidity)tempValidity;
                verResult.InvalidityReason = errReason != 0 ? (GCertificateInvalidityReason?)errReason : null;

                // The TSL lookup runs only when a URL is configured. If it throws, the wrapped
                // exception leaves VerifyCustom through the finally block and becomes a BadData
                // result in VerifyByPKI.
                if (!String.IsNullOrEmpty(DnldCRLCfg.VerifyByTslUrl))
                {
                    verResult.TrustedServiceList = IsValidByTsl_weltaRo(Certificate, ValidityTime, DnldCRLCfg);
                }

                verResult.CertValidityText = GetCertValidityText(Certificate, verResult.Validity);
                verResult.ReasonText = GetCertValidityReasonText(verResult.InvalidityReason, verResult.ReasonText);

                WriteLn(" - Validity = {0}", verResult.Validity);
                WriteLn(" - Validity text = {0}", verResult.CertValidityText);
                WriteLn(" - Reason = {0}", verResult.ReasonText);

                // This runs even when chain validation failed. A self-issued certificate missing
                // from the root stores becomes ChainUnvalidated. One that is present, with root
                // revocation not required, becomes Valid, replacing the earlier Validity.
                bool continueVerification = ContinueForRoot(Certificate, DnldCRLCfg, ref verResult);

                // Revocation is checked only for a Valid result, and only when ContinueForRoot
                // allowed it and the mode is not NoCheck.
                if (verResult.Validity == GCertificateValidity.Valid && continueVerification && moDnldCRLCfg.RevocationMode != X509RevocationMode.NoCheck)
                {
                    // The issuer list for OCSP is the chain's publishers and root, then any
                    // caller-supplied issuer whose thumbprint, compared without case, is not
                    // already listed.
                    List<GCertificateInfoDTO> issuerCertificatesForRevocationCheck = new List<GCertificateInfoDTO>();
                    if (chain != null)
                    {
                        if (chain.Publishers != null)
                        {
                            foreach (var cert in chain.Publishers)
                            {
                                WriteLn("Adding issuer certificate for revocation check: {0}", cert);
                                issuerCertificatesForRevocationCheck.Add(new GCertificateInfoDTO(cert));
                            }
                        }

                        if (chain.Root != null)
                        {
                            WriteLn("Adding root certificate for revocation check: {0}", chain.Root);
                            issuerCertificatesForRevocationCheck.Add(new GCertificateInfoDTO(chain.Root));
                        }
                    }

                    if (Issuers != null)
                    {
                        foreach (var cert in Issuers)
                        {
                            if (issuerCertificatesForRevocationCheck.Find(c => c.Thumbprint.ToUpper() == cert.Thumbprint.ToUpper()) == null)
                            {
                                WriteLn("Adding certificate for revocation check: {0}", cert);
                                issuerCertificatesForRevocationCheck.Add(cert);
                            }
                        }
                    }

                    WriteLn("Continue with revocation check, {0}", moDnldCRLCfg.RevocationType);

                    // UseCRL and UseOCSP run a single method, and PreferOCSP falls back to CRL
                    // only when OCSP gave no definitive answer. Any other RevocationType leaves
                    // the result as it is. checkToContinueForRoot is false because ContinueForRoot
                    // has already run above.
                    bool validatedByOcsp = false;
                    if (moDnldCRLCfg.RevocationType == GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL)
                        CheckCRLList(ref verResult, Certificate, DnldCRLCfg, ValidityTime, checkToContinueForRoot: false);
                    else if (moDnldCRLCfg.RevocationType == GVerifyCertConfig.RevocationCheckTypeEnum.UseOCSP)
                        CheckOCSP(ref verResult, Certificate, issuerCertificatesForRevocationCheck.ToArray(), DnldCRLCfg, ValidityTime, out validatedByOcsp);
                    else if (moDnldCRLCfg.RevocationType == GVerifyCertConfig.RevocationCheckTypeEnum.PreferOCSP)
                    {
                        CheckOCSP(ref verResult, Certificate, issuerCertificatesForRevocationCheck.ToArray(), DnldCRLCfg, ValidityTime, out validatedByOcsp);
                        if (!validatedByOcsp)
                        {
                            WriteLn("No OCSP response downloaded ({0}), continue with CRL check.", verResult.ReasonText);
                            CheckCRLList(ref verResult, Certificate, DnldCRLCfg, ValidityTime, checkToContinueForRoot: false);
                        }
                    }
                    
                    WriteLn("Validity: {0}", verResult.Validity);
                    WriteLn("Validity text: {0}", verResult.CertValidityText);
                    // For statuses after Valid with numeric values under 100 the text is rebuilt
                    // from the status. Larger values keep the text the revocation step wrote.
                    if(verResult.Validity > GCertificateValidity.Valid && (int)verResult.Validity < 100)
                    {
                        verResult.CertValidityText = GetCertValidityText(Certificate, verResult.Validity);
                        WriteLn("Validity text improved: {0}", verResult.CertValidityText);
                    }
                    verResult.ReasonText = GetCertValidityReasonText(verResult.InvalidityReason, verResult.ReasonText);
                }
                else
                {
                    verResult.ReasonText = GetCertValidityReasonText(verResult.InvalidityReason, verResult.ReasonText);
                }

                // Only Valid results are cached, for the span from the certificate's ValidFrom to
                // the validity time that was checked.
                if (verResult.Validity == GCertificateValidity.Valid)
                {
                    var start = Certificate.ValidFrom;
                    var end = ValidityTime;
                    GValidCertificateVerificationsCache.Update(Certificate.Thumbprint, start, end, verResult);
                }

                return verResult;

            }
            finally
            {
                // The validator is disposed on every exit, including a throw from the TSL check.
                if (validator != null)
                {
                    validator.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true for certificates that are not self-issued, leaving the result as it is. A
        /// certificate counts as self-issued when its subject and issuer match after trimming,
        /// ignoring case. Such a certificate must be present in the AUTHROOT or ROOT store,
        /// otherwise the result becomes ChainUnvalidated/UnknownCA and false is returned. When
        /// present, revocation continues only if VerifyCRLForRoot is set and RevocationFlag is not
        /// ExcludeRoot; in every other case the result is set to Valid and false is returned.
        /// </summary>
        private bool ContinueForRoot(GCertificateInfoDTO Certificate, GVerifyCertConfig DnldCRLCfg, ref GVerifyCertResult ValResult)
        {
            bool ContinnueForRoot = true;
            //pokud něco takového je tak máme co do činění root certificate 
            if (Certificate.Subject.Trim().ToUpper() == Certificate.Issuer.Trim().ToUpper())
            {
                WriteLn("This is probably a ROOT certificate.");

                // The lookup uses the store built from the configuration's CacheCertificateStore,
                // not this instance's default store.
                var found = GetCertificateStore(DnldCRLCfg.CacheCertificateStore, Logger).GetCertificateInfo(Certificate.Thumbprint, GCertStoreIdEnum.AUTHROOT, GCertStoreIdEnum.ROOT);
                if (found != null) //pokud je takový certifikat v úložišti pro roooty
                {
                    WriteLn("Certificate is saved in ROOT store");
                }
                else //pokud nemáme takový certifikát v rootu tak tento nepovažujeme za platný – může se jednat o podvržen certifikat, který se může tvářit jako by byl certifikátem root pokud je tam nevalidní ale pokud je to podvržený certifikát, tak nebude dohledatelný v rootu a závadu odhalíme
                {
                    WriteLn("Certificate is NOT found in ROOT store");
                    ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(29550077);
                    ValResult.Validity = GCertificateValidity.ChainUnvalidated;
                    ValResult.InvalidityReason = GCertificateInvalidityReason.UnknownCA;
                    return false;
                }

                if (DnldCRLCfg.VerifyCRLForRoot && 
                    DnldCRLCfg.RevocationFlag != X509RevocationFlag.ExcludeRoot )
                {
                    WriteLn("Revocation check for this certificate will be performed.");
                    ContinnueForRoot = true;
                }
                else
                {
                    WriteLn("Revocation check for this certificate will NOT be performed (revocation demanded = {0}). Setting certificate as successfully verified", DnldCRLCfg.RevocationFlag);
                    ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420114);
                    ValResult.Validity = GCertificateValidity.Valid;
                    ValResult.InvalidityReason = null;
                    ContinnueForRoot = false;
                }
            }

            return ContinnueForRoot;
        }

        /// <summary>
        /// Both bounds are exclusive. Example: with from and to being the first and last day of a
        /// year, a datetime equal to either day's instant gives false.
        /// </summary>
        private bool IsBetweenDate(DateTime from, DateTime to, DateTime datetime)
        {
            return from < datetime && to > datetime;
        }

        /// <summary>
        /// CRL revocation check run as gated stages: the NoCheck shortcut, the root rule, expiry,
        /// obtaining a CRL (from the configuration or by download), the CRL date rule, the
        /// signature check and the membership check. Each failing stage writes its own Validity and
        /// reason and stops the later stages. A CRL downloaded here is disposed at the end; one
        /// supplied by the configuration is left to its owner.
        /// </summary>
        private void CheckCRLList(ref GVerifyCertResult ValResult, GCertificateInfoDTO Certificate, GVerifyCertConfig DnldCRLCfg, DateTime ValidityTime, bool checkToContinueForRoot)
        {
            DateTime tmpValidityTime = ValidityTime.Kind == DateTimeKind.Local ? ValidityTime.ToUniversalTime() : ValidityTime;

            GCRL CertRevList = null;
            ValResult.Number = -1;
            // Starting from NotPerformed means any stage that stops without assigning Validity
            // leaves this value in the result.
            ValResult.Validity = GCertificateValidity.NotPerformed;
            ValResult.VerifType = GVerifyCertResult.VerifTypeEnum.CRL;
            var newCrlDownloaded = false;

            try
            {
                bool bContinue = true;

                #region MOD_NO_REVOC
                // NoCheck yields Valid with its own text and skips every later stage. The log line
                // about checking CRLs is still written.
                if (moDnldCRLCfg.RevocationMode == X509RevocationMode.NoCheck)
                {
                    WriteLn("Revocation check is not demanded and will not be performed.");
                    ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420104);
                    ValResult.Validity = GCertificateValidity.Valid;
                    ValResult.InvalidityReason = null;
                    bContinue = false;
                }
                #endregion

                #region ROOT
                if (bContinue && checkToContinueForRoot)
                {
                    bContinue = ContinueForRoot(Certificate, DnldCRLCfg, ref ValResult);
                }
                #endregion

                #region EXPIRED

                if (bContinue)
                {
                    // The validity window is exclusive at both ends. Example: ValidTo at the end
                    // of June and a validity time in July gives Expired; a validity time before
                    // ValidFrom gives NotYetValid.
                    ValResult.IsExpired = !IsBetweenDate(Certificate.ValidFrom, Certificate.ValidTo, tmpValidityTime);

                    if (ValResult.IsExpired)
                    {
                        WriteLn("WARNING! Certificate is expired (valid until {0})  in defined time ({1})", (Certificate == null) ? "" : GSecServiceCommon.DateToLocalWithOffset(Certificate.ValidTo), GSecServiceCommon.DateToLocalWithOffset(tmpValidityTime));
                        ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420105);
                        // An expired certificate gets the CrlDidntPassDateCheck status, with
                        // Expired or NotYetValid as the reason.
                        ValResult.Validity = GCertificateValidity.CrlDidntPassDateCheck;
                        ValResult.InvalidityReason = (Certificate.ValidTo < tmpValidityTime) ? GCertificateInvalidityReason.Expired : GCertificateInvalidityReason.NotYetValid;
                        bContinue = false;
                    }
                }

                #endregion


                #region LOAD CRL

                WriteLn("Checking revocation using CRLs to time {0}", GSecServiceCommon.DateToLocalWithOffset(tmpValidityTime));
                if (bContinue)
                {
                    // A CRL supplied through the configuration takes precedence, and nothing is
                    // downloaded in that case.
                    CertRevList = DnldCRLCfg.CRLToVerif;

                    if (CertRevList == null)
                    {
                        if (DownloadCRLCustom(Certificate, DnldCRLCfg, ref CertRevList))
                        {
                            newCrlDownloaded = true;
                            WriteLn("CRL downloaded");
                            bContinue = true;
                        }
                        else
                        {
                            WriteLn("Error downloading CRL");
                            ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420106);

                            // CanUseCrlValidity picks the softer FailedToDownloadCrl status over a
                            // plain Invalid when no CRL could be fetched.
                            if (DnldCRLCfg.CanUseCrlValidity)
                            {
                                ValResult.Validity = GCertificateValidity.FailedToDownloadCrl;
                            }
                            else
                            {
                                ValResult.Validity = GCertificateValidity.Invalid;
                            }

                            ValResult.InvalidityReason = GCertificateInvalidityReason.CRLNotVerified;

                            bContinue = false;
                        }
                    }
                    else
                    {
                        WriteLn("CRL from external source (database etc.) was passed to verification.");
                        bContinue = true;
                    }
                }
                #endregion

                #region VERIF TIME METHOD
                if (bContinue)
                {
                    #region METHOD NoVerifTime
                    if (DnldCRLCfg.VerifCRLTimeMethod == GVerifyCertConfig.VerifCRLTimeMethodEnum.NoVerifTime)
                    {
                        WriteLn("       [GVerifyCertConfig.VerifCRLTimeMethodEnum.NoVerifTime]");
                    }
                    #endregion

                    #region METHOD DoVerifTime
                    else if (DnldCRLCfg.VerifCRLTimeMethod == GVerifyCertConfig.VerifCRLTimeMethodEnum.DoVerifTime)
                    {
                        WriteLn("Verifying CRL dates");
                        // DoVerifTime accepts a CRL published strictly after the validity time and
                        // strictly before the certificate's ValidTo. Example: validity time 1
                        // March, ValidTo 1 December: a CRL dated 5 March passes, while one dated
                        // 20 February falls through to the ExpiredCertsOnCRL test.
                        if (IsBetweenDate(tmpValidityTime, Certificate.ValidTo, CertRevList.Date))
                        {
                            WriteLn("       - OK - CRL is between signing date and certificate valid to interval");
                            bContinue = true;
                        }
                        else
                        {
                            WriteLn("       - CRL is NOT between signing date and certificate valid to interval");
                            // A CRL that keeps entries for expired certificates from
                            // ExpiredCertsOnCRL onward still covers a certificate whose ValidTo is
                            // on or after that date.
                            if (CertRevList.ExpiredCertsOnCRL != null && Certificate.ValidTo >= CertRevList.ExpiredCertsOnCRL)
                            {
                                WriteLn("CRL has ExpiredCertsOnCRL defined to {0}", GSecServiceCommon.DateToLocalWithOffset(CertRevList.ExpiredCertsOnCRL));
                                bContinue = true;
                            }
                            else
                            {
                                WriteLn("       - ValidityTime - " + tmpValidityTime.ToString());
                                WriteLn("       - Certificate.NotAfter - " + (Certificate == null ? "" : Certificate.ValidTo.ToString()));
                                WriteLn("       - CertRevList.Date - " + (CertRevList == null ? "" : CertRevList.Date.ToString()));
                                WriteLn("       - CertRevList.Number - " + (CertRevList == null ? "" : CertRevList.Number.ToString()));

                                ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420107);
                                ValResult.Validity = GCertificateValidity.Invalid;
                                ValResult.InvalidityReason = GCertificateInvalidityReason.CRLNotVerified;
                                bContinue = false;
                            }
                        }
                    }
                    #endregion

                    #region METHOD Custom
                    else if (DnldCRLCfg.VerifCRLTimeMethod == GVerifyCertConfig.VerifCRLTimeMethodEnum.Custom)
                    {
                        WriteLn("       [GVerifyCertConfig.VerifCRLTimeMethodEnum.Custom]");
                        // For Custom, the CRLDateValidator makes the decision. The check is
                        // skipped when CanUseCurrentCrl is set, the certificate outlives the CRL's
                        // date, and the CRL is either newly downloaded or still current at the
                        // validity time.
                        if (DnldCRLCfg.CRLDateValidator != null)
                        {
                            bool crlDateCheckSkipped = false;
                            if (newCrlDownloaded || tmpValidityTime < CertRevList.DateNext)
                            {
                                if (DnldCRLCfg.CanUseCurrentCrl && Certificate.ValidTo > CertRevList.Date)
                                {
                                    //poustene kontroly nebereme periodu platnosti certifikace
                                    //protoze muze davat certifikace vydane pred pristim crl,
                                    //ktere jeste v te dobe neprisel, ale platna certifikace po danych 90 dnech CRL(6 mesici pro CA) je i tak platna

                                    WriteLn("OK - CRL date not checked (usage of revocation info valid in crucial time is allowed)");
                                    bContinue = true;
                                    crlDateCheckSkipped = true;
                                }
                            }

                            if (!crlDateCheckSkipped)
                            {
                                string statusText, detailResponse;
                                // The validator receives the validity time, both certificate dates
                                // and all three CRL dates. On rejection its statusText becomes the
                                // CertValidityText shown to users.
                                if (DnldCRLCfg.CRLDateValidator.CheckCRLDate(tmpValidityTime, Certificate.ValidFrom, Certificate.ValidTo, CertRevList.Date, CertRevList.DateNext, CertRevList.ExpiredCertsOnCRL, out statusText, out detailResponse))
                                {
                                    WriteLn("OK - CRL date checked by custom validator");
                                    bContinue = true;
                                }
                                else
                                {
                                    WriteLn("ERROR - CRL DATE DID NOT PASS check by custom validator");
                                    WriteLn("       - " + statusText);
                                    WriteLn("       - " + detailResponse);
                                    ValResult.CertValidityText = statusText;
                                    bContinue = false;

                                    ValResult.Validity = GCertificateValidity.CrlDidntPassDateCheck;
                                    ValResult.InvalidityReason = GCertificateInvalidityReason.CRLNotVerified;
                                }
                            }
                        }
                        else
                        {
                            WriteLn("ERROR - CRL checked by custom validator and interface is null");
                            ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420108);
                            ValResult.Validity = GCertificateValidity.Invalid;
                            ValResult.InvalidityReason = GCertificateInvalidityReason.CRLNotVerified;
                            bContinue = false;
                        }
                    }
                    #endregion

                }
                #endregion

                #region VERIF CRL
                // The signature must verify before membership means anything; on success the CRL's
                // number and dates go into the result.
                if (bContinue)
                {
                    string ErrMsg;
                    if (ValidateCRL(CertRevList, DnldCRLCfg, out ErrMsg))
                    {
                        WriteLn("CRL signature is valid");
                        ValResult.Number = CertRevList.Number;
                        ValResult.KnownDate = CertRevList.Date;
                        ValResult.NextTry = CertRevList.DateNext;
                        bContinue = true;
                    }
                    else
                    {
                        WriteLn("Error validating CRL signature: " + ErrMsg);
                        ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420109);
                        ValResult.ReasonText = ErrMsg;
                        if (DnldCRLCfg.CanUseCrlValidity)
                        {
                            ValResult.Validity = GCertificateValidity.FailedToVerifyDownloadedCrl;
                        }
                        else
                        {
                            ValResult.Validity = GCertificateValidity.Invalid;
                        }

                        ValResult.InvalidityReason = GCertificateInvalidityReason.CRLNotVerified;
                        bContinue = false;
                    }
                }

                #endregion

                #region CONTAINED

                if (bContinue)
                {
                    // Any listing means Revoked here, whatever the revocation date. In contrast,
                    // VerifyCertificateByCrl compares that date with the crucial time.
                    if (CertRevList.Contains(Certificate.SerialNumber, out DateTime? revDate, out int? revReason))
                    {
                        WriteLn("Certificate {0} is revoked according to CRL number {1}", Certificate.ToString(), CertRevList.Number);

                        ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420110);

                        ValResult.RevocationReason = Certificate.RevocationReason = ValResult.ReasonText = GOCSPSupport.RevocationReasonText(revReason.Value);
                        ValResult.Validity = GCertificateValidity.Invalid;
                        ValResult.InvalidityReason = GCertificateInvalidityReason.Revoked;
                        ValResult.RevokedFrom = Certificate.RevokedFrom = revDate;
                        bContinue = false;
                    }
                    else
                    {
                        ValResult.Validity = GCertificateValidity.Valid;
                        ValResult.InvalidityReason = null;
                        ValResult.ReasonText = "";
                        bContinue = true;
                    }
                }

                #endregion


                // The CRL bytes are attached as evidence only for a Valid outcome.
                if (ValResult.Validity == GCertificateValidity.Valid)
                {
                    if (CertRevList != null)
                    {
                        ValResult.Data = CertRevList.Content;
                    }
                }
            }
            finally
            {
                // Only a CRL downloaded inside this method is disposed; a CRL from the
                // configuration stays usable by its owner.
                if (newCrlDownloaded)
                {
                    if (CertRevList != null)
                    {
                        CertRevList.Dispose();
                    }

                    CertRevList = null;
                }
            }
        }

        /// <summary>
        /// OCSP revocation check. It returns the response (null when none was obtained) and updates
        /// the result in place. validatedByOcsp is true when the answer is definitive: NoCheck, a
        /// Good status, or a revocation before the crucial time. It is false on a missing URL,
        /// download error, error status, empty or badly signed response, or an unknown certificate;
        /// VerifyCustom then falls back to CRL under PreferOCSP.
        /// </summary>
        private GOCSP CheckOCSP(ref GVerifyCertResult ValResult, GCertificateInfoDTO Certificate, GCertificateInfoDTO[] issuers, GVerifyCertConfig DnldCRLCfg, DateTime ValidityTime, out bool validatedByOcsp)
        {
            if (moDnldCRLCfg.RevocationMode == X509RevocationMode.NoCheck)
            {
                WriteLn("Revocation check is not demanded and will not be performed.");
                ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(29550181);
                ValResult.Validity = GCertificateValidity.Valid;
                ValResult.InvalidityReason = null;
                validatedByOcsp = true;

                return null;
            }

            // Checking for a responder URL first avoids any network work when neither the
            // certificate nor the configuration names one.
            if (!GOCSPSupport.IsOcspResponderUrlAvailable(new GCertificate(Certificate, (IGSecServiceLog)null), DnldCRLCfg.OcspUrlS))
            {
                WriteLn("OCSP urls not available");
                validatedByOcsp = false;
                ValResult.Validity = GCertificateValidity.FailedToDownloadOcsp;
                ValResult.InvalidityReason = GCertificateInvalidityReason.OCSPNotVerified;
                ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(29550057, Telvovio.General.GResources.GetResourceText(29550078));
                return null;
            }

            GOCSP ocsp = null;

            DateTime crucialTime = ValidityTime.Kind == DateTimeKind.Local ? ValidityTime.ToUniversalTime() : ValidityTime;
            WriteLn("Checking revocation using OCSP to time {0}", GSecServiceCommon.DateToLocalWithOffset(crucialTime));

            string ocspStat = "";
            bool bContinue;
            // The support object is disposed at the end of the block, while the response it
            // returned keeps being read below.
            using (var ocspSupport = new GOCSPSupport(GetCertificateStore(), Logger))
            {
                GAIBConnection aibconfig = null;


                WriteLn("Download gateway type: {0}", moDnldCRLCfg.GatewayType);
                // AIB connection settings are loaded only for the AIB gateway; every other gateway
                // passes null.
                if (moDnldCRLCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB)
                {
                    aibconfig = moDnldCRLCfg.GetAibConfig();
                }

                try
                {
                    if (issuers != null && issuers.Length > 0)
                    {
                        WriteLn("Issuer certificates defined: {0}", issuers.Length);
                    }

                    // A throw here becomes a null response, handled below as FailedToDownloadOcsp
                    // with the status text ocspStat had at that point.
                    ocsp = ocspSupport.GetOcspRequest(Certificate, issuers, DnldCRLCfg.OcspUrlS, DnldCRLCfg.Proxy, DnldCRLCfg.SbbDnsEnabled, aibconfig, out ocspStat);
                }
                catch (Exception ex)
                {
                    ocsp = null;
                    WriteLn("Failed to get OCSP response:");
                    Logger.WriteLn(ex);
                }
            }

            // bContinue starts true, so each following block runs only while every earlier test
            // has passed, and the first failure decides Validity and ReasonText.
            bContinue = true;
            validatedByOcsp = false;
            ValResult.VerifType = GVerifyCertResult.VerifTypeEnum.OCSP;

            if (bContinue)
            {
                if (ocsp == null)
                {
                    WriteLn("OCSP is null");
                    ValResult.Validity = GCertificateValidity.FailedToDownloadOcsp;
                    ValResult.InvalidityReason = GCertificateInvalidityReason.OCSPNotVerified;
                    ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(29550057, ocspStat);
                    bContinue = false;
                    validatedByOcsp = false;
                }
                else
                {
                    bContinue = true;
                    // The flag is set from the response status here and cleared again by any later
                    // failing test.
                    validatedByOcsp = ocsp.ResponseStatus == (int)OCSPResponseStatus.osSuccessful;
                    if (ocsp.ResponseStatus != (int)OCSPResponseStatus.osSuccessful)
                    {
                        WriteLn("OCSP response status is {0}", ocsp.ResponseStatus);
                    }
                }
            }
            if (bContinue)
            {
                bContinue = ocsp.ResponseStatus == (int)OCSPResponseStatus.osSuccessful;
                if (!bContinue)
                {
                    ValResult.Validity = GCertificateValidity.OcspResponseReturnedError;
                    ValResult.InvalidityReason = GCertificateInvalidityReason.OCSPNotVerified;
                    ValResult.ReasonText = ocsp.ResponseStatusText;
                }
            }

            if (bContinue)
            {
                bContinue = ocsp.ContainsResponse;
                if (!bContinue)
                {
                    WriteLn("OCSP is null");
                    ValResult.Validity = GCertificateValidity.OcspResponseDidNotReturn;
                    ValResult.InvalidityReason = GCertificateInvalidityReason.OCSPNotVerified;
                    ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(23420071);
                    validatedByOcsp = false;
                }
            }
            if (bContinue)
            {
                bContinue = ocsp.ContainsSingleRespose;
                if (!bContinue)
                {
                    WriteLn("Single OCSP is null");
                    ValResult.Validity = GCertificateValidity.OcspResponseDidNotReturn;
                    ValResult.InvalidityReason = GCertificateInvalidityReason.OCSPNotVerified;
                    ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(23420072);
                    validatedByOcsp = false;
                }
            }
            if (bContinue)
            {
                WriteLn("Validating OCSP response");
                // ValidityNum is read as the library's CMS signature validity, and only csvOK
                // continues.
                var validity = (TSBCMSSignatureValidity)ocsp.ValidityNum;
                bContinue = validity == TSBCMSSignatureValidity.csvOK;
                if (!bContinue)
                {
                    WriteLn("OCSP response is not valid! {0}", validity);
                    ValResult.Validity = GCertificateValidity.OcspResponseNotValid;
                    ValResult.InvalidityReason = validity == TSBCMSSignatureValidity.csvOK ? null : (GCertificateInvalidityReason?)validity;
                    if (validity == TSBCMSSignatureValidity.csvInvalidData)
                    {
                        ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(23420073);
                    }
                    else if (validity == TSBCMSSignatureValidity.csvInvalidSignature)
                    {
                        ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(23420074);
                    }
                    else if (validity == TSBCMSSignatureValidity.csvCannotVerify)
                    {
                        ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(23420075);
                    }
                    validatedByOcsp = false;
                }
            }

            if (bContinue)
            {
                // Good continues to the Valid block. For other statuses with RevocationTime before
                // the crucial time, Revoked becomes RevokedByOcsp and anything else becomes
                // OcspDoNotKnowCertificate. When RevocationTime is at or after the crucial time
                // nothing is written here, so the Validity set earlier stays in place and
                // validatedByOcsp stays true.
                bContinue = ocsp.CertStatus == GOCSP.OcspCertStatusEnum.Good;
                if (!bContinue)
                {
                    if (ocsp.RevocationTime < crucialTime) // revoked before crucial time
                    {
                        ValResult.Validity = ocsp.CertStatus == GOCSP.OcspCertStatusEnum.Revoked ? GCertificateValidity.RevokedByOcsp : GCertificateValidity.OcspDoNotKnowCertificate;
                        ValResult.InvalidityReason = GCertificateInvalidityReason.OCSPNotVerified;
                        if (ValResult.Validity == GCertificateValidity.RevokedByOcsp)
                        {
                            WriteLn("Certificate is revoked !");
                            // The revocation time is formatted as day.month.year with a 24-hour
                            // clock for the user text.
                            ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420076, ocsp.RevocationTime.ToString(@"d.M.yyyy HH:mm:ss"));
                            validatedByOcsp = true;
                            ValResult.ReasonText = ocsp.RevocationReasons.ToString() + " - " + GOCSPSupport.RevocationReasonText((int)ocsp.RevocationReasons);
                        }
                        else if (ValResult.Validity == GCertificateValidity.OcspDoNotKnowCertificate)
                        {
                            ValResult.CertValidityText = Telvovio.General.GResources.GetResourceText(23420077);
                            WriteLn("Certificate is not known by OSCP responder!");
                            validatedByOcsp = false;
                            ValResult.ReasonText = Telvovio.General.GResources.GetResourceText(23420077);
                        }
                        else
                        {
                            WriteLn("unknown OCSP certificate status");
                            validatedByOcsp = false;
                        }
                    }
                }
                else
                {
                    WriteLn("Certificate is not revoked");
                }
            }

            if (bContinue)
            {
                ValResult.Validity = GCertificateValidity.Valid;
                ValResult.InvalidityReason = null;
                ValResult.KnownDate = ocsp.ThisUpdate;
                // A response without NextUpdate stores DateTime.MinValue as NextTry.
                ValResult.NextTry = ocsp.NextUpdate ?? DateTime.MinValue;
                ValResult.ReasonText = "";
            }

            if (ValResult.Validity == GCertificateValidity.Valid)
            {
                if (ocsp != null)
                {
                    ValResult.Data = ocsp.Data;
                }
            }

            return ocsp;
        }

        /// <summary>
        /// SecureBlackBox strategy. The library validator runs online with mandatory CRL and
        /// revocation checks, unless the mode is NoCheck. For Internet and AIB gateways, CRL
        /// retrieval is redirected through ExtCRLProviderCacheMethod by the BeforeCRLRetrieverUse
        /// event, and AfterCRLUse records the CRL number and dates that end up in a Valid or
        /// SelfSigned result.
        /// </summary>
        private GVerifyCertResult VerifySBB(GCertificateInfoDTO Certificate, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            WriteLn("[GCertificateValidator.VerifySBB]");

            moDnldCRLCfg = DnldCRLCfg;
            moDnldCRLCfg.VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox;

            var _VerResult = new GVerifyCertResult();

            mnCRLNumber = -1;
            CRLDateRealeased = DateTime.MinValue;
            CRLDateNext = DateTime.MinValue;

            if (moDnldCRLCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.Internet || moDnldCRLCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB)
            {
                // The method group becomes the configuration's external CRL provider, which the
                // retriever callback passes on.
                moDnldCRLCfg.ExtCRLProviderParam = ExtCRLProviderCacheMethod;
            }

            TSBCertificateValidity result = TSBCertificateValidity.cvOK;

            using (TElX509CertificateValidator ElX509CertificateValidator = new TElX509CertificateValidator())
            {
                GSecServiceCommon.SetSBBLicenseKey(ElX509CertificateValidator);

                // NoCheck switches off both the CRL and the OCSP checks in the library.
                bool CheckRev = moDnldCRLCfg.RevocationMode != X509RevocationMode.NoCheck;
                WriteLn("              - verify revocation : " + CheckRev.ToString());
                ElX509CertificateValidator.CheckCRL = CheckRev;
                ElX509CertificateValidator.CheckOCSP = CheckRev;
                ElX509CertificateValidator.OfflineMode = false;
                // The handlers are attached to a per-call validator and removed in finally before
                // it is disposed.
                ElX509CertificateValidator.OnAfterCRLUse += new TSBAfterCRLUseEvent(OnAfterCRLUseMethod);

                ElX509CertificateValidator.OnBeforeCRLRetrieverUse += BeforeCRLRetrieverUseMethod;

                try
                {
                    using (GCertificate cert = new GCertificate(Certificate, (IGSecServiceLog)null))
                    {
                        ElX509CertificateValidator.MandatoryCRLCheck = true;
                        ElX509CertificateValidator.MandatoryRevocationCheck = true;

                        int errReason = -1;
                        // The chain-wide flag is passed only for EntireChain; EndCertificateOnly
                        // and ExcludeRoot both pass false.
                        ElX509CertificateValidator.Validate(cert.SBBCert, null, moDnldCRLCfg.RevocationFlag == X509RevocationFlag.EntireChain, ValidityTime, ref result, ref errReason);

                        _VerResult.Validity = (GCertificateValidity)result;
                        _VerResult.InvalidityReason = (GCertificateInvalidityReason)errReason;

                        _VerResult.CertValidityText = GetCertValidityText((IGCertificate)cert, _VerResult.Validity);

                        _VerResult.ReasonText = GetCertValidityReasonText(_VerResult.InvalidityReason, _VerResult.ReasonText);

                        // CRL data captured by the event goes into the result only for Valid and
                        // SelfSigned; every other outcome reports number -1.
                        if (_VerResult.Validity == GCertificateValidity.Valid)
                        {
                            _VerResult.Number = mnCRLNumber;
                            _VerResult.KnownDate = CRLDateRealeased;
                            _VerResult.NextTry = CRLDateNext;
                        }
                        else if (_VerResult.Validity == GCertificateValidity.SelfSigned)
                        {
                            _VerResult.Number = mnCRLNumber;
                            _VerResult.KnownDate = CRLDateRealeased;
                            _VerResult.NextTry = CRLDateNext;
                            _VerResult.SelfSignedCert = true;
                        }
                        else
                        {
                            _VerResult.Number = -1;
                        }
                    }
                }
                finally
                {
                    ElX509CertificateValidator.OnAfterCRLUse -= OnAfterCRLUseMethod;
                    ElX509CertificateValidator.OnBeforeCRLRetrieverUse -= BeforeCRLRetrieverUseMethod;
                }
            }

            return _VerResult;
        }

        /// <summary>
        /// Runs each time the library uses a CRL; when several are used the last one's values
        /// remain.
        /// </summary>
        private void OnAfterCRLUseMethod(object Sender, TElX509Certificate Certificate, TElX509Certificate CACertificate, TElAbstractCRL CRL)
        {
            mnCRLNumber = CRL.Extensions.CRLNumber.Number;
            CRLDateRealeased = CRL.ThisUpdate;
            CRLDateNext = CRL.NextUpdate;
        }
        /// <summary>
        /// Swaps in a local caching retriever only while the configuration says SecureBlackBox and
        /// an external provider is set. In every other case the library's own retriever is kept.
        /// </summary>
        private void BeforeCRLRetrieverUseMethod(object Sender, 
                                                    TElX509Certificate Certificate, 
                                                    TElX509Certificate CACertificate, 
                                                    TSBGeneralName NameType, 
                                                    string Location,
                                                    ref TElCustomCRLRetriever Retriever)
        {
            WriteLn("[GCertificateValidator.BeforeCRLRetrieverUseMethod]");
            if (moDnldCRLCfg.VerifyMethod == GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox)
            {
                if (moDnldCRLCfg.ExtCRLProviderParam != null)
                {
                    using (GLoacalCachCRLRetriever LocalRetriever = new GLoacalCachCRLRetriever())
                    {
                        LocalRetriever.SetExtCrlProvider(moDnldCRLCfg.ExtCRLProviderParam);
                        Retriever = LocalRetriever;
                    }                    
                }
            }
        }

        /// <summary>
        /// Turns a validity status into user text from resources. ChainUnvalidated adds, in
        /// brackets, the issuer names of the chain publishers that issued the certificate; any
        /// failure while building that list leaves it empty. Statuses without a case get a generic
        /// text that includes the enum name.
        /// </summary>
        private string GetCertValidityText(IGCertificate cert, GCertificateValidity cvalidity)
        {
            if (cvalidity == GCertificateValidity.Valid)
            {
                return Telvovio.General.GResources.GetResourceText(23420091);
            }
            else if (cvalidity == GCertificateValidity.SelfSigned)
            {
                return Telvovio.General.GResources.GetResourceText(23420092);
            }
            else if (cvalidity == GCertificateValidity.Invalid)
            {
                return Telvovio.General.GResources.GetResourceText(23420093);
            }
            else if (cvalidity == GCertificateValidity.StorageError)
            {
                return Telvovio.General.GResources.GetResourceText(23420094);
            }
            else if (cvalidity == GCertificateValidity.CrlDidntPassDateCheck)
            {
                return Telvovio.General.GResources.GetResourceText(29550018);
            }
            else if (cvalidity == GCertificateValidity.FailedToDownloadOcsp)
            {
                return Telvovio.General.GResources.GetResourceText(29550019);
            }
            else if (cvalidity == GCertificateValidity.NotPerformed)
            {
                return Telvovio.General.GResources.GetResourceText(29550020);
            }
            else if (cvalidity == GCertificateValidity.OcspDoNotKnowCertificate)
            {
                return Telvovio.General.GResources.GetResourceText(29550021);
            }
            else if (cvalidity == GCertificateValidity.OcspResponseDidNotReturn)
            {
                return Telvovio.General.GResources.GetResourceText(29550022);
            }
            else if (cvalidity == GCertificateValidity.OcspResponseNotValid)
            {
                return Telvovio.General.GResources.GetResourceText(29550023);
            }
            else if (cvalidity == GCertificateValidity.OcspResponseReturnedError)
            {
                return Telvovio.General.GResources.GetResourceText(29550024);
            }
            else if (cvalidity == GCertificateValidity.RevokedByOcsp)
            {
                return Telvovio.General.GResources.GetResourceText(29550025);
            }
            else if (cvalidity == GCertificateValidity.FailedToDownloadCrl)
            {
                return Telvovio.General.GResources.GetResourceText(29550080);
            }
            else if (cvalidity == GCertificateValidity.FailedToVerifyDownloadedCrl)
            {
                return Telvovio.General.GResources.GetResourceText(29550081);
            }
            else if (cvalidity == GCertificateValidity.ChainUnvalidated)
            {
                string vydavatele = "";
                if (cert != null)
                {
                    try
                    {
                        IGCertificate c;
                        // Without RawData, a GCertificate is converted to a DTO and any other
                        // object is used as it is. With RawData a new DTO is built from the bytes.
                        if (cert.RawData == null)
                        {
                            if (cert is GCertificate)
                            {
                                c = new GCertificateInfoDTO(cert as GCertificate);
                            }
                            else
                            {
                                c = cert;
                            }
                        }
                        else
                        {
                            c = new GCertificateInfoDTO(cert.RawData);
                        }

                        var chain = GetCertificateStore().GetCertificateChain(c, false);
                        if (chain.Publishers != null)
                        {
                            foreach (var cr in chain.Publishers)
                            {
                                // Each matching publisher adds its Issuer followed by " - ".
                                // Example: one match with issuer "A" gives the suffix " (A - )".
                                if (GCertificateChain.IsIssuer(cert, cr))
                                {
                                    vydavatele = vydavatele + (cr).Issuer + " - ";
                                }
                            }
                        }
                    }
                    catch
                    {
                        vydavatele = "";
                    }
                };
                return Telvovio.General.GResources.GetResourceText(23420095) + " (" + vydavatele + ")";
            }
            else
            {
                return Telvovio.General.GResources.GetResourceText(29550017, cvalidity.ToString());
            }
        }

        /// <summary>
        /// Integer-based variant. Codes 0 to 3 map to fixed texts, 4 lists issuers from a
        /// GCertStore chain, and any other value gets a generic text.
        /// </summary>
        private string GetCertValidityText(GCertificate cert, int cvalidity)
        {
            if (cvalidity == 0)
            {
                return Telvovio.General.GResources.GetResourceText(23420091);
            }
            else if (cvalidity == 1)
            {
                return Telvovio.General.GResources.GetResourceText(23420092);
            }
            else if (cvalidity == 2)
            {
                return Telvovio.General.GResources.GetResourceText(23420093);
            }
            else if (cvalidity == 3)
            {
                return Telvovio.General.GResources.GetResourceText(23420094);
            }
            else if (cvalidity == 4)
            {
                string vydavatele = "";
                if (cert != null)
                {
                    using (GCertStore stor = new GCertStore())
                    {
                        try
                        {
                            GCertificate[] coll = stor.GetCertChain(cert, false).ToArray();
                            foreach (GCertificate v in coll)
                            {
                                // Self-signed chain members are left out of the list, so the
                                // root's own name does not appear.
                                if (v.Issuer != v.Subject)
                                    vydavatele = vydavatele + v.Issuer + " - ";
                            }
                            foreach (GCertificate v in coll)
                            {
                                // Chain members other than the input certificate, matched by
                                // thumbprint, are disposed because GetCertChain produced them
                                // here.
                                if (cert.Thumbprint != v.Thumbprint)
                                    v.Dispose();
                            }
                            coll = null;
                        }
                        catch
                        {
                            vydavatele = "";
                        }
                    }
                };
                return Telvovio.General.GResources.GetResourceText(23420095) + " (" + vydavatele + ")";
            }
            else
            {
                return Telvovio.General.GResources.GetResourceText(23420096);
            }
        }

        /// <summary>
        /// A null reason gives an empty string with no suffix. Otherwise the reason's resource text
        /// is followed by ". " and additionalText. Example: Revoked with additionalText "abc" gives
        /// the Revoked text, then ". abc".
        /// </summary>
        private string GetCertValidityReasonText(GCertificateInvalidityReason? cvalreason, string additionalText = "")
        {
            if (cvalreason == null)
            {
                return "";
            }

            string text = "";
            if (cvalreason == GCertificateInvalidityReason.BadData)
            {
                text = Telvovio.General.GResources.GetResourceText(23420078);
            }
            else if (cvalreason == GCertificateInvalidityReason.Revoked)
            {
                text = Telvovio.General.GResources.GetResourceText(23420079);
            }
            else if (cvalreason == GCertificateInvalidityReason.NotYetValid)
            {
                text = Telvovio.General.GResources.GetResourceText(23420080);
            }
            else if (cvalreason == GCertificateInvalidityReason.Expired)
            {
                text = Telvovio.General.GResources.GetResourceText(23420081);
            }
            else if (cvalreason == GCertificateInvalidityReason.InvalidSignature)
            {
                text = Telvovio.General.GResources.GetResourceText(23420082);
            }
            else if (cvalreason == GCertificateInvalidityReason.UnknownCA)
            {
                text = Telvovio.General.GResources.GetResourceText(23420083);
            }
            else if (cvalreason == GCertificateInvalidityReason.CAUnauthorized)
            {
                text = Telvovio.General.GResources.GetResourceText(23420084);
            }
            else if (cvalreason == GCertificateInvalidityReason.CRLNotVerified)
            {
                text = Telvovio.General.GResources.GetResourceText(23420085);
            }
            else if (cvalreason == GCertificateInvalidityReason.OCSPNotVerified)
            {
                text = Telvovio.General.GResources.GetResourceText(23420086);
            }
            else if (cvalreason == GCertificateInvalidityReason.IdentityMismatch)
            {
                text = Telvovio.General.GResources.GetResourceText(23420087);
            }
            else if (cvalreason == GCertificateInvalidityReason.NoKeyUsage)
            {
                text = Telvovio.General.GResources.GetResourceText(23420088);
            }
            else if (cvalreason == GCertificateInvalidityReason.Blocked)
            {
                text = Telvovio.General.GResources.GetResourceText(23420089);
            }
            else
            {
                text = Telvovio.General.GResources.GetResourceText(23420090);
            }

            text = text + ". " + additionalText;

            return text;
        }

        /// <summary>
        /// Accepts the reason as single bit values 1, 2, 4 up to 2048. A combined value such as 3
        /// gets the generic text. Example: 8 selects the same resource text as
        /// GCertificateInvalidityReason.Expired in the enum overload.
        /// </summary>
        private string GetCertValidityReasonText(int cvalreason, string additionalText = "")
        {
            string text = "";
            if (cvalreason == 1)
            {
                text = Telvovio.General.GResources.GetResourceText(23420078);
            }
            else if (cvalreason == 2)
            {
                text = Telvovio.General.GResources.GetResourceText(23420079);
            }
            else if (cvalreason == 4)
            {
                text = Telvovio.General.GResources.GetResourceText(23420080);
            }
            else if (cvalreason == 8)
            {
                text = Telvovio.General.GResources.GetResourceText(23420081);
            }
            else if (cvalreason == 16)
            {
                text = Telvovio.General.GResources.GetResourceText(23420082);
            }
            else if (cvalreason == 32)
            {
                text = Telvovio.General.GResources.GetResourceText(23420083);
            }
            else if (cvalreason == 64)
            {
                text = Telvovio.General.GResources.GetResourceText(23420084);
            }
            else if (cvalreason == 128)
            {
                text = Telvovio.General.GResources.GetResourceText(23420085);
            }
            else if (cvalreason == 256)
            {
                text = Telvovio.General.GResources.GetResourceText(23420086);
            }
            else if (cvalreason == 512)
            {
                text = Telvovio.General.GResources.GetResourceText(23420087);
            }
            else if (cvalreason == 1024)
            {
                text = Telvovio.General.GResources.GetResourceText(23420088);
            }
            else if (cvalreason == 2048)
            {
                text = Telvovio.General.GResources.GetResourceText(23420089);
            }
            else
            {
                text = Telvovio.General.GResources.GetResourceText(23420090);
            }

            text = text + ". " + additionalText;

            return text;

        }

        /// <summary>
        /// External CRL provider - loads CRL from cache or downloads it for each CRL address of the certificate
        /// </summary>
        private bool ExtCRLProviderCacheMethod(GCertificate Certificate, GCertificate CACertificate, string NameType, string Location, ref GCRL CertRevList)
        {
            WriteLn("[GCertificateValidator.ExtCRLProviderCacheMethod]");
            CertRevList = null;
            using (GCRLSupport crlSupport = new GCRLSupport())
            {
                string[] loc = crlSupport.GetCrlAddress(Certificate);
                if (loc != null)
                {
                    foreach (var s in loc)
                    {
                        if (!s.StartsWith("-"))
                        {
                            var NameType1 = "";
                            if (GetCrl(Certificate, CACertificate, NameType1, s, ref CertRevList))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return (CertRevList != null);
        }

        /// <summary>
        /// Cache-first CRL lookup keyed by NameType and Location. On a miss it downloads and
        /// caches. On a hit whose DateNext has passed in UTC it deletes the entry, downloads again
        /// and caches the result. The stale entry is removed even when the new download returns
        /// null.
        /// </summary>
        private bool GetCrl(GCertificate Certificate, GCertificate CACertificate, string NameType, string Location, ref GCRL CertRevList)
        {
            WriteLn("[GCertificateValidator.ExtCRLProviderCacheMethod]");
            CertRevList = null;
            using (GCRLSupport crlSupport = new GCRLSupport(Logger))
            {
                WriteLn("    - read crl from cache [ NameType : " + NameType + " ][ Location : " + Location + " ]");
                CertRevList = crlSupport.LoadCrlFromCache(NameType, Location);

                if (CertRevList == null)
                {
                    WriteLn("    - crl is null - then download");
                    // The AIB flag and the configuration's URL, credentials and proxy decide how
                    // the download is routed.
                    CertRevList = crlSupport.DoDownloadCrl(moDnldCRLCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB, Location, moDnldCRLCfg.URL, moDnldCRLCfg.User, moDnldCRLCfg.Password, moDnldCRLCfg.Proxy);
                    if (CertRevList != null)
                    {
                        WriteLn("    - do save crl to cache");
                        crlSupport.SaveCrlToCache(CertRevList, NameType, Location);
                    }
                }
                else // CRL is in cache
                {
                    WriteLn("    - crl foun in cache");
                    if (CertRevList.DateNext < DateTime.Now.ToUniversalTime()) // CRL is out of date - download new, save to cache
                    {
                        WriteLn("    - crl is out of date - then download");
                        crlSupport.DeleteCrlInCache(NameType, Location);
                        CertRevList = crlSupport.DoDownloadCrl(moDnldCRLCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB, Location, moDnldCRLCfg.URL, moDnldCRLCfg.User, moDnldCRLCfg.Password, moDnldCRLCfg.Proxy);
                        if (CertRevList != null)
                        {
                            WriteLn("    - do save crl to cache");
                            crlSupport.SaveCrlToCache(CertRevList, NameType, Location);
                        }
                    }
                }
            }
            return (CertRevList != null);
        }

        /// <summary>
        /// Walks the certificate's CRL distribution points in order and stops at the first CRL
        /// obtained. In Offline mode the cache is read first, and an out-of-date cached CRL is
        /// deleted and downloaded again. A downloaded CRL is passed to SaveDownloadedCrlDel
        /// together with the issuer's thumbprint, and cached unless the mode is Online. It returns
        /// false when the certificate lists no addresses or none yields a CRL.
        /// </summary>
        private bool DownloadCRLCustom(GCertificateInfoDTO Certificate, GVerifyCertConfig CrtVCfg, ref GCRL CertRevList)
        {
            WriteLn("Downloading CRL.");
            CertRevList = null;

            using (GCRLSupport crlSupport = new GCRLSupport(Logger))
            {
                var loc = Certificate.CRLAddresses;

                if (loc != null)
                {
                    WriteLn("CRL distribution points are defined in certificate, count: {0}", loc.Length);

                    foreach (string Location in loc)
                    {
                        // check cache first
                        if (CrtVCfg.RevocationMode == X509RevocationMode.Offline)
                        {
                            WriteLn("Trying to read appropriate CRLs from cache");
                            CertRevList = crlSupport.LoadCrlFromCache("", Location);

                            if (CertRevList != null)
                            {
                                WriteLn("CRL found in cache. Number: {0}", CertRevList.Number);
                            }
                        }

                        // download CRL or download new
                        if (CertRevList == null)
                        {
                            WriteLn("Downloading current CRL...");

                            try
                            {
                                // Download errors on this path are caught and the next address is
                                // tried. The re-download of an out-of-date cached CRL further down
                                // is not wrapped, so its errors propagate to the caller.
                                CertRevList = crlSupport.DoDownloadCrl(CrtVCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB, Location, CrtVCfg.URL, CrtVCfg.User, CrtVCfg.Password, CrtVCfg.Proxy);
                            }
                            catch (Exception ex)
                            {
                                WriteLn("Failed to download CRL.");
                                Logger.WriteLn(ex);
                                CertRevList = null;
                            }

                            if (CertRevList != null)
                            {
                                if (CrtVCfg.SaveDownloadedCrlDel != null)
                                {
                                    // The issuer used for the save delegate comes from this
                                    // instance's store here, but from the configuration's cache
                                    // store on the re-download path.
                                    var issuerCert = GetCertificateStore().GetIssuerCertificate(Certificate);
                                    if (issuerCert != null)
                                    {
                                        WriteLn("Calling CRL saving delegate");
                                        CrtVCfg.SaveDownloadedCrlDel(issuerCert.Thumbprint, CertRevList.Content);
                                    }
                                }
                                else
                                {
                                    WriteLn("CRL saving delegate not set");
                                }

                                // Online mode never writes to the cache; the other modes store the
                                // new CRL under an empty name type and this address.
                                if (CrtVCfg.RevocationMode != X509RevocationMode.Online)
                                {
                                    crlSupport.SaveCrlToCache(CertRevList, "", Location);
                                }
                            }
                        }
                        else if (CertRevList.DateNext < DateTime.Now.ToUniversalTime()) // CRL is in cache
                        {
                            WriteLn("CRL from cache is out of date. Downloading current CRL");
                            crlSupport.DeleteCrlInCache("", Location);
                            CertRevList = crlSupport.DoDownloadCrl(CrtVCfg.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB, Location, CrtVCfg.URL, CrtVCfg.User, CrtVCfg.Password, CrtVCfg.Proxy);


                            if (CertRevList != null)
                            {
                                if (CrtVCfg.SaveDownloadedCrlDel != null)
                                {
                                    using (var cs = new GCertStore(CrtVCfg.CacheCertificateStore, null))
                                    {
                                        var info = cs.GetIssuerCertInfo(Certificate);
                                        if (info != null)
                                        {
                                            WriteLn("Calling CRL saving delegate");
                                            CrtVCfg.SaveDownloadedCrlDel(info.Thumbprint, CertRevList.Content);
                                        }
                                    }
                                }
                                else
                                {
                                    WriteLn("CRL saving delegate not set");
                                }

                                if (CrtVCfg.RevocationMode != X509RevocationMode.Online)
                                {
                                    crlSupport.SaveCrlToCache(CertRevList, "", Location);
                                }
                            }
                        }

                        if (CertRevList != null)// if is donwloaded nextCrl then exit for loop
                        {
                            break;
                        }
                    }
                }
            }

            if (CertRevList != null)
            {
                WriteLn("CRL for revocation check is available. Number: {0}", CertRevList.Number);
            }
            else
            {
                WriteLn("WARNING! CRL for revocation check is NOT available.");
            }

            return (CertRevList != null);
        }

        /// <summary>
        /// Checks the CRL's integrity and signature. A signed CRL with neither Issuer nor IssuerId
        /// is rejected at once. Otherwise the authority certificate is looked up by issuer, issuer
        /// id and authority key id, and VerifyCrl decides the outcome. ErrStatus is empty on
        /// success and holds a resource text with the error code and description on failure.
        /// </summary>
        private bool ValidateCRL(GCRL CertRevList, GVerifyCertConfig CrtVCfg, out string ErrStatus)
        {
            WriteLn("Validating CRL (integrity and signature)");

            var bContinue = false;

            //ukončení metody pokud CRL má podpis, ale neobsahuje ani Issuer, ani IssuerID
            if ((CertRevList.Signature != null && CertRevList.Signature.Length != 0) && CertRevList.IssuerId.IsNullOrEmpty() && CertRevList.Issuer.IsNullOrEmpty())
            {
                ErrStatus = Telvovio.General.GResources.GetResourceText(29550089);
                return false;
            }

            WriteLn("Getting CRL issuer certificate info");
            var certInfo = GetCertificateStore(null, Logger).GetCertificateInfo(CertRevList.Issuer, CertRevList.IssuerId, CertRevList.AuthorityKeyID);
            if (certInfo != null) // A získat CRL Issuer certifikát
            {
                // B Ověřit podpis nad CRL
                WriteLn("Verifying CRL's signature created with {0}", certInfo);
                CertRevList.Logger = Logger;
                if (CertRevList.VerifyCrl(certInfo, out int ErrCode, out string Err_Descr))
                {
                    WriteLn("CRL verified - OK");
                    ErrStatus = "";
                    bContinue = true;
                }
                else // error verifying crl
                {
                    ErrStatus = Telvovio.General.GResources.GetResourceText(23420111) + " [" + ErrCode.ToString() + "] " + Err_Descr;
                    WriteLn(ErrStatus);
                    bContinue = false;
                }
            }
            else
            {
                // A missing authority certificate fails validation, and the message names the
                // CRL's issuer and issuer id.
                ErrStatus = Telvovio.General.GResources.GetResourceText(29550079, CertRevList.Issuer, CertRevList.IssuerId);
                bContinue = false;
            }

            return bContinue;
        }

        /// <summary>
        /// Looks for the CRL issuer in the .NET Root and TrustedPublisher stores, first in the
        /// location the configuration names, then in the other one. Exceptions are logged and give
        /// null.
        /// </summary>
        internal static GCertificate LoadCertForVerifCRL_DotNet(GVerifyCertConfig CrtVCfg, GCertStore stor, string IssuerCertID, string Issuer, IGSecServiceLog log)
        {
            log.WriteLn("Loading certificate for CRL verification. Issuer ID: {0}, Issuer: {1}", IssuerCertID, Issuer);

            // A null or whitespace-only issuer id becomes null before the lookup. Example: "  "
            // gives null, while "AB12" is kept as it is.
            string subjectKeyId = IssuerCertID == null ? null : (IssuerCertID.Trim().Length == 0 ? null : IssuerCertID);

            try
            {
                StoreLocation stl = GCertStore.GetNetStoreLocation(CrtVCfg.CRLIssuerAccessType);
                var cert = stor.GetCertificateFrom_DotNet(subjectKeyId, null, Issuer, null, null, null, stl, StoreName.Root, StoreName.TrustedPublisher);
                if (cert == null)
                    cert = stor.GetCertificateFrom_DotNet(subjectKeyId, null, Issuer, null, null, null, stl == StoreLocation.CurrentUser ? StoreLocation.LocalMachine : StoreLocation.CurrentUser, StoreName.Root, StoreName.TrustedPublisher);

                return cert;
            }
            catch (Exception exc)
            {
                log.WriteLn("       - Failed to load cert for verif CRL: " + exc.Message + Environment.NewLine + exc.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Searches the AUTHROOT, CA, ROOT and ADDRESSBOOK stores, in the order listed, for the
        /// certificate that signed a CRL.
        /// </summary>
        public static GCertificateInfoDTO LoadCertInfoForVerifCRL(IGCertificateStore certStore, string IssuerCertID, string Issuer, string AuthorityKeyID, IGDocConvLog log)
        {
            log.WriteLn("Searching for certificate for CRL verification {0}, {1}, {2}", Issuer, IssuerCertID, AuthorityKeyID == null ? "NULL" : AuthorityKeyID);

            return certStore.GetCertificateInfo(Issuer, IssuerCertID, AuthorityKeyID, GCertStoreIdEnum.AUTHROOT, GCertStoreIdEnum.CA, GCertStoreIdEnum.ROOT, GCertStoreIdEnum.CA, GCertStoreIdEnum.ADDRESSBOOK);
        }

        /// <summary>
        /// .NET strategy. X509Chain is built with the configuration's revocation flag and mode, a
        /// 30-second URL timeout and the validity time. Any element status other than NoError makes
        /// the result ChainUnvalidated/UnknownCA, with the concatenated status texts. Exceptions,
        /// such as unparsable RawData, become Invalid/BadData.
        /// </summary>
        private GVerifyCertResult VerifyDotNet(GCertificateInfoDTO Certificate, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            moDnldCRLCfg = DnldCRLCfg;
            var _VerResult = new GVerifyCertResult();

            moDnldCRLCfg.VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNet;

            try
            {
                X509Certificate2 Cert2 = new X509Certificate2(Certificate.RawData);
                var Chain = new X509Chain()
                {
                    ChainPolicy =
                             {
                               RevocationFlag = moDnldCRLCfg.RevocationFlag,
                               RevocationMode = moDnldCRLCfg.RevocationMode,
                               UrlRetrievalTimeout = TimeSpan.FromSeconds(30),
                               VerificationFlags = X509VerificationFlags.NoFlag,
                               VerificationTime = ValidityTime
                             }
                };

                // Build's return value is not consulted; the outcome comes only from the
                // per-element statuses below.
                Chain.Build(Cert2);

                var report = string.Empty;

                foreach (var element in Chain.ChainElements)
                {
                    foreach (var status in element.ChainElementStatus)
                    {
                        if (status.Status != X509ChainStatusFlags.NoError)
                        {
                            // The status texts are joined with no separator.
                            report += status.StatusInformation;
                        }
                    }
                }

                if (report != string.Empty)
                {
                    _VerResult.Validity = GCertificateValidity.ChainUnvalidated;
                    _VerResult.InvalidityReason = GCertificateInvalidityReason.UnknownCA;
                    _VerResult.CertValidityText = report;
                }
                else
                {
                    _VerResult.Validity = GCertificateValidity.Valid;
                    _VerResult.InvalidityReason = null;
                }
            }
            catch (Exception exc)
            {
                _VerResult.Validity = GCertificateValidity.Invalid;
                _VerResult.InvalidityReason = GCertificateInvalidityReason.BadData;
                _VerResult.ExceptionRaised = true;
                _VerResult.CertValidityText = exc.Message;
                _VerResult.ExceptionMessage = exc.Message;
                _VerResult.ExceptionStackTrace = exc.StackTrace;
            }

            return _VerResult;
        }

        /// <summary>
        /// Builds the .NET chain without revocation, then applies this class's CRL or OCSP check
        /// when the chain is clean. PreferOCSP has no branch here, so that setting performs no
        /// revocation check.
        /// </summary>
        private GVerifyCertResult VerifyDotNetCustomCRL(GCertificateInfoDTO Certificate, GCertificateInfoDTO[] issuerCertificates, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            moDnldCRLCfg = DnldCRLCfg;
            var _VerResult = new GVerifyCertResult();

            moDnldCRLCfg.VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNetCustomCRL;

            try
            {
                X509Certificate2 Cert2 = new X509Certificate2(Certificate.RawData);
                var Chain = new X509Chain()
                {

                    ChainPolicy =
                                 {
                                    RevocationFlag = X509RevocationFlag.EndCertificateOnly,
                                    RevocationMode = X509RevocationMode.NoCheck,
                                    UrlRetrievalTimeout = TimeSpan.FromSeconds(30),
                                    VerificationFlags = X509VerificationFlags.NoFlag,
                                    VerificationTime = ValidityTime
                                  }

                };

                Chain.Build(Cert2);

                var report = string.Empty;

                foreach (var element in Chain.ChainElements)
                {
                    foreach (var status in element.ChainElementStatus)
                    {
                        if (status.Status != X509ChainStatusFlags.NoError)
                        {
                            report += status.StatusInformation;
                        }
                    }
                }

                if (report != string.Empty)
                {
                    _VerResult.Validity = GCertificateValidity.ChainUnvalidated;
                    _VerResult.InvalidityReason = GCertificateInvalidityReason.UnknownCA;
                    _VerResult.CertValidityText = report;
                }
                else
                {
                    _VerResult.Validity = GCertificateValidity.Valid;
                    _VerResult.InvalidityReason = null;
                }

                if (_VerResult.Validity == GCertificateValidity.Valid)
                {
                    if (moDnldCRLCfg.RevocationType == GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL)
                    {
                        // Before the CRL check the caller's configuration is changed to
                        // EndCertificateOnly and Online. Online makes DownloadCRLCustom skip the
                        // cache for both reading and writing.
                        DnldCRLCfg.RevocationFlag = X509RevocationFlag.EndCertificateOnly;
                        DnldCRLCfg.RevocationMode = X509RevocationMode.Online;
                        CheckCRLList(ref _VerResult, Certificate, DnldCRLCfg, ValidityTime, true);
                    }
                    else if (moDnldCRLCfg.RevocationType == GVerifyCertConfig.RevocationCheckTypeEnum.UseOCSP)
                        CheckOCSP(ref _VerResult, Certificate, issuerCertificates, DnldCRLCfg, ValidityTime, out bool ocspStatus);
                }
            }
            catch (Exception exc)
            {
                _VerResult.Validity = GCertificateValidity.Invalid;
                _VerResult.InvalidityReason = GCertificateInvalidityReason.BadData;
                _VerResult.ExceptionRaised = true;
                _VerResult.CertValidityText = exc.Message;
                _VerResult.ExceptionMessage = exc.Message;
                _VerResult.ExceptionStackTrace = exc.StackTrace;
            }

            return _VerResult;
        }

        /// <summary>
        /// Asks a trusted-list service about the certificate by POSTing its raw bytes. The XML
        /// reply is deserialized into OvereniCertifikatuType, and the result is true only when the
        /// first entry of OdpovidajiciSluzby carries the granted status string. A null certificate
        /// throws ArgumentNullException before the try; every later failure is wrapped with a
        /// resource message.
        /// </summary>
        public bool IsValidByTsl_weltaRo(IGCertificate Certificate, DateTime ValidityTime, GVerifyCertConfig config)
        {
            if (Certificate == null)
            {
                throw new ArgumentNullException("[certificate]");
            }

            try
            {
                // Trailing slashes are trimmed from the base URL. The time is appended as
                // year-month-day, "T", then hours:minutes:seconds, followed by a literal "+02:00"
                // whatever ValidityTime.Kind is.
                var webRequest = WebRequest.Create($"{config.VerifyByTslUrl.TrimEnd(new char[] { '/' })}/referenceTime/{ValidityTime:yyyy-MM-ddTHH:mm:ss+02:00}");
                webRequest.ContentLength = Certificate.RawData.Length;
                webRequest.ContentType = "application/octet-stream";
                webRequest.Method = "POST";

                using (Stream postDataStream = webRequest.GetRequestStream())
                {
                    postDataStream.Write(Certificate.RawData, 0, Certificate.RawData.Length);
                }

                WebResponse response = webRequest.GetResponse();
                string xml = "";

                using (var stream = response.GetResponseStream())
                {
                    using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                    {
                        xml = reader.ReadToEnd();
                    }
                }

                var doc = new System.Xml.XmlDocument();
                doc.LoadXml(xml);

                var overeniCertifikatuType = GXmlWorker.DeserializeXml<OvereniCertifikatuType>(doc);

                // Only the first returned service is examined; a missing or empty list gives
                // false.
                return overeniCertifikatuType.OdpovidajiciSluzby != null && overeniCertifikatuType.OdpovidajiciSluzby.Length > 0 ? overeniCertifikatuType.OdpovidajiciSluzby[0].Stav.Value == "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/granted" : false;
            }
            catch (Exception ex)
            {
                throw new Exception(Telvovio.General.GResources.GetResourceText(23420113) + " [" + ex.Message + "]", ex);
            }
        }

        #region EId SOAP WS
        /// <summary>
        /// Remote validation through EIDidentityServices.ValidationService. A blank configured URL
        /// falls back to a built-in endpoint. Credentials and proxy come from the configuration.
        /// The reply's dates, state, message, TSL and failed-certificate details are copied, and
        /// ret.valid alone decides Valid or Invalid. Failures are rethrown wrapped, and VerifyByPKI
        /// turns them into BadData.
        /// </summary>
        private GVerifyCertResult VerifyByEIdentity(GCertificateInfoDTO Certificate, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            moDnldCRLCfg = DnldCRLCfg;
            var _VerResult = new GVerifyCertResult();
             
            moDnldCRLCfg.VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.EIdentity;
            EIDidentityServices.ValidationService service = null;

            if (Certificate == null)
            {
                throw new ArgumentNullException("[certificate]");
            }

            try
            {
                string URL = "";
                if (moDnldCRLCfg.URL == null || moDnldCRLCfg.URL.Trim().Length == 0)
                {
                    URL = "http://vs-test.eidentity.cz/validation/services/Validation"; // test version is used
                }
                else
                {
                    URL = moDnldCRLCfg.URL;
                }

                service = new EIDidentityServices.ValidationService();
                service.Url = URL;

                // Credentials are attached through the shared helper, which takes the service by
                // ref.
                GSecServiceCommon.CreateCreedentialForService(ref service, moDnldCRLCfg.User, moDnldCRLCfg.Password);

                if (moDnldCRLCfg.Proxy != null)
                    service.Proxy = moDnldCRLCfg.Proxy.GetWebProxy();

                EIDidentityServices.validationStatus ret = service.validate(Certificate.RawData);

                _VerResult.KnownDate = ret.knownDate;
                _VerResult.NextTry = ret.nextTry;
                _VerResult.CertValidityText = ret.state + "; " + ret.message + "; ";

                if (ret.ext != null)
                {
                    _VerResult.TrustedServiceList = ret.ext.tsl;
                    // FailedCert holds the failed certificate's distance and the revocation
                    // reason, each in square brackets.
                    _VerResult.FailedCert = "[" + ret.ext.failedCertDistance.ToString() + "] [" + ret.ext.revocationReason.ToString() + "]";
                }

                _VerResult.Validity = ret.valid ? GCertificateValidity.Valid : GCertificateValidity.Invalid;

                if (service != null)
                {
                    service.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (service != null)
                {
                    service.Dispose();
                }
                throw new Exception(Telvovio.General.GResources.GetResourceText(23420113) + " [" + ex.Message + "]", ex);
            }

            return _VerResult;
        }
        #endregion
        #region AIB Secustamp s602 WS
        /// <summary>
        /// Validation through ValidatorService.ValidationService at the configured URL, optionally
        /// with a client certificate and network credentials. It forces the gateway type to
        /// Internet on the shared configuration. The result mapping matches the other web-service
        /// strategies, and errors are rethrown wrapped.
        /// </summary>
        private GVerifyCertResult VerifyByS602WS(GCertificateInfoDTO Certificate, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            moDnldCRLCfg = DnldCRLCfg;
            var _VerResult = new GVerifyCertResult();

            moDnldCRLCfg.VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.S602WS;
            moDnldCRLCfg.GatewayType = GVerifyCertConfig.GatewayTypeEnum.Internet;

            ValidatorService.ValidationService service = null;

            if (Certificate == null)
            {
                throw new ArgumentNullException("Parameter [certificate] is null");
            }

            try
            {
                service = new ValidatorService.ValidationService();
                service.Url = moDnldCRLCfg.URL;

                if (moDnldCRLCfg.CredentialsCert != null)
                {
                    service.ClientCertificates.Add(moDnldCRLCfg.CredentialsCert.X509Cert);
                }

                if (moDnldCRLCfg.User != null && moDnldCRLCfg.User.Trim().Length > 0)
                {
                    // The password secret is used only when a password object exists and reports
                    // Exists; otherwise an empty password is sent.
                    service.Credentials = new NetworkCredential(moDnldCRLCfg.User, moDnldCRLCfg.Password != null && moDnldCRLCfg.Password.Exists ? moDnldCRLCfg.Password.Secret : "");
                }

                if (moDnldCRLCfg.Proxy != null)
                    service.Proxy = moDnldCRLCfg.Proxy.GetWebProxy();

                ValidatorService.validationStatus ret = service.validate(Certificate.RawData);

                _VerResult.KnownDate = ret.knownDate;
                _VerResult.NextTry = ret.nextTry;
                _VerResult.CertValidityText = ret.state + "; " + ret.message + "; ";
                if (ret.ext != null)
                {
                    _VerResult.TrustedServiceList = ret.ext.tsl;
                    _VerResult.FailedCert = "[" + ret.ext.failedCertDistance.ToString() + "] [" + ret.ext.revocationReason.ToString() + "]";
                }
                _VerResult.Validity = ret.valid ? GCertificateValidity.Valid : GCertificateValidity.Invalid;

                if (service != null)
                {
                    service.Dispose();
                    service = null;
                }
            }
            catch (Exception ex)
            {
                if (service != null)
                {
                    service.Dispose();
                }

                throw new Exception("Validation certificate exception [" + ex.Message + "]", ex);
            }

            return _VerResult;
        }

        /// <summary>
        /// AIB variant. A slash and a fixed service path are appended to the configured URL, the
        /// gateway type is forced to AIB, and the service's VerifyByS602WS call is used. Example:
        /// URL "base" becomes "base/secustamp602/Secustamp602.asmx", and "base/" gets no second
        /// slash.
        /// </summary>
        private GVerifyCertResult VerifyByS602WS_AIB(GCertificateInfoDTO Certificate, DateTime ValidityTime, GVerifyCertConfig DnldCRLCfg)
        {
            moDnldCRLCfg = DnldCRLCfg;
            var _VerResult = new GVerifyCertResult();

            moDnldCRLCfg.VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.S602WS;
            moDnldCRLCfg.GatewayType = GVerifyCertConfig.GatewayTypeEnum.AIB;

            var url = DnldCRLCfg.URL;
            // A null URL throws here, outside the try, and reaches VerifyByPKI's catch unwrapped.
            if (!url.EndsWith("/")) url += "/";
            url += "secustamp602/Secustamp602.asmx";

            AIBSecustampS602.Secustamp602 service = null;
            AIBSecustampS602.validationStatus ret = null;

            try
            {
                service = new AIBSecustampS602.Secustamp602();
                service.Url = url;

                if (moDnldCRLCfg.User != null && moDnldCRLCfg.User.Trim().Length > 0)
                {
                    service.Credentials = new NetworkCredential(moDnldCRLCfg.User, moDnldCRLCfg.Password != null && moDnldCRLCfg.Password.Exists ? moDnldCRLCfg.Password.Secret : "");
                }

                if (moDnldCRLCfg.Proxy != null)
                    service.Proxy = moDnldCRLCfg.Proxy.GetWebProxy();

                // No explicit null check precedes this call; a null Certificate surfaces through
                // the catch below as the wrapped exception.
                ret = service.VerifyByS602WS(Certificate.RawData);

                _VerResult.KnownDate = ret.knownDate;
                _VerResult.NextTry = ret.nextTry;
                _VerResult.CertValidityText = ret.state + "; " + ret.message + "; ";
                if (ret.ext != null)
                {
                    _VerResult.TrustedServiceList = ret.ext.tsl;
                    _VerResult.FailedCert = "[" + ret.ext.failedCertDistance.ToString() + "] [" + ret.ext.revocationReason.ToString() + "]";
                }
                _VerResult.Validity = ret.valid ? GCertificateValidity.Valid : GCertificateValidity.Invalid;

                if (service != null)
                {
                    service.Dispose();
                    service = null;
                }
            }
            catch (Exception ex)
            {
                if (service != null)
                {
                    service.Dispose();
                }
                throw new Exception("Validation certificate exception [" + ex.Message + "]", ex);
            }
            return _VerResult;
        }
        #endregion
        #region METHOD WRITE LN non static
        /// <summary>
        /// Formats the message once for the trace and hands the raw format and arguments to Logger.
        /// A format string that does not match its arguments throws a FormatException before either
        /// receives the line.
        /// </summary>
        private void WriteLn(string s, params object[] parameters)
        {
            string text = "";

            var formattedString = string.Format(s, parameters);

            Logger.WriteLn(s, parameters);

            moTraceString.AppendFormat("{0}{1}{2}", text, formattedString, System.Environment.NewLine);
        }
        #endregion

        /// <summary>
        /// Returns an empty string once Dispose has cleared the builder.
        /// </summary>
        public string GetTraceString()
        {
            if (moTraceString == null) return "";
            return moTraceString.ToString();
        }

        /// <summary>
        /// Besides the base cleanup, this disposes the configuration last passed to a Verify
        /// method, which is the caller's own object. That configuration should not be used after
        /// the validator is disposed. The static CA and root stores stay loaded.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (moDnldCRLCfg != null)
            {
                moDnldCRLCfg.Dispose();
                moDnldCRLCfg = null;
            }

            if (moTraceString != null)
            {
                moTraceString.Clear();
                moTraceString = null;
            }
        }
    }
}
