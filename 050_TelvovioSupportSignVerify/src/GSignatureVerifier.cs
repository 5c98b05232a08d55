using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Mail;
using SelroLix;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Task = System.Threading.Tasks.Task;

namespace Telvovio.Support.SignVerify
{
    /// <summary>
    /// Ověřování podpisů (PDF, ZFO, P7M, EML, data message)
    /// </summary>
    public class GSignatureVerifier : GCertStoreBasedObject
    {
        /// <summary>
        /// Both arguments are optional and are passed to the base class; the methods below reach
        /// the store and logger through GetCertificateStore and Logger.
        /// </summary>
        public GSignatureVerifier(IGCertificateStore store = null, IGDocConvLog logger = null) : base(store, logger) { }

        // Klic pro lock
        static readonly object Lock = new object();

        /// <summary>
        /// Shared by every instance and every thread. It is created once inside
        /// VerifyCertificatesAsync, using the MaxParallelCertificateVerifications of the first
        /// config that gets there. Later configs with another limit therefore do not resize it.
        /// </summary>
        static Semaphore m_Semaphore;

        /// <summary>
        /// Builds the revocation-checking configuration for one certificate. The AIB gateway type
        /// uses the config's URL and credentials, and every other gateway type downloads revocation
        /// data directly. The caller's revocation, store and CRL settings are then copied over the
        /// factory result.
        /// </summary>
        private static GVerifyCertConfig GetVerifyConfig(GCertificateVerifyConfig config, IGDocConvLog logger)
        {
            GVerifyCertConfig tmpRet;
            // Becomes true only for X509RevocationMode.NoCheck, and tells the factory methods to
            // ignore revocation information.
            bool l_IgnoreRevocationMode = false;

			// Pokud je kontrola revokace vypnuta -> ignoruji revokační informace
			if (config.RevocationMode == X509RevocationMode.NoCheck)
				l_IgnoreRevocationMode = true;
            // Stays null and is passed as the certificate argument to both factory calls, each
            // targeting the current user's ROOT store.
            GCertificate m_certificate = null;
            switch (config.GatewayType)
            {
                case GVerifyCertConfig.GatewayTypeEnum.AIB:
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Revocation information will be downloaded using {0} gateway.", config.GatewayType);
                        tmpRet = GVerifyCertConfig.UseCustomValidateAIB(config.URL, config.User,
                            config.Password, 0, config.Proxy, l_IgnoreRevocationMode, m_certificate, GCertStoreStorageAccessType.CurrentUser, GCertStoreIdEnum.ROOT);

                        break;
                    }

                default:
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate will be validated using revocation information downloaded directly from Internet.");
                    tmpRet = GVerifyCertConfig.UseCustomValidateINet(
                        config.Proxy, l_IgnoreRevocationMode, m_certificate, GCertStoreStorageAccessType.CurrentUser, GCertStoreIdEnum.ROOT);
                    break;
            }
            // These assignments run after the factory call, so the caller's revocation flag and
            // mode win over anything the factory chose.
            tmpRet.RevocationFlag = config.RevocationFlag;
            tmpRet.RevocationMode = config.RevocationMode;
            tmpRet.LoadCertificatesFromStoreUsingDotNet = config.LoadCertificatesFromStoreUsingDotNet;
            tmpRet.CacheCertificateStore = config.CacheCertificateStore;
            tmpRet.CanUseCurrentCrl = config.CanUseCurrentCrl;
            tmpRet.SaveDownloadedCrlDel = config.SaveDownloadedCrlDel;

            // Carries forward an anchor that VerifyCertificate may already have set from the EU
            // trusted list.
            tmpRet.TrustedAnchorCertificate = config.TrustedAnchorCertificate;

            return tmpRet;
        }

        /// <summary>
        /// Verifies one certificate of a chain and is the delegate each CertVerifyThreadWorker
        /// runs. It first copies the trusted-list data stored for the certificate and decides
        /// whether the issuer is trusted. It then runs the PKI check chosen by VerifyMethod.
        /// Everything is reported through config.Result; any exception turns into Result false with
        /// reason Unknown.
        /// </summary>
        public void VerifyCertificate(GCertificateVerifyConfig config, IGDocConvLog logger)
        {
            try
            {
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, " ******************** ");
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Verifying certificate: {0} [{1}]", config.Certificate.Subject, config.Certificate.Thumbprint);
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, " ******************** ");

                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Config: {0}", config.ToString());

                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, " Loading additional info for certificate ");
                // The lookup uses the thumbprint already in the result. Copying the trusted-list
                // fields here lets the date window test below and the later status logic see them,
                // even when the caller supplied none.
                GCertificateInfoDTO localCertInfo = GetCertificateStore(config.CacheCertificateStore, logger).GetCertificateInfo(config.Result.CertificateInfo.Thumbprint);
                if (localCertInfo != null)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate found in the store");
                    config.Result.CertificateInfo.IsInTsl = localCertInfo.IsInTsl;
                    config.Result.CertificateInfo.TslCurrentStatus = localCertInfo.TslCurrentStatus;
                    config.Result.CertificateInfo.TslServiceType = localCertInfo.TslServiceType;
                    config.Result.CertificateInfo.TslTrustedFrom = localCertInfo.TslTrustedFrom;
                    config.Result.CertificateInfo.TslTrustedTo = localCertInfo.TslTrustedTo;
                }

                // Only an explicit true counts; a null IsInTsl takes the issuer-search branch.
                if (config.Certificate.IsInTsl == true)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate is an authority certificate listed in EU TSL");
                    // The certificate counts as listed when TslTrustedFrom is before the verify-to
                    // time and TslTrustedTo is missing, has a year below 1950, or is after that
                    // time. For example, a TslTrustedTo of DateTime.MinValue has year 1, so it is
                    // treated as having no end.
                    if (config.Result.CertificateInfo.TslTrustedFrom < config.VerifyToTimeUtc && (!config.Result.CertificateInfo.TslTrustedTo.HasValue || (config.Result.CertificateInfo.TslTrustedTo.Value.Year < 1950 || config.Result.CertificateInfo.TslTrustedTo > config.VerifyToTimeUtc)))
                    {

                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate is valid according to EU TSL");
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "No need to verify certificate's issuer");
                        // Marking the certificate valid here does not skip the VerifyMethod switch
                        // below, which can still overwrite Result and Validity.
                        config.TrustedAnchorCertificate = localCertInfo;
                        config.Result.Result = true;
                        config.Result.Validity = GCertificateValidity.Valid;
                        config.Result.IssuerIsTrusted = true;
                        config.Result.IssuerIsEuTrusted = true;
                    }
                    else
                    {
                        // Only logs; the trust fields keep their previous values and the PKI check
                        // below decides the outcome.
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate is not valid according to EU TSL");
                    }
                }
                else
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Searching for authority certificate in certificate store");

                    // Local search
                    // Try to find locally
                    GCertificateInfoDTO l_IssuerCert = GCertificateChain.GetIssuer(config.Certificate, config.CertificateChain) as GCertificateInfoDTO;

                    // The issuer is searched in a fixed order: the chain in the config (above),
                    // then the certificate store, then the additional certificates.
                    if (l_IssuerCert == null)
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Authority not found in configuration - trying to search in certificate store");
                        try
                        {
                            // hledame issuera v úložišti certifikátů
                            l_IssuerCert = GetCertificateStore(config.CacheCertificateStore, logger).GetIssuerCertificate(config.Certificate);
                            // Records whether the store supplied the issuer;
                            // VerifyCertificateTelvovio fails the certificate when this is false.
                            config.Result.IssuerFoundInCertStore = l_IssuerCert != null;
                            //Pokud jsme neodkryli ani to na cert store

                            if (l_IssuerCert == null)
                            {
                                // Additional certificates are searched only when the store
                                // returned nothing.
                                if (config.AdditionalCertificates != null && config.AdditionalCertificates.Count > 0)
                                {
                                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Searching in additional certificates");
                                    foreach (GCertificateInfoDTO crt in config.AdditionalCertificates)
                                    {
                                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Additional certificate {0}", crt);
                                        // The loop does not stop at a match, so the last matching
                                        // additional certificate wins.
                                        if (GCertificateChain.IsIssuer(config.Certificate, crt)) l_IssuerCert = crt;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            //Pokud jsme nic nenašli, tudíž není schopný odkrýt cestu certifikatů, tak je nedůvěryhodný
                            config.Result.IssuerIsTrusted = false;
                            // A store failure is recorded in the result, but l_IssuerCert stays
                            // null, so the not-found branch below also runs.
                            config.Result.IssuerFoundInCertStore = false;
                            config.Result.ReasonText = GResources.GetResourceText(29550041, ex.Message); //Certifikát nelze ověřit. Vnitřní chyba: {0}
                        }
                    }
                    // Reached both when no issuer exists anywhere and after a store exception.
                    if (l_IssuerCert == null)
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Authority not found in certificate store - setting cert as NOT qualified");
                        config.Result.IssuerIsTrusted = false;
                    }
                    else
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Authority certificate found in store - {0} [{1}] ", l_IssuerCert.SubjectSimpleName, l_IssuerCert.Thumbprint);
                        // The issuer is recorded and appended to AdditionalCertificates at most
                        // once, matched by thumbprint, so later lookups on this config find it
                        // there. The list is created on demand.
                        config.Result.IssuerThumbprint = l_IssuerCert.Thumbprint;
                        if (config.AdditionalCertificates == null) config.AdditionalCertificates = new GThreadSafeList<GCertificateInfoDTO>();
                        if (config.AdditionalCertificates.Count == 0 ||
                            config.AdditionalCertificates.Find((item) => { return item.Thumbprint == l_IssuerCert.Thumbprint; }) == null)
                            config.AdditionalCertificates.Add(l_IssuerCert);

                        // Equal thumbprints mean the certificate issued itself. Such a certificate
                        // is trusted only if it is present in the ROOT or TRUST store.
                        if (l_IssuerCert.Thumbprint == config.Certificate.Thumbprint)
                        {
                            // Seba podepsany cert
                            WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Self-signed certificate. Probably root certificate");

                            // Samopodepsaný => overuji, jestli na cert store existuje
                            if (GetCertificateStore(null, null).GetCertificateInfo(l_IssuerCert.Thumbprint, GCertStoreIdEnum.ROOT, GCertStoreIdEnum.TRUST) != null)
                            {
                                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate found in root certificates");
                                config.Result.IssuerIsTrusted = true;
                            }
                            else
                            {
                                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate was NOT found in root certificates.");
                                config.Result.IssuerIsTrusted = false;
                            }

                        }
                        else
                        {
                            WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Checking if authority is trusted");
                            // EUTL verify
                            bool tslIsTrusted = false;
                            // The delegate returns general trust for the issuer and reports
                            // through its out argument whether the issuer is on the EU trusted
                            // list. Only a listed issuer becomes the trusted anchor.
                            config.Result.IssuerIsTrusted = config.IsAuthorityTrustedDel(l_IssuerCert.Thumbprint, out tslIsTrusted);
                            if (tslIsTrusted)
                            {
                                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Authority is in EU Trusted List");
                                config.TrustedAnchorCertificate = l_IssuerCert;
                            }
                            else
                            {
                                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "WARNING! Authority is NOT in EU Trusted List");
                            }
                            config.Result.IssuerIsEuTrusted = tslIsTrusted;

                            // Fallback for intermediate authorities: if the issuer is not trusted
                            // but the certificate itself is a trusted authority, the issuer is
                            // accepted. IssuerIsEuTrusted was already stored, so this second out
                            // value is not recorded.
                            if (config.Result.IssuerIsTrusted == false)
                            {
                                if (config.IsAuthorityTrustedDel(config.Certificate.Thumbprint, out tslIsTrusted))
                                {
                                    // Pokud je cert certifikačni autoritou a je důvěryhodný
                                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate is a trusted authority certificate - root authority is also trusted");
                                    config.Result.IssuerIsTrusted = true;
                                }
                            }
                        }

                    }
                }

                // Verify by PKI info in certificate
                config.Result.VerifyMethod = config.VerifyMethod;
                // SecureBlackBox and DotNet share the local PKI path below. EIdentity and both
                // S602WS variants go through a fresh verifier that builds its own validator and
                // gateway configuration.
                switch (config.VerifyMethod)
                {
                    case GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox:
                    case GVerifyCertConfig.VerifyMethodEnum.DotNet:
                        // The validator is disposed when the using statement ends, so it lives for
                        // exactly one certificate check.
                        using (GCertificateValidator certValidator = new GCertificateValidator(GetCertificateStore(), logger))
                            VerifyCertificateTelvovio(config, certValidator, GetCertificateStore(config.CacheCertificateStore, logger), logger);
                        break;

                    case GVerifyCertConfig.VerifyMethodEnum.EIdentity:
                        new GSignatureVerifier(GetCertificateStore(), logger).VerifyCertificateWsEidentity(config);
                        break;

                    case GVerifyCertConfig.VerifyMethodEnum.S602WS:
                    case GVerifyCertConfig.VerifyMethodEnum.S602WS_AIB:
                        new GSignatureVerifier(GetCertificateStore(), logger).VerifyCertificateWs602(config);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the verification methods, becomes a generic
                // negative result whose reason text is the exception message.
                config.Result.Result = false;
                config.Result.InvalidityReason = GCertificateInvalidityReason.Unknown;
                config.Result.ReasonText = ex.Message;
            }
        }

        /// <summary>
        /// Verifies the signatures of a P7M file. The signature list is walked from the highest
        /// index down. The highest index is always verified; the others are verified only when
        /// VerifyOnlyLastAdded is false and otherwise get a "not determined" error entry.
        /// Exceptions go to config.Error.
        /// </summary>
        private void VerifyCAdESSignatures(GFileSignaturesVerificationConfig config)
        {
            try
            {
                GCAdESSignInfo signInfo = null;
                using (GCAdES cades = new GCAdES(GetCertificateStore(), this.Logger))
                using (Stream strZfo = config.File.BytesToStream())
                {
                    // GC.GetTotalMemory(false) reads the current heap size without forcing a
                    // collection, so these two entries bracket the parser's allocation.
                    Log("Memory before GetAllSignInfo: " + GC.GetTotalMemory(false));
                    signInfo = cades.GetAllSignInfo(strZfo);
                    Log("Memory after GetAllSignInfo: " + GC.GetTotalMemory(false));
                }

                if (signInfo.Signatures.Length > 0)
                {
                    Log("Document is signed. Signature count: {0}", signInfo.Signatures.Length);
                    for (int index = signInfo.Signatures.Length - 1; index >= 0; index--)
                    {
                        GCAdESSign signature = signInfo.Signatures[index];
                        // Start asynchronously
                        GSignatureVerifyConfig l_SgnVerCfg = config.AddSingleSignatureConfig(signature, signInfo, GetCertificateStore());
                        // For example, with three signatures and VerifyOnlyLastAdded set, only
                        // index 2 is verified; indexes 1 and 0 get the resource error and status
                        // Neurceno.
                        if (index == signInfo.Signatures.Length - 1 || !config.VerifyOnlyLastAdded)
                        {
                            Log("Verifying the very last signature");
                            // The task is waited on at once, so signatures are verified one at a
                            // time. An exception arrives wrapped in AggregateException and is
                            // caught by the handler below.
                            Task.Run(() =>
                            {
                                VerifySignature(l_SgnVerCfg, Logger);
                            }).Wait();
                        }
                        else
                        {
                            GCertificateValidationInfo certInfo = new GCertificateValidationInfo();
                            l_SgnVerCfg.Result.CertVerifications.Add(certInfo);
                            // Skipped signatures still get a certificate entry, so the result
                            // shows who signed even though nothing was verified.
                            certInfo.CertificateInfo = new GCertificateInfoDTO(GSignatureVerificationInfo.GetCAdESSigningCertificate(signature, signInfo));
                            certInfo.SignatureName = index.ToString();
                            l_SgnVerCfg.Result.SetError(GResources.GetResourceText(29550018), GSignatureVerificationStatus.Neurceno);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log("Chyba v metodě VerifyCAdESSignatures: " + ex.Message);
                config.Error = ex.Message;
            }
        }

        /// <summary>
        /// Parses an ASiC-style container from the file bytes and verifies the signatures it holds.
        /// This method has no try/catch, so a parser exception propagates to VerifySignatures,
        /// which wraps it in a GException.
        /// </summary>
        private void VerifyASiCSignature(GFileSignaturesVerificationConfig config)
        {
            GASiCContainer asicSignInfo = null;

            using (var memStream = new GMemoryFileStreamer(config.File))
            using (var parser = new GASiCParser(Logger))
            {
                asicSignInfo = parser.Parse(memStream.Stream);
            }
            if (asicSignInfo != null && asicSignInfo.ASiCSignatureCount > 0)
            {
                this.Log("Document is signed. Signature count: {0}", asicSignInfo.ASiCSignatureCount);
                // Called only when the container was parsed and holds at least one signature.
                VerifyASiCSignaturesAsync(asicSignInfo, config);
            }
            else
            {
                Log("ASiC does NOT contain signatures.");
            }
        }

        /// <summary>
        /// Reads PDF signatures from the file on disk when Filename exists, otherwise from the
        /// bytes in config.File, and verifies them. For PDF versions below 1.7, simple and basic
        /// PAdES signatures dated after a fixed cutoff are then marked as unsupported. Exceptions
        /// go to config.Error.
        /// </summary>
        private void VerifyPdfSignatures(GFileSignaturesVerificationConfig config)
        {
            try
            {
                GPdfSgnInfo pdfSignInfo = null;
                using (GPdfSignSupport gPdf = new GPdfSignSupport(GetCertificateStore(), this.Logger))
                {
                    if (File.Exists(config.Filename))
                    {
                        using (FileStream stream = new FileStream(config.Filename, FileMode.Open, FileAccess.Read))
                        {
                            // Collecting and finalizing first makes the logged figure reflect live
                            // objects rather than garbage waiting to be collected.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();

                            this.Log("Allocated memory before reading PDF signatures: {0} Bytes", GC.GetTotalMemory(false));

                            pdfSignInfo = gPdf.GetPdfSgnInfo(stream, false);
                            this.Log("Allocated memory after reading PDF signatures: {0} Bytes", GC.GetTotalMemory(false));
                        }
                    }
                    else
                    {
                        using (var memStream = new GMemoryFileStreamer(config.File))
                        {
                            GC.Collect();
                            GC.WaitForPendingFinalizers();

                            this.Log("Allocated memory before reading PDF signatures: {0} Bytes", GC.GetTotalMemory(false));

                            pdfSignInfo = gPdf.GetPdfSgnInfo(memStream.Stream, false);
                            this.Log("Allocated memory after reading PDF signatures: {0} Bytes", GC.GetTotalMemory(false));
                        }
                    }

                }

                // Both conditions are required; a document flagged as signed but with an empty
                // signature list is left without results.
                if (pdfSignInfo.Signed && pdfSignInfo.Signatures.Count > 0)
                {
                    this.Log("Document is signed. Signature count: {0}", pdfSignInfo.Signatures.Count);
                    
                    // This call appends the configs of the signatures it verifies to
                    // config.SignatureVerifications, which the loop below then walks.
                    VerifyPdfSignaturesAsync(pdfSignInfo, config);
                    this.Log("Signatures verified");
                    // Odfiltruji overeni starych podpisu
                    for (int index = config.SignatureVerifications.Count - 1; index >= 0; index--)
                    {
                        // Pokud je verze PDF mensi nez 1.7 => nastavuji, ze jednoduché elektronické podpisy a certifikátové elektronické podpisy nejsou podporovány
                        if (pdfSignInfo.PdfVersion < 170)
                        {
                            // PdfVersion holds the version times 100, so the test before this line
                            // means versions below 1.7.
                            GSignatureVerificationInfo sigVerif = config.SignatureVerifications[index].Result;
                            if (sigVerif.Type == SignatureType.PAdES_Basic || sigVerif.Type == SignatureType.PDF_Simple)
                            {
                                // Overuji jen pravé podpisy
                                if (sigVerif.SigningTimeUtc > new DateTime(2016, 7, 1))
                                {
                                    // Only signatures whose signing time is after the fixed cutoff
                                    // date above are downgraded; older ones keep the status they
                                    // got.
                                    this.Log("PDF version is lower than 1.7 - signature type is not supported");
                                    // The version is printed with one decimal in invariant
                                    // culture, so a PdfVersion of 160 appears as "1.6".
                                    sigVerif.SignatureStandardConformanceResult = GResources.GetResourceText(29550074, sigVerif.Type, ((double)pdfSignInfo.PdfVersion / 100).ToString("0.0", CultureInfo.InvariantCulture));

                                    // If the signature was otherwise OK, the version message
                                    // becomes its only reason; otherwise it is put in front of the
                                    // existing reason, joined by ". ".
                                    if (sigVerif.VerificationStatus == GSignatureVerificationStatus.OK)	// pokud je podpis jinak v poradku, je chyba o nepodporovane verzi jedina informace o chybe
                                        sigVerif.Reason = sigVerif.SignatureStandardConformanceResult;
                                    else
                                        sigVerif.Reason = sigVerif.SignatureStandardConformanceResult + ". " + sigVerif.Reason;

                                    // A downgraded signature ends up invalid with status
                                    // Nepodporovano, whatever its cryptographic result was.
                                    sigVerif.VerificationStatus = GSignatureVerificationStatus.Nepodporovano;//Chyba - nepodporavny typ podpisu
                                    sigVerif.SignatureValid = false;//Chyba - nepodporavny typ podpisu
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is logged on its own and then again with the full exception chain
                // and stack trace.
                this.Log("Chyba v metodě VerifyPdfSignatures: " + ex.Message);
                this.Log(ex);
                config.Error = ex.Message;
            }
        }




        /// <summary>
        /// Starts verification of the ASiC signatures, CAdES first and then XAdES, walking
        /// containers from the highest index down. Verified signatures run as tasks that are all
        /// awaited at the end. Skipped ones get a "not determined" error entry right away. A task
        /// failure is logged and rethrown as a flattened AggregateException.
        /// </summary>
        private void VerifyASiCSignaturesAsync(GASiCContainer signInfo, GFileSignaturesVerificationConfig config)
        {
            // List of tasks for explicit synchronization
            try
            {
                // Thread-safe list of the started tasks, waited on together at the end.
                GThreadSafeList<Task> tasks = new GThreadSafeList<Task>();

                if (signInfo.CAdESSignatureCount > 0)
                {
                    for (int index = signInfo.CAdESSignatureCount - 1; index >= 0; index--)
                    {
                        GASiCCMSMessage message = signInfo.CmsMessages[index];
                        for (int signIndex = 0; signIndex < message.SignatureCount; signIndex++)
                        {
                            GCMSSignature signature = message.GetSignature(signIndex);
                            // Start asynchronously
                            GSignatureVerifyConfig subConfig = config.AddSingleSignatureConfig(signature, GetCertificateStore());
                            subConfig.Result.Type = SignatureType.ASiC_CAdES;

                            // The test uses the index of the CMS message, not of the signature, so
                            // with VerifyOnlyLastAdded every signature inside the last message is
                            // verified. For example, two messages with two signatures in message 1
                            // give two verified signatures and two marked Neurceno.
                            if (index == signInfo.CAdESSignatureCount - 1 || !config.VerifyOnlyLastAdded)
                            {
                                this.Log("Verifying signature {0}", index);
                                // subConfig is declared inside the loop body, so each lambda
                                // captures its own config and not the last one.
                                tasks.Add(Task.Run(() =>
                                {
                                    this.Log("Running task.");

                                    // The inner task is waited on synchronously, which keeps a
                                    // pool thread blocked until its verification ends.
                                    Task.Run(() =>
                                    {
                                        VerifySignature(subConfig, Logger);
                                    }).Wait();

                                }));
                            }
                            else
                            {
                                GCertificateValidationInfo certInfo = new GCertificateValidationInfo();
                                subConfig.Result.CertVerifications.Add(certInfo);
                                // SignatureName holds the container index, so signatures from the
                                // same message share one name.
                                certInfo.CertificateInfo = GSignatureVerificationInfo.FindSigningCertificate(signature.Certificates);
                                certInfo.SignatureName = index.ToString();
                                subConfig.Result.SetError(GResources.GetResourceText(29550018), GSignatureVerificationStatus.Neurceno);
                            }
                        }
                    }
                }

                // XAdES-BES - signature/timestamp
                if (signInfo.XAdESSignatureCount > 0)
                {
                    // The same last-container rule as for CAdES; each GVerifyXmlResult of a XAdES
                    // container becomes its own config.
                    for (int index = signInfo.XAdESSignatureCount - 1; index >= 0; index--)
                    {
                        foreach (GVerifyXmlResult xmlSignature in signInfo.XadesSignatures[index].VerifyXmlResults)
                        {
                            GSignatureVerifyConfig subConfig = config.AddSingleSignatureConfig(xmlSignature, GetCertificateStore());
                            subConfig.Result.Type = SignatureType.ASiC_XAdES;
                            if (index == signInfo.XAdESSignatureCount - 1 || !config.VerifyOnlyLastAdded)
                            {

                                this.Log("Verifying signature {0}", index);
                                tasks.Add(Task.Run(() =>
                                {
                                    this.Log("Running task.");
                                    
                                    Task.Run(() =>
                                    {
                                        VerifySignature(subConfig, Logger);
                                    }).Wait();

                                }));
                            }
                            else
                            {
                                GCertificateValidationInfo certInfo = new GCertificateValidationInfo();
                                subConfig.Result.CertVerifications.Add(certInfo);
                                certInfo.CertificateInfo = GSignatureVerificationInfo.FindSigningCertificate(xmlSignature.Certificates);
                                certInfo.SignatureName = index.ToString();
                                subConfig.Result.SetError(GResources.GetResourceText(29550018), GSignatureVerificationStatus.Neurceno);
                            }

                        }
                    }
                }

                // Blocks until every started task ends; task exceptions surface here as an
                // AggregateException.
                Task.WhenAll(tasks).Wait();
            }
            catch (AggregateException ae)
            {
                this.Log("Aggregate exception caught.");
                foreach (Exception ex in ae.Flatten().InnerExceptions)
                    this.Log(ex);
                // The flattened exception is rethrown, so the final "All signatures verified"
                // entry is written only on success.
                throw ae.Flatten();
            }
            this.Log("All signatures verified");
        }

        /// <summary>
        /// Verifies PDF signatures from the last enumerated entry down. A lone signature, or only
        /// the last one when VerifyOnlyLastAdded is set, runs inline. Otherwise each signature gets
        /// its own thread, and all threads are joined. Finished configs are appended under Lock.
        /// Skipped signatures get a "not determined" entry, and caller-info logging is turned off
        /// until the method ends.
        /// </summary>
        private void VerifyPdfSignaturesAsync(GPdfSgnInfo signInfo, GFileSignaturesVerificationConfig config)
        {
            // Saved here and restored in the finally block, so the temporary change does not
            // outlive this method.
            bool origWriteInfo = this.Logger.WriteCallingObjectInfo;
            GThreadSafeList<Thread> threads = new GThreadSafeList<Thread>();

            try
            {
                this.Log("Creating tasks");
                this.Logger.WriteCallingObjectInfo = false;

                for (int index = signInfo.Signatures.Count - 1; index >= 0; index--)
                {
                    // ElementAt follows the enumeration order of Signatures, so index Count - 1 is
                    // the last entry enumerated, not necessarily the highest key.
                    var curSig = signInfo.Signatures.ElementAt(index);
                    var signatureInfo = curSig.Value;
                    // Start asynchronously
                    WriteSignatureLog(this.Logger, signatureInfo.SignatureName, "Creating verification configuration");
                    GSignatureVerifyConfig l_SgnVerCfg = config.CreateSingleSignatureConfig(signatureInfo, GetCertificateStore());

                    // This test picks the signatures to verify, and the nested test picks inline
                    // or threaded. For example, with Count 1 the only signature runs inline. With
                    // 4 signatures and VerifyOnlyLastAdded set, only index 3 passes and also runs
                    // inline. With 4 and the flag cleared, all four pass and each gets a thread.
                    if (index == signInfo.Signatures.Count - 1 || !config.VerifyOnlyLastAdded)
                    {
                        if (signInfo.Signatures.Count == 1 || config.VerifyOnlyLastAdded)
                        {
                            VerifySignatureAsync(l_SgnVerCfg, signatureInfo.SignatureName, signatureInfo.SbbSignatureIndex);
                            // Threads append concurrently, so every append to the shared list
                            // takes the static Lock.
                            lock (Lock)
                            {
                                config.SignatureVerifications.Add(l_SgnVerCfg);
                            }
                            // Skips thread creation for the inline case.
                            continue;
                        }

                        WriteSignatureLog(this.Logger, signatureInfo.SignatureName, "Creating new thread");
                        // l_SgnVerCfg and signatureInfo are declared inside the loop body, so each
                        // thread sees the values of its own iteration.
                        var thread = new Thread(() =>
                        {
                            VerifySignatureAsync(l_SgnVerCfg, signatureInfo.SignatureName, signatureInfo.SbbSignatureIndex);
                            lock (Lock)
                            {
                                config.SignatureVerifications.Add(l_SgnVerCfg);
                            }
                        });
                        threads.Add(thread);
                        thread.Start();

                        WriteSignatureLog(this.Logger, signatureInfo.SignatureName, "Thread started");
                    }
                    else
                    {
                        WriteSignatureLog(this.Logger, signatureInfo.SignatureName, "Verification will not be performed");
                        GCertificateValidationInfo certInfo = new GCertificateValidationInfo();
                        l_SgnVerCfg.Result.CertVerifications.Add(certInfo);
                        // A null certificate map yields an empty list, which is still passed to
                        // FindSigningCertificate.
                        var certs = new GThreadSafeList<GCertificateInfoDTO>();
                        if (signatureInfo.Certificates != null)
                        {
                            foreach (KeyValuePair<int, GCertificate> c in signatureInfo.Certificates)
                            {
                                certs.Add(new GCertificateInfoDTO(c.Value));
                            }
                        }
                        certInfo.CertificateInfo = GSignatureVerificationInfo.FindSigningCertificate(certs);
                        certInfo.SignatureName = signatureInfo.SignatureName;
                        l_SgnVerCfg.Result.SetError(GResources.GetResourceText(29550018), GSignatureVerificationStatus.Neurceno);
                    }
                }
                // Join waits for every started thread, so the method returns only after all
                // verifications have ended.
                if (threads.Count > 0)
                {
                    this.Log("Waiting for signature verifications to complete.");
                    foreach (var thread in threads)
                    {

                        thread.Join();
                    }
                }

                this.Log("Signature verifications completed.");
            }
            catch (Exception e)
            {
                // Abort all threads on exception
                foreach (Thread thread in threads)
                {
                    try
                    {
                        // Abort is attempted on each thread; failures are logged and do not stop
                        // the loop.
                        thread.Abort();
                    }
                    catch (Exception ex)
                    {
                        this.Log("Failed to abort thread ");
                        this.Log(ex);
                    }
                }
                // Only an AggregateException is rethrown. Other exceptions are logged and the
                // method returns normally.
                if (e is AggregateException aggex)
                {
                    this.Log("Aggregate exception caught.");
                    foreach (Exception ex in aggex.Flatten().InnerExceptions)
                    {
                        this.Log(ex);
                    }
                    throw aggex.Flatten();
                }
                else
                {
                    this.Log(e);
                }
            }
            finally
            {
                // Restores the caller-info flag on every exit path, including a rethrow.
                this.Logger.WriteCallingObjectInfo = origWriteInfo;
            }
            this.Log("All signatures verified");
            return;
        }
        /// <summary>
        ///    Ověří jeden podpis
        /// </summary>
        private void VerifySignatureAsync(GSignatureVerifyConfig l_SgnVerCfg, string sigName, int sigIndex)
        {
            // Runs on whichever thread calls it, the current one or one created above, and only
            // adds a log entry before VerifySignature.
            IGDocConvLog log = this.Logger;
            WriteSignatureLog(log, l_SgnVerCfg.Result.Name, "Running verification.");
            VerifySignature(l_SgnVerCfg, log);
        }

        /// <summary>
        /// The message always passes through string.Format, so literal braces must be doubled even
        /// when no parameters are given. An empty name is logged with a fixed placeholder.
        /// </summary>
        internal static void WriteSignatureLog(IGDocConvLog logger, string sgnName, string message, params object[] parameters)
        {
            Log(logger, $"SGN '{(String.IsNullOrEmpty(sgnName) ? "UNKNONWN" : sgnName)}' || {string.Format(message, parameters)}");
        }

        /// <summary>
        /// Same format as WriteSignatureLog with the certificate thumbprint added, so the entries
        /// of parallel certificate threads can be told apart.
        /// </summary>
        private static void WriteCertLog(IGDocConvLog logger, string certThumbprint, string sgnName, string message, params object[] parameters)
        {
            Log(logger, $"SGN '{(String.IsNullOrEmpty(sgnName) ? "UNKNONWN" : sgnName)}' CERT '{certThumbprint}' || {string.Format(message, parameters)}");
        }

        /// <summary>
        /// Decodes the mail and, if it is signed, registers and verifies its one signature. A
        /// failed decoder check is only logged; the signature still goes through VerifySignature,
        /// which reports its validity. Unsigned mail adds no config.
        /// </summary>
        private void VerifyEmlSignatures(GFileSignaturesVerificationConfig config)
        {
            GSignatureVerifyConfig l_SgnVerCfg;
            try
            {
                GMimeDecoder decoder = new GMimeDecoder(config.File);
                if (decoder.MailSignature.IsSignedMail)
                {
                    Log("EML is signed.");
                    if (!decoder.MailSignature.VerifyStatus)
                        Log("signature is invalid! {0}", decoder.MailSignature.VerifyStatusText);

                    l_SgnVerCfg = config.AddSingleSignatureConfig(decoder.MailSignature, GetCertificateStore());
                    Task.Run(() =>
                    {
                        VerifySignature(l_SgnVerCfg, Logger);
                    }).Wait();
                }
            }
            catch (Exception ex)
            {
                this.Log("Chyba v metodě VerifyEmlSignatures: " + ex.Message);
                config.Error = ex.Message;
            }
        }

        /// <summary>
        /// Verifies a data message. If no parsed message is passed in, the bytes are parsed here.
        /// When security info is present, the attached timestamps are verified and a config is
        /// built from the status the parser already computed. Without it, the file is registered as
        /// an external signature. In both cases VerifySignature then runs on the config.
        /// </summary>
        public void VerifyDataMessageSignatures(GFileSignaturesVerificationConfig config, tReturnedMessage message = null, GMsgSecurityInfo msgSecInfo = null)
        {
            GSignatureVerifyConfig l_SgnVerCfg;
            try
            {
                // The parser's log entries are forwarded into this verifier's log while parsing
                // runs, and the handler is detached right afterwards.
                GSignVerifyLog l_SignVerifyLog = new GSignVerifyLog("");
                l_SignVerifyLog.LogCallback += LogCallback;

                Log("Parsing message");
                // Parsing happens only when no message was given; in that case the out arguments
                // replace any msgSecInfo the caller passed.
                if (message == null && !GDataMessageSupport.ParseMessage(config.File, true, l_SignVerifyLog,
                            out GDataMessageSupport.DmFileType _, out message, out msgSecInfo,
                            out string _, out XmlDocument _))
                {
                    throw new GException(29500012, 29550029);
                }

                l_SignVerifyLog.LogCallback -= LogCallback;
                l_SgnVerCfg = null;
                DateTime? lastValidTimestampDateTime = null;

                if (msgSecInfo != null)
                {
                    Log("AddExternalTimestampConfig");
                    if (msgSecInfo.Timestamps != null)
                    {
                        foreach (GTimeStampInfo signTSInfo in msgSecInfo.Timestamps)
                        {
                            // AddTimestampConfig may return null, and those timestamps are
                            // skipped. Each other timestamp is verified at once and synchronously,
                            // not through VerifySignature.
                            var tc = config.AddTimestampConfig(signTSInfo, GetCertificateStore());
                            if (tc != null)
                            {
                                Log("Verifying timestamp");
                                VerifyTimeStamp(tc, Logger);
                                // Timestamps are checked in list order and each valid one
                                // overwrites the value, so the last valid timestamp in the list
                                // wins.
                                if (tc.Result.SignatureValid == true && tc.Result.VerificationStatus == GSignatureVerificationStatus.OK)
                                {
                                    lastValidTimestampDateTime = tc.Result.VerifiedTo;
                                }
                            }
                        }
                    }
                    // Pokud jsme podpis DM ověřili, nastavujeme
                    Log("Signatures already verified - status {0}", msgSecInfo.VerifyStatus);

                    // Built directly from the file config's base properties rather than through
                    // AddSingleSignatureConfig.
                    l_SgnVerCfg = new GSignatureVerifyConfig(config.VerificationTime, config.VerifyToTimeUtc, config.IsAuthorityTrustedDel);
                    GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(config, l_SgnVerCfg);
                    l_SgnVerCfg.Result.Logger = this.Logger;

                    // Validity is taken from the parser's result. An invalid message gets the CMS
                    // error text for its error number and status ChybneCasoveRazitko.
                    l_SgnVerCfg.Result.SignatureValid = msgSecInfo.VerifyStatus;
                    if (!msgSecInfo.VerifyStatus)
                    {
                        l_SgnVerCfg.Result.SetError(GSecServiceCommon.GetCMSError(msgSecInfo.ErrorNum), GSignatureVerificationStatus.ChybneCasoveRazitko);
                    }
                    else
                    {
                        l_SgnVerCfg.Result.Type = SignatureType.MessageDM;
                        l_SgnVerCfg.Result.SigningTimeUtc = msgSecInfo.SigningTime;

                        l_SgnVerCfg.Result.Reason = string.Empty;
                        l_SgnVerCfg.Result.AssignTimestamp(false, GetCertificateStore(), msgSecInfo.Timestamps);
                        // The signature name is "DM " followed by the signing time as yyyy-MM-dd
                        // HH:mm:ss.
                        l_SgnVerCfg.Result.AddCertVerifications(GSignatureVerificationInfo.ToInfoArray(msgSecInfo.Certificates),
                                                                        "DM " + l_SgnVerCfg.Result.SigningTimeUtc.ToString("yyyy-MM-dd HH:mm:ss"), GetCertificateStore());
                    }
                    // Added by hand because this config was not created by one of the Add methods.
                    config.SignatureVerifications.Add(l_SgnVerCfg);
                }
                else
                {
                    // Start asynchronously
                    Log("AddExternalSignatureConfig");
                    
                    // The whole file is registered as the signed content, with null for the
                    // separate signature argument.
                    l_SgnVerCfg = config.AddExternalSignatureConfig(config.File, null, GetCertificateStore(), Logger);

                    if (lastValidTimestampDateTime.HasValue)
                    {
                        // Verify to last timestamp
                        l_SgnVerCfg.VerifyToTimeUtc = lastValidTimestampDateTime.Value;
                        l_SgnVerCfg.VerifyToTimeType = GVerifiedToTimeType.AttachedTimestamp;
                    }
                }

                Log("VerifySignature");
                // Runs on a pool thread and is waited on at once. Inside, CheckCrucialTime
                // verifies the timestamps attached to this config again.
                Task.Run(() =>
                {
                    VerifySignature(l_SgnVerCfg, Logger);
                }).Wait();
            }
            catch (Exception ex)
            {
                Log("Chyba v metodě VerifyDataMessageSignatures: {0}", ex.Message);
                config.Error = ex.Message;
            }
        }

        /// <summary>
        /// Forwards log entries raised by the data-message parser into this verifier's log.
        /// </summary>
        private void LogCallback(object sender, GLogCallbackEventArgs args)
        {
            Log(args.LogEntry);
        }

        /// <summary>
        /// Adds configs for the detached signatures and timestamps over the file, then verifies
        /// every config in SignatureVerifications one at a time. Any failure ends the loop and is
        /// reported through config.Error.
        /// </summary>
        private void VerifyExternalSignatures(GFileSignaturesVerificationConfig config)
        {
            try
            {
                config.AddSignatureConfigs(config.File, config.ExternalSignatures, config.ExternalTimestamps, GetCertificateStore(), Logger);

                // The loop covers every config in the list at this point, not only those added on
                // the line above.
                foreach (GSignatureVerifyConfig l_SgnVerCfg in config.SignatureVerifications)
                {
                    this.Log("Overuji externi " + l_SgnVerCfg.Result.Type);
                    Task.Run(() =>
                    {
                        VerifySignature(l_SgnVerCfg, Logger);
                    }).Wait();
                    this.Log("Overuji externi " + l_SgnVerCfg.Result.Type);

                }
            }
            catch (Exception ex)
            {
                this.Log("Chyba v metodě VerifyExternalSignature: " + ex.Message);
                config.Error = ex.Message;
            }
        }

        /// <summary>
        /// Leading dots are trimmed and the text is upper-cased, so ".pdf" and "pdf" both match. A
        /// null extension throws NullReferenceException.
        /// </summary>
        public static bool IsSupportedInternalSignature(string extension)
        {
            var supportedExtensions = new string[] { "PDF", "P7M", "EML", "FO", "ZFO", "ISDS", "XML", "ASIC", "ASICS", "ASICE", "SCS", "SCE", "XZEP", "ZEP", "ZEPX" };
            return supportedExtensions.Contains(extension.TrimStart(new char[] { '.' }).ToUpper());
        }

        /// <summary>
        /// Entry point for a whole file. With trusted verification demanded, the first configured
        /// remote gateway verifies everything and its result is returned directly. Otherwise
        /// detached signatures are verified first and embedded ones by extension. The results are
        /// collected, with the verification plugin set from the signing certificate's check. Every
        /// exception leaves as a GException.
        /// </summary>
        public GFileSignatureVerificationInfo VerifySignatures(GFileSignaturesVerificationConfig config)
        {
            // v Configu se mi da filename a filedata
            try
            {
                if (config.Logger == null)
                    config.Logger = this.Logger;

                // For example, "invoice.Pdf" gives "PDF", and a name without an extension gives
                // "", which falls to the default branch.
                string extension = Path.GetExtension(config.Filename).TrimStart(new char[] { '.' }).ToUpper();

                if (config.DemandTrustedVerification)
                {
                    this.Log("Trusted verification demanded.");
                    // Trusted verification
                    if (config.SecuSignNetConfiguration != null && !config.SecuSignNetConfiguration.LicenseFilePath.IsNullOrEmpty())
                    {
                        // Validace gateway pluginem SecuSign.NET (dává přednost před ExtAPI, pokud je vybrán)
                        GSecuSign_DotNetApiWrapper secuSignValidation = new GSecuSign_DotNetApiWrapper(config.SecuSignNetConfiguration, "", config.SecuSignUserCredentials, this.Logger);
                        // This gateway is used whenever its configuration has a license file path,
                        // ahead of the URL-based gateways below.
                        return secuSignValidation.ValidateSignatures(config.File, config.Filename,
                                config.VerifyToTimeUtc, config.VerifyToSigningTimeEnabled);
                    }
                    else if (!string.IsNullOrEmpty(config.S602SecusignValidateUrl))
                    {
                        // Validace gateway SS ExtAPI
                        SecuSignValidate validator = new SecuSignValidate(config.S602SecusignValidateUrl, config.S602SecusignValidateUser, config.S602SecusignValidatePassword, config.Port, "", null, "", null, this.Logger);
                        // TimeoutSec is converted to milliseconds, so 30 becomes 30000.
                        return validator.ValidateSignatures(config.File, config.Filename,
                                config.VerifyToTimeUtc, config.VerifyToSigningTimeEnabled,
                                config.TimeoutSec * 1000);
                    }
                    else if (string.IsNullOrEmpty(config.IcaVerifyUrl))
                    {
                        // Trusted verification was demanded but no gateway is configured; the
                        // GException is wrapped again by the catch at the end.
                        throw new GException(29500009, 29550026);
                    }
                    else
                    {
                        // An unsupported type is only logged; control then falls through to the
                        // local verification below instead of failing.
                        if (!GICASignatureVerifier.IsSupportedFileType(Path.GetExtension(config.Filename)))
                        {
                            Log("Unsupported file type for trusted verification: {0}", extension);
                        }
                        else
                        {
                            // The optional authentication certificate is read from the personal
                            // store by thumbprint; without a thumbprint, null is passed on.
                            GCertificate certificate = null;
                            if (!string.IsNullOrEmpty(config.IcaVerifyCertificateThumbprint))
                            {
                                this.Log("loading authentication certificate [{0}]", config.IcaVerifyCertificateThumbprint);
                                GCertStore certStore = new GCertStore();
                                certificate = certStore.GetMyCertByTPrint(config.IcaVerifyCertificateThumbprint);
                            }

                            GICASignatureVerifier icaVerifier = new GICASignatureVerifier(GetCertificateStore(), this.Logger);
                            icaVerifier.Log = Logger;
                            return icaVerifier.VerifyDoc(config.File,
                                                        config.ExternalSignatures, config.ExternalTimestamps,
                                                        config.Filename,
                                                        "", config.IcaVerifyUrl, config.Port, "", 
                                                        null, 
                                                        config.IcaVerifyUser, config.IcaVerifyPassword,
                                                        certificate, 
                                                        config.VerifyToTimeUtc, true);
                        }

                    }
                }

                var signInfo = new GFileSignatureVerificationInfo();
                // Detached signatures and timestamps are handled before the embedded ones, so
                // their configs come first in SignatureVerifications.
                if ((config.ExternalSignatures != null && config.ExternalSignatures.Count > 0) ||
                    (config.ExternalTimestamps != null && config.ExternalTimestamps.Count > 0))
                {
                    // Verifying external signature/timestamp
                    this.Log("Verifying external signature/timestamp. Lengths: {0}/{1}", config.ExternalSignatures == null ? "0" : config.ExternalSignatures.Count.ToString(),
                        config.ExternalTimestamps == null ? "0" : config.ExternalTimestamps.Count.ToString());
                    VerifyExternalSignatures(config);
                }

                this.Log("Verifying internal {0} signatures.", extension);

                // The ISDOC and ISDOCX cases here are not in the list used by
                // IsSupportedInternalSignature.
                switch (extension)
                {
                    case "PDF":
                        VerifyPdfSignatures(config);
                        break;

                    case "P7M":
                        VerifyCAdESSignatures(config);
                        break;

                    case "EML":
                        VerifyEmlSignatures(config);
                        break;

                    case "FO":
                    case "ZFO":
                    case "ISDS":
                        // The parse result is passed on, so a data message is parsed only once.
                        // Content that is not a data message is treated as a ZFO form.
                        if (IsDataMessage(config.File, out tReturnedMessage message, out GMsgSecurityInfo msgSecInfo))
                        {
                            Log("Is data message");
                            VerifyDataMessageSignatures(config, message, msgSecInfo);
                        }
                        else
                        {
                            VerifyZfo(config);
                        }
                        break;
                    case "XML":
                    case "ISDOC":
                        VerifyXmlSignature(config);
                        break;

                    case "ISDOCX":
                        VerifyIsdocxSignature(config);
                        break;

                    case "ASIC":
                    case "ASICE":
                    case "ASICS":
                    case "SCS":
                    case "SCE":
                    case "ZEP":
                    case "XZEP":
                    case "ZEPX":
                        VerifyASiCSignature(config);
                        break;

                    default:
                        // An unknown extension fails only when there are neither detached
                        // signatures nor timestamps. For example, ".docx" with one detached
                        // signature passes silently after that signature was verified.
                        if (config.ExternalSignatures == null || config.ExternalSignatures.Count == 0)
                        {
                            if (config.ExternalTimestamps == null || config.ExternalTimestamps.Count == 0)
                            {
                                throw new GException(29500011, 29550028, new string[] { extension });
                            }
                        }
                        break;
                }
                
                if (config.SignatureVerifications != null)
                {
                    foreach (GSignatureVerifyConfig sgnVerCfg in config.SignatureVerifications)
                    {
                        signInfo.Signatures.Add(sgnVerCfg.Result);
                        GCertificateValidationInfo certVerif = sgnVerCfg.Result.GetSigningCertVerificationInfo();
                        // Only SecureBlackBox, S602WS and EIdentity map to a plugin value; the
                        // other methods leave VerificationPlugin as it was.
                        if (certVerif != null && certVerif.VerifyMethod.HasValue)
                        {
                            switch (certVerif.VerifyMethod.Value)
                            {
                                case GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox:
                                    sgnVerCfg.Result.VerificationPlugin = SignatureVerifyPluginType.SecuritySlib;
                                    break;

                                case GVerifyCertConfig.VerifyMethodEnum.S602WS:
                                    sgnVerCfg.Result.VerificationPlugin = SignatureVerifyPluginType.Secured602LibraryFor602SignToolDotNet;
                                    break;

                                case GVerifyCertConfig.VerifyMethodEnum.EIdentity:
                                    sgnVerCfg.Result.VerificationPlugin = SignatureVerifyPluginType.EIdentity;
                                    break;
                            }
                            // Nastavam i na timestampy
                            foreach (GSignatureVerifyResultDto r in sgnVerCfg.Result.AssociatedTimestampsDtos)
                            {
                                // Each timestamp attached to the signature reports the same plugin
                                // as the signature.
                                r.VerificationPlugin = sgnVerCfg.Result.VerificationPlugin;
                            }
                        }
                    }

                }

                // Time stamps in log entries are switched off on the shared base logger before
                // returning.
                base.Logger.WriteTime = false;
					
                return signInfo;
            }
            catch (Exception ex)
            {
                // Every exception, including the GExceptions thrown above, is wrapped in one outer
                // GException.
                throw new GException(29500019, 29550043, ex);
            }
        }

        /// <summary>
        /// Loads the bytes as a form and verifies its versions. With VerifyOnlyLastAdded only
        /// version 0 is verified, otherwise every version in index order. If the form constructor
        /// throws, the method returns without adding any config; other exceptions go to
        /// config.Error.
        /// </summary>
        public void VerifyZfo(GFileSignaturesVerificationConfig config)
        {
            try
            {
                using (Stream strZfo = config.File.BytesToStream())
                {
                    G602XmlForms form;
                    try
                    {
                        form = new G602XmlForms(strZfo, config.Filename);
                    }
                    catch
                    {
                        return;
                    }
                    GXmlSignature xmlSignature = new GXmlSignature();
                    if (form.VersionItemList.Count > 0)
                    {
                        if (config.VerifyOnlyLastAdded)
                        {
                            this.Log("Verifying version 0");
                            VerifyZfoVersion(form, 0, config);
                        }
                        else
                        {
                            for (int version = 0; version < form.VersionItemList.Count; version++)
                            {
                                this.Log("Verifying version {0}", version);
                                VerifyZfoVersion(form, version, config);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                config.Error = ex.Message;
            }
        }

        /// <summary>
        /// Finds the prefix that the namespace manager binds to the XML-DSig namespace and selects
        /// every Signature element with that prefix anywhere in the document. Without a bound
        /// prefix it appends a message to chyba and returns null.
        /// </summary>
        private XmlNodeList FindXmlSignatures(XmlDocument xml, ref string chyba)
        {
            string xmldsigNamespace = "http://www.w3.org/2000/09/xmldsig#";
            XmlNamespaceManager ns = GXmlWorker.CreateNamespaceManager(xml);
            string curNamespace = ns.LookupPrefix(xmldsigNamespace);
            if (string.IsNullOrEmpty(curNamespace))
            {
                xml.SelectNodes("//Signature", ns);
                chyba += "Nenalezen žádný uzel podpisu.";
                return null;
            }
            else
            {
                // For example, a prefix of "ds" gives the XPath "//ds:Signature".
                return xml.SelectNodes(string.Format("//{0}:Signature", curNamespace), ns);
            }
        }

        /// <summary>
        /// Unzips the file into a new folder under the temp directory, picks the ISDOC document and
        /// verifies it as XML. The folder is removed in the finally block whether verification
        /// succeeded or not. Errors propagate to VerifySignatures.
        /// </summary>
        private void VerifyIsdocxSignature(GFileSignaturesVerificationConfig config)
        {
            // A fresh GUID keeps parallel calls from sharing a folder.
            string tempDirName = SYSALIXCommon.GetTempDirectory() + "\\" + Guid.NewGuid().ToString();
            try
            {
                Directory.CreateDirectory(tempDirName);
                using (Stream strZfo = config.File.BytesToStream())
                {
                    try
                    {
                        GZip.Unzip(strZfo, tempDirName);
                    }
                    catch (Exception ex)
                    {
                        // Unzip failures are reported with their own resource ids and the original
                        // exception as inner.
                        throw new GException(29500015, 29550035, ex);
                    }
                    // The fixed name is preferred; the pattern has no wildcards, so the array
                    // holds either that one file or nothing.
                    string[] isdocFiles = Directory.GetFiles(tempDirName, "doklad.isdoc");
                    string isdocFilePath = "";
                    if (isdocFiles != null && isdocFiles.Length == 1)
                    {
                        isdocFilePath = isdocFiles[0];
                    }
                    else
                    {
                        // Fallback: only top-level files are scanned, and the last ".isdoc" file
                        // enumerated wins.
                        foreach (string curFile in Directory.GetFiles(tempDirName))
                        {
                            if (Path.GetExtension(curFile).ToLower() == ".isdoc")
                                isdocFilePath = curFile;
                        }
                    }
                    // If nothing was found, the path is still "", File.Exists returns false and
                    // the exception below is thrown.
                    if (File.Exists(isdocFilePath))
                    {
                        VerifyXmlSignature(config, File.ReadAllBytes(isdocFilePath));
                    }
                    else
                    {
                        throw new GException(29500014, 29550034);
                    }
                }
            }
            finally
            {
                SYSALIXCommon.TryDeleteDirectory(tempDirName);
            }
        }

        /// <summary>
        /// Verifies every XML-DSig signature in the given bytes, or in config.File when none are
        /// given. Each signature is checked against a temp copy of the document and registered as
        /// its own config. Failures in one signature mark only that config and the loop goes on;
        /// document-level failures go to config.Error.
        /// </summary>
        private void VerifyXmlSignature(GFileSignaturesVerificationConfig config, byte[] fileToVerify = null)
        {
            try
            {
                using (Stream strZfo = (fileToVerify ?? config.File).BytesToStream())
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(strZfo);

                    XmlNamespaceManager ns = GXmlWorker.CreateNamespaceManager(doc);
                    GThreadSafeList<GNSDef> nsDefs = new GThreadSafeList<GNSDef>();
                    // Every namespace in scope is passed to the signature verifier so it can
                    // resolve prefixes in the XPath built for each node.
                    foreach (KeyValuePair<string, string> namespaceDef in ns.GetNamespacesInScope(XmlNamespaceScope.All))
                    {
                        nsDefs.Add(new GNSDef(namespaceDef.Key, namespaceDef.Value));
                    }

                    string chyba = "";
                    XmlNodeList signatureNodeList = FindXmlSignatures(doc, ref chyba);
                    if (!string.IsNullOrEmpty(chyba))
                    {
                        this.Log(chyba);
                    }
                    if (signatureNodeList != null && signatureNodeList.Count > 0)
                    {
                        // VerifyXmlDoc works on a file path, so the document is written to one
                        // registered temp file shared by all signatures.
                        string curFile = GTempFiles.CreateRegisteredTempFile(GTempFiles.GetTempDirectory(), ".xml");
                        strZfo.StreamToFile(curFile);

                        for (int index = 0; index < signatureNodeList.Count; index++)
                        {
                            GSignatureVerifyConfig l_SgnVerCfg = null;
                            try
                            {
                                XmlNode signatureNode = signatureNodeList[index];
                                this.Log("Verifying signature " + index);
                                GVerifyXmlResult xmlSignature = new GXmlSignature().VerifyXmlDoc(curFile, signatureNode.FindXPath(ns), nsDefs.ToArray(), false);
                                l_SgnVerCfg = config.AddSingleSignatureConfig(xmlSignature, GetCertificateStore());
                                // Index 0 is the first signature in document order. With three
                                // signatures and VerifyOnlyLastAdded set, only index 0 is verified
                                // and indexes 1 and 2 are marked Neurceno.
                                if (index == 0 || !config.VerifyOnlyLastAdded)
                                {
                                    this.Log("Verifying the very last signature");
                                    Task.Run(() =>
                                    {
                                        VerifySignature(l_SgnVerCfg, Logger);
                                    }).Wait();
                                }
                                else
                                {
                                    GCertificateValidationInfo certInfo = new GCertificateValidationInfo();
                                    l_SgnVerCfg.Result.CertVerifications.Add(certInfo);
                                    certInfo.CertificateInfo = GSignatureVerificationInfo.FindSigningCertificate(xmlSignature.Certificates);
                                    certInfo.SignatureName = index.ToString();
                                    l_SgnVerCfg.Result.SetError(GResources.GetResourceText(29550018), GSignatureVerificationStatus.Neurceno);
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Log("Unexpected exception: " + ex.Message);
                                // If the failure happened before the config was created, for
                                // example inside VerifyXmlDoc, the signature gets no result entry
                                // and is only logged.
                                if (l_SgnVerCfg != null)
                                {
                                    l_SgnVerCfg.Result.SignatureValid = false;
                                    l_SgnVerCfg.Result.SetError(ex.Message, GSignatureVerificationStatus.InterniChyba);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log("Unexpected exception: " + ex.Message);
                config.Error = ex.Message;
            }
        }

        /// <summary>
        /// Verifies one form version that has signed data or a filled data node. It checks the XML
        /// signature and creates a certificate entry for every certificate found. It then verifies
        /// the certificates directly, without CheckCrucialTime, and derives the status from them.
        /// </summary>
        private void VerifyZfoVersion(G602XmlForms form, int version, GFileSignaturesVerificationConfig config)
        {
            this.Log("Verifying ZFO version {0}.", version);
            if (form.VersionItemList[version].SignedData || form.VersionItemList[version].FilledDataNode != null)
            {
                GSignatureVerifyConfig l_SgnVerCfg = config.AddSingleSignatureConfig(form.VersionItemList[version]);
                // A missing verify-to time, or one with a year below 1950, is replaced by the
                // verification time. For example, DateTime.MinValue has year 1, so it is replaced.
                if (l_SgnVerCfg.VerifyToTimeUtc == null || l_SgnVerCfg.VerifyToTimeUtc.Value.Year < 1950)
                {
                    l_SgnVerCfg.VerifyToTimeUtc = config.VerificationTime;
                    l_SgnVerCfg.VerifyToTimeType = GVerifiedToTimeType.VerificationTime;
                }

                try
                {
                    GVersionItem ver = form.VersionItemList[version];
                    if (ver != null)
                    {
                        GCertificate[] certificates;
                        GSecServiceCommon.XmlSignMethodEnum signMethod;
                        l_SgnVerCfg.Result.SignatureValid = new GXmlSignature().Verify(form.XmlForm, ver.SignatureRoot, out certificates, out signMethod);

                        foreach (GCertificate cert in certificates)
                        {
                            GCertificateValidationInfo certInfo = new GCertificateValidationInfo()
                            {
                                CertificateInfo = new GCertificateInfoDTO(cert),
                                SignatureName = version.ToString()
                            };

                            // The chain for each certificate is built from all certificates of
                            // this version.
                            l_SgnVerCfg.CreateSingleCertificateVerifConfig(certInfo, GCertificateChain.Load(certificates), null);

                            l_SgnVerCfg.Result.CertVerifications.Add(certInfo);
                        }

                        // Certificates are checked at the verify-to time fixed above.
                        VerifyCertificatesAsync(l_SgnVerCfg, l_SgnVerCfg.VerifyToTimeUtc, Logger);
                        l_SgnVerCfg.Result.SetVerificationStatusFromCertVerif();
                    }
                }
                catch (Exception ex)
                {
                    this.Log(ex);
                    // A failure marks the whole version invalid with status InterniChyba and keeps
                    // the exception message.
                    l_SgnVerCfg.Result.SignatureValid = false;
                    l_SgnVerCfg.Result.VerificationError = ex.Message;
                    l_SgnVerCfg.Result.VerificationStatus = GSignatureVerificationStatus.InterniChyba;
                }
            }
        }

        /// <summary>
        /// Parses the bytes as a data message, forwarding parser log entries while it runs. Parser
        /// exceptions are wrapped in a GException, and the log handler is detached in every case.
        /// The return value is the parser's own success flag.
        /// </summary>
        private bool IsDataMessage(byte[] streamZFO, out tReturnedMessage message, out GMsgSecurityInfo msgSecInfo)
        {
            string realZfoFormat;
            GDataMessageSupport.DmFileType fileType;
            XmlDocument messageDoc;
            bool result;
            GSignVerifyLog l_SignVerifyLog = new GSignVerifyLog("");
            l_SignVerifyLog.LogCallback += LogCallback;
            try
            {
                result = GDataMessageSupport.ParseMessage(streamZFO, true, l_SignVerifyLog, out fileType, out message, out msgSecInfo, out realZfoFormat, out messageDoc);
            }
            catch (Exception ex)
            {
                throw new GException(29500003, 29550019, ex);
            }
            finally
            {
                l_SignVerifyLog.LogCallback -= LogCallback;
            }
            return result;
        }

        /// <summary>
        /// Verifies one timestamp at its own signing time. VerifiedTo is set before any check, so
        /// even a failed timestamp reports that time. An invalid hash gives ChybneCasoveRazitko,
        /// and a valid timestamp takes its status from its certificates when it has any.
        /// </summary>
        private void VerifyTimeStamp(GSignatureVerifyConfig config, IGDocConvLog logger)
        {
            try
            {
                config.Result.VerifiedTo = config.Result.SigningTimeUtc;

                config.Result.VerifiedToDateType = GVerifiedToTimeType.SignatureSigningTime;

                // An unknown validity is thrown only to reach the catch below, which records it as
                // InterniChyba.
                if (!config.Result.SignatureValid.HasValue)
                    throw new GArgumentNullException("Timestamp validity unknown");

                WriteSignatureLog(logger, config.Result.Name, "Verifying timestamp, signing time UTC: {0}", GSecServiceCommon.DateToLocalWithOffset(config.Result.SigningTimeUtc));

                if (config.Result.SignatureValid.Value)
                {
                    WriteSignatureLog(logger, config.Result.Name, "Timestamp is valid (data not changed)");
                    // A valid timestamp with no certificate entries keeps the status it already
                    // had.
                    if (config.Result.CertVerifications != null && config.Result.CertVerifications.Count > 0)
                    {
                        VerifyCertificatesAsync(config, config.Result.SigningTimeUtc, logger);

                        config.Result.SetVerificationStatusFromCertVerif();
                        WriteSignatureLog(logger, config.Result.Name, "Timestamp certificates verified: {0}", config.Result.VerificationStatus);
                    }
                }
                else
                {	//TS_Hash_mismatch 
                    config.Result.VerificationStatus = GSignatureVerificationStatus.ChybneCasoveRazitko;
                }
            }
            catch (Exception e)
            {
                config.Result.SetError(e.Message, GSignatureVerificationStatus.InterniChyba);
            }


        }

        /// <summary>
        /// Decides the crucial time, the moment certificates are verified against, and its type,
        /// then writes both to the config and the result. A config-supplied time counts when it is
        /// after signing. Valid attached timestamps override it; a document timestamp uses its own
        /// time; AvailableCrucialTimes fill a gap. Signing time or the current time is the last
        /// resort.
        /// </summary>
        private void CheckCrucialTime(GSignatureVerificationInfo verifInfo, GSignatureVerifyConfig config, IGDocConvLog logger)
        {
            //Podpis muze obsahovat casovate razitko, configu muze obsahovat jiny limit,
            //pokud by tomu tak bylo, pak ignoruji config limit, a pokud neni casove razitko, 
            //tak se nastavuje novy limit na current time
            DateTime? ctDate = null;
            // Unspecified marks that no source has supplied a type yet; later steps test for it.
            GVerifiedToTimeType ctDateType = GVerifiedToTimeType.Unspecified;
            WriteSignatureLog(logger, verifInfo.Name, "Checking crucial time");

            // Upřednostňován configem setřený čas (z DMu či explicitně)
            if (config.VerifyToTimeUtc != null && config.VerifyToTimeUtc > verifInfo.SigningTimeUtc)
            {
                // Only a config time later than the signing time is accepted; an earlier or equal
                // one is ignored here.
                WriteSignatureLog(logger, verifInfo.Name, "Globaly-set crucial time {0} is valid for this signature", GSecServiceCommon.DateToLocalWithOffset(config.VerifyToTimeUtc));
                ctDate = config.VerifyToTimeUtc;
                ctDateType = config.VerifyToTimeType;
            }

            try
            {
                if (verifInfo.AssociatedTimestampsDtos.Count > 0)
                {
                    // Attached timestamps are verified first because their valid times become the
                    // proof-of-existence time used for the certificates.
                    WriteSignatureLog(logger, verifInfo.Name, "Signature contains associated timestamps (count {0}). Timestamps need to be validated first to specify the POE time of the signature.", verifInfo.AssociatedTimestampsDtos.Count);

                    DateTime? latestTimeOfReceipt = null;
                    foreach (GSignatureVerificationInfo ts in verifInfo.AssociatedTimestampsDtos.Cast<GSignatureVerificationInfo>())
                    {
                        // Each timestamp gets a sub-config verified at the timestamp's own signing
                        // time.
                        GSignatureVerifyConfig subConfig = new GSignatureVerifyConfig(config, ts, ts.SigningTimeUtc);

                        VerifyTimeStamp(subConfig, logger);
                        WriteSignatureLog(logger, verifInfo.Name, "Timestamp verified.");
                        if (subConfig.Result.SignatureValid == true && subConfig.Result.VerificationStatus == GSignatureVerificationStatus.OK)
                        {
                            // The comparison keeps the smallest signing time among valid
                            // timestamps. For example, valid timestamps at 10:00 and 12:00 give
                            // 10:00.
                            if (latestTimeOfReceipt == null || latestTimeOfReceipt > subConfig.Result.SigningTimeUtc)
                            {
                                latestTimeOfReceipt = subConfig.Result.SigningTimeUtc;
                            }
                        }
                        // Copies the sub-result back into the timestamp object held by the
                        // signature, so callers see each timestamp's outcome.
                        GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerificationInfo>(subConfig.Result, ts);
                    }
                    if (latestTimeOfReceipt != null)
                    {
                        WriteSignatureLog(logger, verifInfo.Name, "Changing verify to time to: {0}", GSecServiceCommon.DateToLocalWithOffset(latestTimeOfReceipt));
                        ctDate = latestTimeOfReceipt.Value;
                        ctDateType = GVerifiedToTimeType.AttachedTimestamp;
                    }
                    else
                    {
                        WriteSignatureLog(logger, verifInfo.Name, "Valid timestamp not found.");
                        // A config time typed as an attached timestamp is discarded when none of
                        // this signature's own timestamps validated.
                        if (ctDateType == GVerifiedToTimeType.AttachedTimestamp)
                        {
                            WriteSignatureLog(logger, verifInfo.Name, "Crucial time was set to attached timestamp, but no valid found");
                            ctDateType = GVerifiedToTimeType.Unspecified;
                            ctDate = null;
                        }
                    }
                }
                else if (verifInfo.Type == SignatureType.TST || verifInfo.Type == SignatureType.CAdES_Timestamp || verifInfo.Type == SignatureType.PAdES_Timestamp || verifInfo.Type == SignatureType.XAdES_Timestamp)
                {
                    WriteSignatureLog(logger, verifInfo.Name, "Signature is a document timestamp.");
                    ctDate = verifInfo.SigningTimeUtc;
                    ctDateType = GVerifiedToTimeType.SignatureSigningTime;
                }
                else
                {
                    WriteSignatureLog(logger, verifInfo.Name, "Signature contains no timestamp.");
                }
            }
            catch (Exception e)
            {
                // Timestamp errors are rethrown only for a signature that is itself valid. For an
                // invalid signature they are logged and ignored.
                if (verifInfo.SignatureValid.GetValueOrDefault()) throw;

                WriteSignatureLog(logger, verifInfo.Name, "Failed to verify timestamps of signature: " + e.Message);
                // Otherwise ignore
            }

            // Nejsou tak zkusím dostupné rozhodné časy
            if (!ctDate.HasValue && config.AvailableCrucialTimes != null && config.AvailableCrucialTimes.Count > 0)
            {
                // The times are sorted ascending and each qualifying one overwrites ctDate, so the
                // latest time after signing wins. For example, with times T1 < T2 < T3 and signing
                // between T1 and T2, the result is T3. Attached-timestamp times are excluded, and
                // signing-time entries count only when VerifyToSigningTimeEnabled is set.
                foreach (GSignatureCrucialTime srcCt in config.AvailableCrucialTimes.OrderBy(item => item.CrucialTime))
                {
                    if ((srcCt.CrucialTimeType != GVerifiedToTimeType.AttachedTimestamp) &&
                        (srcCt.CrucialTimeType != GVerifiedToTimeType.SignatureSigningTime || config.VerifyToSigningTimeEnabled))
                    {
                        if (srcCt.CrucialTime > verifInfo.SigningTimeUtc)
                        {
                            WriteSignatureLog(logger, verifInfo.Name, "Crucial time set to {0} ({1})", GSecServiceCommon.DateToLocalWithOffset(srcCt.CrucialTime), srcCt.CrucialTimeType);
                            ctDate = srcCt.CrucialTime;
                            ctDateType = srcCt.CrucialTimeType;
                        }
                    }
                }
            }

            // These three checks only log; the values are corrected in the steps below.
            if (!ctDate.HasValue)
            {
                WriteSignatureLog(logger, verifInfo.Name, "Crucial time is not specified");
            }
            else if (ctDate.Value.Year <= 1901)
            {
                WriteSignatureLog(logger, verifInfo.Name, "Crucial time is not specified.");
            }
            else if (ctDate < verifInfo.SigningTimeUtc)
            {
                WriteSignatureLog(logger, verifInfo.Name, "Crucial time is specified before signing time.");
            }

            if (ctDateType == GVerifiedToTimeType.Unspecified)
            {
                WriteSignatureLog(logger, verifInfo.Name, "Crucial time type is not specified");
            }
            else
            {
                WriteSignatureLog(logger, verifInfo.Name, "Crucial time type is specified to {0}", ctDateType);
            }
            // An attached-timestamp time is kept as it is, even when VerifyToSigningTimeEnabled is
            // set.
            if (ctDateType == GVerifiedToTimeType.AttachedTimestamp)
            {
                WriteSignatureLog(logger, verifInfo.Name, "Crucial time type is specified to attached timestamp time {0}", GSecServiceCommon.DateToLocalWithOffset(ctDate));
            }
            else if (!ctDate.HasValue || ctDate.Value.Year <= 1901)
            {
                // A missing time, or one with a year of 1901 or earlier, becomes either the
                // signing time or the current time, depending on VerifyToSigningTimeEnabled.
                if (config.VerifyToSigningTimeEnabled)
                {
                    ctDate = verifInfo.SigningTimeUtc;
                    ctDateType = GVerifiedToTimeType.SignatureSigningTime;
                    WriteSignatureLog(logger, verifInfo.Name, "Setting crucial time to signing time: {0}.", GSecServiceCommon.DateToLocalWithOffset(ctDate));
                }
                else
                {
                    ctDate = DateTime.Now;
                    ctDateType = GVerifiedToTimeType.VerificationTime;
                    // Needed for certificates verification 
                    WriteSignatureLog(logger, verifInfo.Name, "Setting crucial time to current time: {0}.", GSecServiceCommon.DateToLocalWithOffset(ctDate));
                }
            }
            else if (ctDate > verifInfo.SigningTimeUtc)
            {
                // With VerifyToSigningTimeEnabled, any later crucial time is pulled back to the
                // signing time. For example, a config time one day after signing becomes the
                // signing time.
                if (config.VerifyToSigningTimeEnabled)
                {
                    ctDate = verifInfo.SigningTimeUtc;
                    ctDateType = GVerifiedToTimeType.SignatureSigningTime;
                    WriteSignatureLog(logger, verifInfo.Name, "Setting crucial time to signing time: {0}.", GSecServiceCommon.DateToLocalWithOffset(ctDate));
                }
            }

            // Reached when a time arrived with an Unspecified type, such as a config time whose
            // VerifyToTimeType was left Unspecified. Such a time is replaced only if it lies
            // before signing.
            if (ctDateType == GVerifiedToTimeType.Unspecified)
            {
                if (!ctDate.HasValue || ctDate.Value < verifInfo.SigningTimeUtc)
                {
                    if (config.VerifyToSigningTimeEnabled)
                    {
                        WriteSignatureLog(logger, verifInfo.Name, "Verifying to signing time.");
                        ctDate = verifInfo.SigningTimeUtc;
                        ctDateType = GVerifiedToTimeType.SignatureSigningTime;
                    }
                    else
                    {
                        WriteSignatureLog(logger, verifInfo.Name, "Verifying to current time.");
                        ctDate = DateTime.UtcNow;
                        ctDateType = GVerifiedToTimeType.VerificationTime;
                    }
                }
                else
                {
                    WriteSignatureLog(logger, verifInfo.Name, "Verifying to provided unspecified crucial time {0}", GSecServiceCommon.DateToLocalWithOffset(ctDate));
                }
            }

            // Every path reaching here leaves ctDate with a value. Writing it into the config is
            // what makes VerifySignature verify the certificates at this time.
            config.VerifyToTimeType = verifInfo.VerifiedToDateType = ctDateType;
            config.VerifyToTimeUtc = verifInfo.VerifiedTo = ctDate.Value;
        }

        #region Signature Verification

        /// <summary>
        /// Verifies one signature. It logs its cryptographic validity, fixes the crucial time, then
        /// verifies all its certificates at that time and derives the final status from them. An
        /// invalid signature still goes through every step, so its certificates are reported too.
        /// An AggregateException is rethrown flattened; any other exception becomes InterniChyba.
        /// </summary>
        private void VerifySignature(GSignatureVerifyConfig config, IGDocConvLog logger)
        {
            try
            {
                WriteSignatureLog(logger, config.Result.Name, "Verifying signature {0}", config.Result.Name);
                // Only logs; an invalid signature still goes through the crucial-time and
                // certificate steps.
                if (!config.Result.SignatureValid.GetValueOrDefault())
                {
                    WriteSignatureLog(logger, config.Result.Name, "Signature is not valid!");
                }
                else
                {
                    WriteSignatureLog(logger, config.Result.Name, "Signature is valid (correct format and hash), signing time UTC: {0}", GSecServiceCommon.DateToLocalWithOffset(config.Result.SigningTimeUtc));
                }

                CheckCrucialTime(config.Result, config, logger);

                try
                {
                    // Certs
                    if (config.Result.CertVerifications.Count > 0)
                    {
                        WriteSignatureLog(logger, config.Result.Name, "Running certificates verifications");
                        // Uses config.VerifyToTimeUtc, which CheckCrucialTime has just set.
                        VerifyCertificatesAsync(config, config.VerifyToTimeUtc, logger);
                        WriteSignatureLog(logger, config.Result.Name, "after await");
                    }
                }
                catch (Exception ex)
                {
                    // For a valid signature the exception reaches the outer handlers; for an
                    // invalid one it is ignored so the status can still be set.
                    if (config.Result.SignatureValid.GetValueOrDefault())
                        throw;
                    else
                    {
                        WriteSignatureLog(logger, config.Result.Name, "Failed to verify timestamps of invalid signature: " + ex.Message);
                        // Otherwise ignore
                    }
                }

                WriteSignatureLog(logger, config.Result.Name, "Setting verification status from certificates verifications");
                // Runs even when certificate verification failed for an invalid signature, so a
                // status is always derived.
                config.Result.SetVerificationStatusFromCertVerif();
            }
            catch (AggregateException ae)
            {
                WriteSignatureLog(logger, config.Result.Name, "Aggregate exception caught.");
                foreach (Exception ex in ae.Flatten().InnerExceptions)
                    Log(logger, ex);
                throw ae.Flatten();
            }
            catch (Exception ex)
            {
                WriteSignatureLog(logger, config.Result.Name, "Unexpected exception: " + ex.Message);
                config.Result.SetError(ex.Message, GSignatureVerificationStatus.InterniChyba);
            }
            WriteSignatureLog(logger, config.Result.Name, "Verify signature end");
        }

        #endregion

        #region Certificate Verification

        /// <summary>
        /// Builds one certificate config each for the signing certificate, every publisher in the
        /// chain, and the root. The root is added only when no EU-listed authority was seen and its
        /// certificate is among the result entries. Trusted-list data missing from an entry is
        /// filled from the store, and a listed publisher marks the signing certificate's issuer as
        /// trusted.
        /// </summary>
        private List<GCertificateVerifyConfig> PrepareChainCertsVerifyConfigs(GCertificateChain chain, GSignatureVerifyConfig config, DateTime? verifyTo, IGDocConvLog logger)
        {
            List<GCertificateVerifyConfig> result = new List<GCertificateVerifyConfig>();

            // SigningCert
            GCertificateValidationInfo signCertVerifInfo = null;
            if (chain.SigningCert != null)
            {
                // The config for the signing certificate is built from its entry in the result,
                // looked up by thumbprint.
                signCertVerifInfo = GetVerifyInfo(chain.SigningCert.Thumbprint, config);

                GCertificateVerifyConfig gConfig = config.CreateSingleCertificateVerifConfig(signCertVerifInfo, chain, verifyTo);
                result.Add(gConfig);
            }

            bool chainContainsEuTrustedAuthority = false;
            foreach (GCertificate item in chain.Publishers)
            {
                GCertificateValidationInfo certVerifInfo = GetVerifyInfo(item.Thumbprint, config);

                // kontorola, jestli je autorita v trusted List
                if (!certVerifInfo.CertificateInfo.IsInTsl.HasValue)
                {
                    // Pokud je v CertificateVerifyConfig příznak IsInTsl nedefinován, hledám informace v certificate storu

                    GCertificateInfoDTO localCertInfo = GetCertificateStore(config.CacheCertificateStore, logger).GetCertificateInfo(item.Thumbprint);
                    if (localCertInfo != null)
                    {
                        certVerifInfo.CertificateInfo.IsInTsl = localCertInfo.IsInTsl;
                        certVerifInfo.CertificateInfo.TslCurrentStatus = localCertInfo.TslCurrentStatus;
                        certVerifInfo.CertificateInfo.TslServiceType = localCertInfo.TslServiceType;
                        certVerifInfo.CertificateInfo.TslTrustedFrom = localCertInfo.TslTrustedFrom;
                        certVerifInfo.CertificateInfo.TslTrustedTo = localCertInfo.TslTrustedTo;
                        // A publisher found on the trusted list in the store marks the signing
                        // certificate's issuer as trusted and EU-trusted before any certificate is
                        // checked.
                        if (localCertInfo.IsInTsl.GetValueOrDefault())
                        {
                            chainContainsEuTrustedAuthority = true;
                            if (signCertVerifInfo != null)
                            {
                                signCertVerifInfo.IssuerIsEuTrusted = true;
                                signCertVerifInfo.IssuerIsTrusted = true;
                            }
                        }
                    }
                }
                else
                    chainContainsEuTrustedAuthority = certVerifInfo.CertificateInfo.IsInTsl.Value;

                GCertificateVerifyConfig cfg = config.CreateSingleCertificateVerifConfig(certVerifInfo, chain, verifyTo);
                result.Add(cfg);
            }
            // Root
            if (!chainContainsEuTrustedAuthority && chain.Root != null)
            {
                // The root is verified only if the result already has an entry for it; otherwise
                // it is just logged.
                GCertificateValidationInfo certVerif = GetVerifyInfo(chain.Root.Thumbprint, config);
                if (certVerif != null)
                {
                    GCertificateVerifyConfig cfg = config.CreateSingleCertificateVerifConfig(certVerif, chain, verifyTo);
                    result.Add(cfg);
                }
                else
                {
                    this.Logger.WriteLn("Root verification not demanded");
                }
            }
            return result;
        }

        /// <summary>
        /// Linear search over the result's certificate entries by exact thumbprint; returns the
        /// first match or null.
        /// </summary>
        private GCertificateValidationInfo GetVerifyInfo(string certThumbprint, GSignatureVerifyConfig config)
        {
            foreach (GCertificateValidationInfo item in config.Result.CertVerifications)
            {
                if (item.CertificateInfo.Thumbprint == certThumbprint) return item;
            }
            return null;
        }

        /// <summary>
        /// Signature of the per-certificate method a worker runs; VerifyCertificate matches it.
        /// </summary>
        public delegate void CertificateVerify(GCertificateVerifyConfig config, IGDocConvLog logger);
        public delegate void CertVerifThreadEnd();
        public delegate void GSignVerifyLogDelegate(string entry);

        /// <summary>
        /// Verifies all certificates of one signature and returns only when every check has ended.
        /// It creates the shared semaphore on first use, builds the chain and one config per
        /// certificate, starts a worker for each, and waits for all. On failure the workers are
        /// disposed; an AggregateException is rethrown flattened and other exceptions are only
        /// logged.
        /// </summary>
        private void VerifyCertificatesAsync(GSignatureVerifyConfig config, DateTime? verifyTo, IGDocConvLog logger)
        {
            lock(Lock)
            {
                if (m_Semaphore == null)
                {
                    // The first caller fixes the limit for the whole process. For example, a value
                    // of 4 allows at most four certificate threads at once across all signatures
                    // and files.
                    m_Semaphore = new Semaphore(config.MaxParallelCertificateVerifications, config.MaxParallelCertificateVerifications);
                }
            }

            GThreadSafeList<CertVerifyThreadWorker> workers = new GThreadSafeList<CertVerifyThreadWorker>();

            bool origWriteInfo = logger.WriteCallingObjectInfo;
            try
            {
                WriteSignatureLog(logger, config.Result.Name, "Creating tasks");

                logger.WriteCallingObjectInfo = false;

                GCertificateChain chain;

                // Without an explicit chain, one is built from the certificates already listed in
                // the result entries.
                if (config.CertificateChain == null)
                {
                    List<GCertificate> certs = new List<GCertificate>();

                    foreach (GCertificateValidationInfo item in config.Result.CertVerifications)
                    {
                        certs.Add(item.Certificate);
                    }
                    chain = GCertificateChain.Load(certs.ToArray(), GetCertificateStore());
                }
                else
                {
                    chain = GCertificateChain.Load(config.CertificateChain, GetCertificateStore());
                }

                List<GCertificateVerifyConfig> configList = PrepareChainCertsVerifyConfigs(chain, config, verifyTo, logger);

                try
                {

                    foreach (GCertificateVerifyConfig gConfig in configList)
                    {
                        CertVerifyThreadWorker subWorker = new CertVerifyThreadWorker(VerifyCertificate,
                            gConfig, logger);

                        workers.Add(subWorker);
                        // Run waits for a semaphore slot on this thread, so when the limit is
                        // reached, starting further workers pauses until a running one ends.
                        subWorker.Run();
                    }
                }
                finally
                {
                    WriteSignatureLog(logger, config.Result.Name, "Waiting for certificates verifications to end");

                    // In the finally block, so workers that did start are waited for even if
                    // starting a later one threw.
                    foreach (CertVerifyThreadWorker worker in workers)
                    {
                        worker.WaitForFinish();
                    }
                }
                WriteSignatureLog(logger, config.Result.Name, "Certificates verifications end");


            }
            catch (Exception ex)
            {
                // Abort threads
                foreach (CertVerifyThreadWorker worker in workers)
                {
                    try
                    {
                        worker.Dispose();
                    }
                    catch (Exception e)
                    {
                        WriteSignatureLog(logger, config.Result.Name, "Failed to abort thread ");
                        Log(e);
                    }
                }

                if (ex is AggregateException)
                {
                    WriteSignatureLog(logger, config.Result.Name, "Aggregate exception caught.");
                    foreach (Exception e in ((AggregateException)ex).Flatten().InnerExceptions)
                    {
                        Log(e);
                    }
                    throw ((AggregateException)ex).Flatten();
                }
            }
            finally
            {
                WriteSignatureLog(logger, config.Result.Name, "Finally");

                logger.WriteCallingObjectInfo = origWriteInfo;
            }
        }

        /// <summary>
        /// Runs one certificate verification on its own thread while holding one slot of the shared
        /// semaphore. The slot is taken before the thread starts and released in the thread's
        /// finally block, which also sets the finished flag polled by WaitForFinish.
        /// </summary>
        private class CertVerifyThreadWorker : IDisposable
        {
            private GCertificateVerifyConfig config;
            private IGDocConvLog logger;
            private CertificateVerify m_MethodDel;
            /// <summary>
            /// Written by the worker thread and read by the thread waiting in WaitForFinish.
            /// </summary>
            private bool l_Finished;
            private Thread l_Thread;

            public CertVerifyThreadWorker(CertificateVerify del, GCertificateVerifyConfig config, IGDocConvLog logger)
            {
                m_MethodDel = del;
                this.logger = logger;
                this.config = config;
            }

            public void Run()
            {
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "waiting for semaphore. Current threads count: " + Process.GetCurrentProcess().Threads.Count);
                // Blocks the calling thread until a slot is free, so no more threads exist than
                // the semaphore allows.
                m_Semaphore.WaitOne();
                l_Thread = new Thread(() =>
                {
                    try
                    {
                        m_MethodDel(config, logger);
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "method end");
                    }
                    finally
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "releasing from queue");
                        m_Semaphore.Release();
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "released");
                        // Set last, after the slot is released, so a waiter never resumes while
                        // the slot is still held.
                        l_Finished = true;
                    }
                });
                l_Thread.Start();
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, string.Format("new thread started [{0}]. Current threads count: {1}", l_Thread.ManagedThreadId, Process.GetCurrentProcess().Threads.Count));
            }

            public void WaitForFinish()
            {
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "waiting for worker to finish");
                // Polls every 50 ms. Because the loop is do-while, even a worker that has already
                // finished costs one 50 ms sleep.
                do
                {
                    Thread.Sleep(50);
                }
                while (!l_Finished);
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "worker finished");
            }

            /// <summary>
            /// A thread still running is given up to 1000 ms to end; after that it is aborted and
            /// its semaphore slot is released here.
            /// </summary>
            public void Dispose()
            {
                if (l_Thread.IsAlive)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "thread is still alive!");
                    if (!l_Thread.Join(1000))
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "aborting thread");
                        l_Thread.Abort();
                        m_Semaphore.Release();
                    }
                }
            }
        }

        /// <summary>
        /// Routes a log entry to the logger stored in the sender's Tag when that is an
        /// IGSecServiceLog, otherwise to this verifier's log. Senders that are not IGSecServiceLog
        /// are ignored.
        /// </summary>
        private void Logger_LogCallback(object sender, GLogCallbackEventArgs args)
        {
            IGSecServiceLog sourceLogger = sender as IGSecServiceLog;
            if (sourceLogger != null)
            {
                IGSecServiceLog targetLogger = sourceLogger.Tag as IGSecServiceLog;
                if (targetLogger != null)
                    Log(targetLogger, args.LogEntry);
                else
                    this.Log(args.LogEntry);
            }
        }

        /// <summary>
        /// Progress event data; both values are fixed at construction because the setters are
        /// private.
        /// </summary>
        public class GSignVerificationProgressEventArgs : EventArgs
        {
            public GSignVerificationProgressEventArgs(SignVerifyProgressType type, string message = "")
            {
                ProgressType = type;
                Message = message;
            }

            public SignVerifyProgressType ProgressType { get; private set; }

            public string Message { get; private set; }
        }

        /// <summary>
        /// The before and after points of certificate and signature verification.
        /// </summary>
        public enum SignVerifyProgressType
        {
            BeforeCertVerification, AfterCertVerification, BeforeSignVerification, AfterSignVerification
        }

        public delegate void GSignVerificationProgressDelegate(object sender, GSignVerificationProgressEventArgs args);



        #endregion

        /// <summary>
        /// Joins the timestamp dictionaries of every XML verification result of a XAdES container
        /// into one array, skipping results whose TimeStamps is null.
        /// </summary>
        public static GTimeStampInfo[] GetTimeStampInfos(GASiCXadessignature signature)
        {
            List<GTimeStampInfo> result = new List<GTimeStampInfo>();

            foreach (GVerifyXmlResult res in signature.VerifyXmlResults)
            {
                if (res.TimeStamps != null)
                    result.AddRange(res.TimeStamps.Values);
            }
            return result.ToArray();
        }

        public static GTimeStampInfo[] GetTimeStampInfos(GPdfSign signature)
        {
            List<GTimeStampInfo> result = new List<GTimeStampInfo>();
            if (signature.SignatureType == GPdfSign.SignatureTypeEnum.PAdES_TimeStamp)
            {
                result.AddRange(signature.TimeStamps.Values);
            }

            if (signature.TimeStamps != null)
            {
                foreach (GTimeStampInfo ts in signature.TimeStamps.Values)
                {
                    result.Add(ts);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Reads signature information without verifying anything, for PDF and P7M only; any other
        /// extension returns an empty result. In both branches each entry gets the same fixed
        /// VerificationPlugin value and this verifier's logger.
        /// </summary>
        internal GFileSignatureVerificationInfo LoadSignaturesInfo(byte[] file, string fileName)
        {
            GFileSignatureVerificationInfo result = new GFileSignatureVerificationInfo();

            string extension = Path.GetExtension(fileName).ToUpper().TrimStart(new char[] { '.' });
            switch (extension)
            {
                case "PDF":
                    using (GPdfSignSupport gPdf = new GPdfSignSupport(GetCertificateStore(), this.Logger))
                    using (Stream strZfo = file.BytesToStream())
                    {
                        base.WriteLn("Reading PDF signatures info by SBB");
                        GPdfSgnInfo sgnInfo = gPdf.GetPdfSgnInfo(strZfo, false);
                        if (sgnInfo.Signed)
                        {

                            // Signatures are read in the enumeration order of the signature map.
                            for (int index = 0; index < sgnInfo.Signatures.Count; index++)
                            {
                                GPdfSign signature = sgnInfo.Signatures.Values.ElementAt(index);
                                var signInfo = new GSignatureVerificationInfo() { VerificationPlugin = SignatureVerifyPluginType.PdfBox, Logger = this.Logger };
                                signInfo.LoadFromPdfSign(signature, this.GetCertificateStore());
                                base.WriteLn("Adding info to result");
                                result.Signatures.Add(signInfo);
                            }
                        }
                    }
                    break;

                case "P7M":
                    // The CAdES reader is created without a certificate store, unlike the
                    // verification path in VerifyCAdESSignatures.
                    using (GCAdES cades = new GCAdES(null, this.Logger))
                    using (Stream strZfo = file.BytesToStream())
                    {
                        base.WriteLn("Reading CAdES signatures info by SBB");
                        var sgnInfo = cades.GetAllSignInfo(strZfo);

                        for (int index = 0; index < sgnInfo.Signatures.Length; index++)
                        {
                            GCAdESSign signature = sgnInfo.Signatures[index];
                            var signInfo = new GSignatureVerificationInfo() { VerificationPlugin = SignatureVerifyPluginType.PdfBox, Logger = this.Logger };
                            signInfo.LoadFromCAdESSign(signature, sgnInfo, this.GetCertificateStore());
                            result.Signatures.Add(signInfo);
                        }
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Copies the signature's timestamp list into an array; a null list gives an empty array.
        /// </summary>
        public static GTimeStampInfo[] GetTimeStampInfos(GCAdESSign signature)
        {
            List<GTimeStampInfo> result = new List<GTimeStampInfo>();
            if (signature.Timestams != null)
            {
                foreach (GTimeStampInfo ts in signature.Timestams)
                {
                    result.Add(ts);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// A null logger silently drops the entry; formatting with the parameters is left to
        /// WriteLn.
        /// </summary>
        private static void Log(IGDocConvLog logger, string entry, params object[] parameters)
        {
            if (logger != null)
            {
                logger.WriteLn(entry, parameters);
            }
        }
        private void Log(string entry, params object[] parameters)
        {
            GSignatureVerifier.Log(this.Logger, entry, parameters);
        }

        /// <summary>
        /// Writes the message of every exception in the inner chain, outermost first, one per line,
        /// then a blank line and the outer stack trace. For example, an outer "A" wrapping an inner
        /// "B" gives "A", "B", an empty line and the stack trace.
        /// </summary>
        private static void Log(IGDocConvLog logger, Exception ex)
        {
            Exception tmpEx = ex;
            string operate = "";
            do
            {
                operate = operate + tmpEx.Message + Environment.NewLine;
                tmpEx = tmpEx.InnerException;
            }
            while (tmpEx != null);
            Log(logger, operate + Environment.NewLine + ex.StackTrace);
        }
        private void Log(Exception ex)
        {
            GSignatureVerifier.Log(this.Logger, ex);
        }

        /// <summary>
        /// Tries to settle revocation without going online. Embedded CRLs are tried first, then
        /// embedded OCSP if the CRL check failed or is too old, and the cache only when neither
        /// source verified. When settled, RevocationMode is set to NoCheck on certVerConf so the
        /// later PKI check skips online revocation. Errors are logged and whatever was gathered is
        /// returned.
        /// </summary>
        private GVerifyCertResult VerifyAgainstEmbeddedInformation(GCertificateVerifyConfig config, GVerifyCertConfig certVerConf, IGCertificateStore certStore, out bool verified, out bool resultFromCache, IGDocConvLog logger)
        {
            GVerifyCertResult vystup = new GVerifyCertResult();
            var ocspVerify = false;
            verified = false;
            resultFromCache = false;
            bool hasSufficientlyNewRevocationInfoAvailable = false;
            try
            {
                if (config.CrlsEmbeddedInSignature?.Length > 0)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Verifying against embedded CRLs");
                    verified = GCertificateValidator.VerifyCertificateByCrl(config.Certificate, config.CrlsEmbeddedInSignature, config.GetVerifyToTime(), config.CanUseCurrentCrl, ref vystup, certVerConf, certStore, logger, true);
                    if (verified)
                    {
                        // The CRL is new enough when its KnownDate is more than
                        // CrlPublishIntervalHours after the verify-to time. With an interval of
                        // 24, a KnownDate 30 hours later passes and one 10 hours later does not.
                        hasSufficientlyNewRevocationInfoAvailable = vystup.KnownDate.Subtract(config.GetVerifyToTime()).TotalHours > config.CrlPublishIntervalHours;
                        // With UseXHourOldCrl, a CRL from more than the interval before the
                        // verify-to time is also accepted. With an interval of 24, a KnownDate 30
                        // hours earlier gives a difference of 30, which is above 24, so it passes.
                        if (!hasSufficientlyNewRevocationInfoAvailable && config.UseXHourOldCrl)
                        {
                            if (((config.GetVerifyToTime()).Subtract(vystup.KnownDate)).TotalHours > config.CrlPublishIntervalHours)
                            {
                                hasSufficientlyNewRevocationInfoAvailable = true;
                            }
                        }
                    }
                }

                // OCSP is tried when the CRL failed or was not new enough, and a successful OCSP
                // answer counts as sufficient whatever its age.
                if ((!verified || !hasSufficientlyNewRevocationInfoAvailable) && config.OcspResponsesEmbeddedInSignature?.Length > 0)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Verifying against embedded OCSP");
                    ocspVerify = GCertificateValidator.VerifyCertificateByOcsp(config.Certificate, config.OcspResponsesEmbeddedInSignature, config.GetVerifyToTime(), config.CanUseCurrentCrl, ref vystup, logger, true);
                    if (ocspVerify)
                    {
                        hasSufficientlyNewRevocationInfoAvailable = true;
                    }
                }

                if (verified || ocspVerify)
                {
                    if (hasSufficientlyNewRevocationInfoAvailable)
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate was checked successfully against embedded revocation information ({0}). No further revocation check will be performed.", verified ? "CRL" : "OCSP");
                        // Turns off online revocation for the following PKI check, since the
                        // embedded data already settled it.
                        certVerConf.RevocationMode = X509RevocationMode.NoCheck;
                    }
                    else
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate was checked successfully against embedded revocation information ({0}), but the revocation info is not sufficeiently new.", verified ? "CRL" : "OCSP");
                        // An answer that is not new enough is discarded, so the caller goes on to
                        // the online revocation sources.
                        verified = ocspVerify = false;
                    }
                }
                else
                {
                    // Reached only when neither embedded source verified; a verified but too old
                    // embedded answer does not fall back to the cache.
                    if (GValidCertificateVerificationsCache.Contains(config.Certificate.Thumbprint, config.GetVerifyToTime(), out GVerifyCertResult cachedVerifResult))
                    {
                        WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate verification found in cache");
                        certVerConf.RevocationMode = X509RevocationMode.NoCheck;
                        verified = true;
                        resultFromCache = true;
                        return cachedVerifResult;
                    }
                }

            }
            catch (Exception e)
            {
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Failed to verify against embedded revocation info");
                // Otherwise ignore
                Log(e);
            }
            // The verified output reports success from either embedded source.
            verified = verified || ocspVerify;
            return vystup;
        }

        /// <summary>
        /// Runs the local PKI check for one certificate. It builds the revocation config, tries
        /// embedded and cached revocation data, and if still unverified picks OCSP or CRL and asks
        /// the delegates for extra URLs and CRLs. It then runs the full PKI check and maps the
        /// outcome and the issuer trust flags to Result, Validity and StatusText.
        /// </summary>
        private void VerifyCertificateTelvovio(GCertificateVerifyConfig config, GCertificateValidator certValidator, IGCertificateStore certStore, IGDocConvLog logger)
        {
            WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Loading configuration for verifying the certificate");
            GVerifyCertConfig certVerConf = GetVerifyConfig(config, logger);
            GVerifyCertResult embeddedResult = VerifyAgainstEmbeddedInformation(config, certVerConf, certStore, out bool verified, out bool resultFromCache, logger);
            // The issuer is looked up from the chain here because both delegates below are keyed
            // by the issuer's thumbprint.
            var issuer = GCertificateChain.GetIssuer(config.Certificate, config.CertificateChain);

            if (!verified && !resultFromCache)
            {
                if (config.OcspEnabled)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Prefer OSCP");
                    certVerConf.RevocationType = GVerifyCertConfig.RevocationCheckTypeEnum.UseOCSP;
                }
                else
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Use CRL");
                    certVerConf.RevocationType = GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL;
                }

                // Extra OCSP addresses are fetched only when OCSP is preferred, the issuer is
                // known and the delegate is set.
                if (config.OcspEnabled && issuer != null && config.AdditionalOcspUrlsDel != null)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Delegate for getting additional OCSP addreses from external source (database etc.) is set");
                    certVerConf.OcspUrlS = config.AdditionalOcspUrlsDel.Invoke(issuer.Thumbprint);
                }
            }

            if (config.Certificate == null)
            {
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "WARNING! Certificate is not yet set in config");
            }
            // Installs a custom CRL date check that depends on whether this is the signing
            // certificate, the verification time, the X-hour setting and the publish interval.
            SetCertVerifConfigCustomMethod(certVerConf, config.Certificate.Signing, config.VerificationTime, config.UseXHourOldCrl, config.CrlPublishIntervalHours);
            
            if (!verified && !resultFromCache && config.GetCrlForVerifDel != null && issuer != null)
            {
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Delegate for getting additional CRLs from external source (database etc.) is set");
                // The CRL delegate receives the issuer thumbprint, the verify-to time and the
                // certificate's expiry.
                certVerConf.CRLToVerif = config.GetCrlForVerifDel.Invoke(issuer.Thumbprint, config.GetVerifyToTime(), config.Certificate.ValidTo);
            }
            WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Verifying certificate {0} to time {1}", config.Certificate.SubjectSimpleName, GSecServiceCommon.DateToLocalWithOffset(config.GetVerifyToTime()));
            // Runs the full PKI check; when the embedded data or the cache already settled
            // revocation, RevocationMode is NoCheck at this point.
            GVerifyCertResult vystup = certValidator.VerifyByPKI(config.Certificate, config.CertificateChain, config.GetVerifyToTime(), certVerConf);

            WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Certificate verification end.");
            //prevzato z overeni proti vlozenym revokacnim informacim
            if (verified && !resultFromCache)
            {
                // Revocation details from the embedded data replace those of the PKI run, so the
                // result names the source that actually settled revocation. The combined result is
                // then cached by thumbprint.
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Getting information from embedded revocation infos used for verification.");
                vystup.Data = embeddedResult.Data;
                vystup.VerifType = embeddedResult.VerifType;
                vystup.KnownDate = embeddedResult.KnownDate;
                vystup.NextTry = embeddedResult.NextTry;
                vystup.Number = embeddedResult.Number;
                vystup.CertValidityText = embeddedResult.CertValidityText;
                vystup.InvalidityReason = embeddedResult.InvalidityReason;
                vystup.IsExpired = embeddedResult.IsExpired;
                vystup.ReasonText = embeddedResult.ReasonText;
                vystup.Validity = embeddedResult.Validity;
                vystup.IsRevocationInfoEmbedded = embeddedResult.IsRevocationInfoEmbedded;
                vystup.IsVerifiedByEmbeddedRevInfo = embeddedResult.IsVerifiedByEmbeddedRevInfo;

                GValidCertificateVerificationsCache.Update(config.Certificate.Thumbprint, config.Certificate.ValidFrom, embeddedResult.KnownDate, vystup);
            }

            config.Result.CertificateInfo = config.Certificate;
            config.Result.RevocationVerifyData = vystup.Data;
            config.Result.VerifType = vystup.VerifType;
            config.Result.CrlId = vystup.Number;
            config.Result.ReasonText = vystup.ReasonText;
            config.Result.CertValidityText = vystup.CertValidityText;
            config.Result.NextCrlDate = vystup.NextTry;
            config.Result.Validity = vystup.Validity;
            config.Result.InvalidityReason = vystup.InvalidityReason;
            config.Result.IsRevocationInfoEmbedded = vystup.IsRevocationInfoEmbedded;
            config.Result.IsVerifiedByEmbeddedRevInfo = vystup.IsVerifiedByEmbeddedRevInfo;
            config.Result.Certificate.RevokedFrom = vystup.RevokedFrom;
            config.Result.Certificate.RevocationReason = vystup.RevocationReason;
            WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, config.Result.ToString());
            // An expired certificate fails even when Validity is Valid, and gets the message that
            // quotes its expiry time.
            if (vystup.Validity != GCertificateValidity.Valid || vystup.IsExpired)
            {
                if (vystup.Validity != GCertificateValidity.Valid)
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Chyba overeni certifikatu: Reason {0}, CertValidity {1}", config.Result.ReasonText, config.Result.CertValidityText);
                    config.Result.StatusText = GResources.GetResourceText(29550020, config.Certificate.SubjectSimpleName) + ": " + string.Format("{0} ({1})", config.Result.CertValidityText, config.Result.ReasonText);
                }
                else
                {
                    WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Chyba overeni certifikatu: Certifikát není platný (platnost do {0} [UTC])"
                            , GSecServiceCommon.DateToLocalWithOffset(config.Certificate.ValidTo));
                    config.Result.StatusText = GResources.GetResourceText(29550021, GSecServiceCommon.DateToLocalWithOffset(config.Certificate.ValidTo));
                }
                config.Result.Result = false;
            }
            else if (vystup.Validity != GCertificateValidity.Valid)
            {
                config.Result.StatusText = GResources.GetResourceText(29550020, config.Certificate.SubjectSimpleName) + ": " + string.Format("{0} ({1})", config.Result.CertValidityText, config.Result.ReasonText);//"Certificate is not valid: "
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "{0}", config.Result.CertValidityText);
                config.Result.Result = false;
                config.Result.Validity = GCertificateValidity.ChainUnvalidated;
            }
            else if (config.Result.IssuerIsTrusted == false)
            {
                // "Authority is not trusted"
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "{0}", config.Result.CertValidityText);
                // The validity text is cleared so the trust message below is the only explanation
                // shown.
                config.Result.CertValidityText = "";

                config.Result.StatusText = GResources.GetResourceText(29550030);
                config.Result.Result = false;
                config.Result.Validity = GCertificateValidity.ChainUnvalidated;
            }
            else if (config.Result.IssuerFoundInCertStore == false)
            {
                // An issuer not confirmed by the certificate store also fails the certificate,
                // with Validity ChainUnvalidated.
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "{0}", config.Result.CertValidityText);
                config.Result.CertValidityText = "";
                // "Authority certificate was not found in certificate store"
                config.Result.StatusText = GResources.GetResourceText(29550031);
                config.Result.Result = false;
                config.Result.Validity = GCertificateValidity.ChainUnvalidated;
            }
            else
            {
                WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Overeni cert OK: {0}", config.Result.CertValidityText);
                config.Result.Result = true;
            }
            // KnownDate goes to VerifyToOcspDate for OCSP results and to KnownCrlDate for every
            // other kind.
            DateTime knownDate = vystup.KnownDate;
            if (vystup.VerifType == GVerifyCertResult.VerifTypeEnum.OCSP)
            {
                config.Result.VerifyToOcspDate = knownDate;
            }
            else
            {
                config.Result.KnownCrlDate = knownDate;
            }
            // Forces a collection after each certificate, as these checks can allocate large CRL
            // data.
            GC.Collect();

            WriteCertLog(logger, config.Certificate.Thumbprint, config.Result.SignatureName, "Task completed");
        }

        /// <summary>
        /// Verifies one certificate without a chain through the web service set up by SetEIdentity.
        /// A failure appends a message to StatusText and returns false; an exception replaces
        /// StatusText with a generic error plus the exception message.
        /// </summary>
        private bool VerifyCertificateWsEidentity(GCertificateVerifyConfig config)
        {
            bool result = true;
            try
            {
                using (GCertificateValidator certValidator = new GCertificateValidator(GetCertificateStore(), Logger))
                {
                    GVerifyCertResult vystup = null;
                    GVerifyCertConfig certVerConf = new GVerifyCertConfig();
                    certVerConf.SetEIdentity(config.URL, config.User, config.Password, null, config.Proxy, false);
                    this.Log("Verifying certificate {0} [{1}]", config.Certificate.SubjectSimpleName, config.Certificate.Thumbprint);
                    vystup = certValidator.VerifyByPKI(config.Certificate, config.GetVerifyToTime(), certVerConf);
                    if (vystup.Validity != GCertificateValidity.Valid)
                    {
                        this.Log("Chyba overeni certifikatu: {0}", vystup.ReasonText);
                        this.Log("TraceValues " + vystup.GetTraceValuesString(""));
                        result = false;
                        // += appends, so text already in StatusText is kept in front of this
                        // message.
                        config.Result.StatusText += GResources.GetResourceText(29550020, config.Certificate.SubjectSimpleName) + ": " + vystup.ReasonText;
                    }
                    else
                    {
                        this.Log("Overeni cert OK");
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                this.Log("Chyba při ověřováni WSEI: {0}", ex.Message);
                config.Result.StatusText = GResources.GetResourceText(29550022) + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Verifies one certificate through the web service set up by SetS602WSbyAIB or
        /// SetS602WSbyNet, chosen by GatewayType. An optional login certificate is loaded by
        /// thumbprint first. Failures are reported through StatusText and a false return.
        /// </summary>
        private bool VerifyCertificateWs602(GCertificateVerifyConfig config)
        {
            bool result = true;
            try
            {
                GCertificate loginCert = null;

                if (!string.IsNullOrEmpty(config.WsLoginCertificateThumbprint))
                {
                    loginCert = GCertificate.Load(GetCertificateStore().GetCertificateInfo(config.WsLoginCertificateThumbprint));
                    // A configured thumbprint with no matching certificate throws, and the catch
                    // below turns it into a StatusText error.
                    if (loginCert == null)
                    {
                        throw new GException(29500004, 29550023, new string[]
                        {
                            config.WsLoginCertificateThumbprint
                        });
                    }
                }

                using (GCertificateValidator certValidator = new GCertificateValidator(GetCertificateStore(), Logger))
                {
                    GVerifyCertConfig certVerConf = new GVerifyCertConfig();
                    string validityText = string.Empty;
                    this.Log("Overuji cert {0}: {1}", config.Certificate.SubjectSimpleName, config.Certificate.Thumbprint);
                    if (config.GatewayType == GVerifyCertConfig.GatewayTypeEnum.AIB)
                    {
                        this.Log("Verifying with AIB");
                        certVerConf.SetS602WSbyAIB(config.URL, config.User, config.Password, loginCert, config.Proxy);
                    }
                    else
                    {
                        this.Log("Verifying without AIB");
                        certVerConf.SetS602WSbyNet(config.URL, config.User, config.Password, loginCert, config.Proxy);
                    }

                    if (certValidator.VerifyByPKI(config.Certificate, config.GetVerifyToTime(), certVerConf).Validity != GCertificateValidity.Valid)
                    {
                        this.Log("Certificate verification error: {0}", validityText);
                        result = false;
                        config.Result.StatusText += GResources.GetResourceText(29550020, config.Certificate.SubjectSimpleName) + ": " + validityText;
                    }
                    else
                        this.Log("Overeni cert OK");
                }
                return result;
            }
            catch (Exception ex)
            {
                this.Log("Chyba při ověřováni WSS602: {0}", ex.Message);
                config.Result.StatusText = GResources.GetResourceText(29550022) + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Switches CRL time checking to the custom validator. GCrlDateValidator gets the
        /// signing-certificate flag, the X-hour setting, the verification time and the publish
        /// interval, which defaults to 24 hours.
        /// </summary>
        public static void SetCertVerifConfigCustomMethod(GVerifyCertConfig certVerifConfig, bool isSigningCert, DateTime verificationTime, bool useXHourOldCrl, int crlPublishingIntervalHours = 24)
		{
			certVerifConfig.VerifCRLTimeMethod = GVerifyCertConfig.VerifCRLTimeMethodEnum.Custom;
            certVerifConfig.CRLDateValidator = new GCrlDateValidator(isSigningCert, useXHourOldCrl, verificationTime) { CRLPublishingIntervalHours = crlPublishingIntervalHours };
        }

        /// <summary>
        /// Passes a plain string entry to this verifier's log.
        /// </summary>
        private void LogSecurityService(string s)
        {
            this.Log(s);
        }

        /// <summary>
        /// Keys are assigned from the current count, giving 0 to n-1 in array order; three configs
        /// get keys 0, 1 and 2.
        /// </summary>
        private Dictionary<int, GCertificateVerifyConfig> CertificateArrayToDictionary(GCertificateVerifyConfig[] certConfigs)
        {
            Dictionary<int, GCertificateVerifyConfig> dictionary = new Dictionary<int, GCertificateVerifyConfig>();
            foreach (GCertificateVerifyConfig cfg in certConfigs)
                dictionary.Add(dictionary.Count, cfg);
            return dictionary;
        }

        /// <summary>
        /// Returns true when the name is blank or when any certificate's trimmed, upper-cased
        /// IssuerDnsName equals it. The argument is upper-cased but not trimmed before comparing,
        /// so " ABC" does not match "ABC", while "abc" does.
        /// </summary>
        private bool FindCertChildByDns(Dictionary<int, GCertificateVerifyConfig> certs, string dns)
        {
            dns = dns.ToUpper();
            if (dns.Trim().Equals(string.Empty)) return true;

            foreach (KeyValuePair<int, GCertificateVerifyConfig> item in certs)
            {
                if (item.Value.Certificate.IssuerDnsName.Trim().ToUpper().Equals(dns))
                    return true;
            }
            return false;
        }
    }
}
