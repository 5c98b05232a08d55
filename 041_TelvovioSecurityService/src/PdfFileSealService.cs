using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using SBAttributes;
using SBBaseClasses;
using SBCertRetriever;
using SBCertStorage;
using SBCertValidator;
using SBCRLStorage;
using SBCustomCertStorage;
using SBOCSPClient;
using SBPDF;
using SBPublicKeyCrypto;
using SBX509;
using SBX509Ext;
using handler = SBPAdES.TElPDFAdvancedPublicKeySecurityHandler;
using validator = SBCertValidator.TElX509CertificateValidator;
using SBPAdES;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Sealing service
    /// </summary>
    public class PdfFileSealService : GSBBObject, IPdfFileSealService
    {
        private readonly GTimeStampInfo m_TimestampInfo;

        private readonly IProIdQSealService proIdQSealService;

        private GHashAlgEnum m_HashAlgEnum;
        /// <summary>
        /// Sealing service
        /// </summary>
        /// <param name="timeStampInfo">Used timestamp for challenge of signed document</param>
        /// <param name="hashAlgEnum">Hash algorithm</param>
        /// <param name="proIdQSealService">Remote signing service</param>
        /// <param name="logger">Loggin interface</param>
        public PdfFileSealService(GTimeStampInfo timeStampInfo, GHashAlgEnum hashAlgEnum,
            IProIdQSealService proIdQSealService, IGDocConvLog logger = null)
            : base(logger)
        {
            m_TimestampInfo = timeStampInfo;
            m_HashAlgEnum = hashAlgEnum;
            if (m_TimestampInfo != null)
            {
                // The timestamp settings object passed in is changed here so that its hash
                // algorithm always matches the signing hash. Any other holder of the same
                // GTimeStampInfo instance will see the change.
                m_TimestampInfo.HashAlg = hashAlgEnum;
            }

            // Only the seal service is required. A null timeStampInfo or logger is accepted, and
            // timestamps are then never created.
            this.proIdQSealService = proIdQSealService ?? throw new ArgumentNullException(nameof(proIdQSealService));
        }

        /// <summary>
        /// Async sealing of file with configuration
        /// </summary>
        /// <param name="file">Input document file, prepared for sealing</param>
        /// <param name="settings">Settings for signing</param>
        public async Task SealFileAsync(FileStream file, SealFileSettings settings)
        {
            // The caller's stream is handed to the document, so this call does not keep ownership
            // of it.
            Logger.WriteLn("Opening TElPDFDocument document");

            // the using also closes/disposes the inputStream
            using (var currentDocument = OpenCurrentDocument(file))
            {
                Logger.WriteLn("TElPDFDocument opened");
                try
                {
                    Logger.WriteLn("Adding signature to document");
                    await AddSignatureAsync(currentDocument, settings).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    // On failure the document is closed without saving, so a partly built
                    // signature is not written back into the input stream before the exception is
                    // rethrown.
                    currentDocument.Close(false);
                    throw;
                }
            }
        }

        /// <summary>
        /// Async sealing of file with configuration
        /// </summary>
        /// <param name="tempFile">Input document file, prepared for sealing</param>
        /// <param name="settings">Settings for signing</param>
        public async Task SealFileAsync(string tempFile, SealFileSettings settings)
        {
            // This path is opened read-write because the signed result is saved back into the same
            // file.
            Logger.WriteLn($"Opening file from {tempFile}");

            using (FileStream inputStream =
                new FileStream(tempFile, FileMode.Open, FileAccess.ReadWrite))
            {
                Logger.WriteLn("Opening TElPDFDocument document");

                // the using also closes/disposes the inputStream
                using (TElPDFDocument currentDocument = OpenCurrentDocument(inputStream))
                {
                    Logger.WriteLn("TElPDFDocument opened");
                    try
                    {
                        Logger.WriteLn("Adding signature to document");
                        await AddSignatureAsync(currentDocument, settings).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        currentDocument.Close(false);
                        throw;
                    }
                }
            }
        }

        private async Task AddSignatureAsync(TElPDFDocument currentDocument, SealFileSettings settings)
        {
            // The certificate request cannot be cancelled, because CancellationToken.None is
            // passed.
            CertificateInfo[] certificates = await proIdQSealService.GetCertificatesAsync(CancellationToken.None)
                .ConfigureAwait(false);

            // An empty or null answer from the seal service stops sealing before the document is
            // modified.
            if (certificates == null || certificates.Length == 0)
            {
                throw new InvalidOperationException("No seal certificate returned from seal service");
            }

            // The first returned certificate is the default. When a thumbprint is given but no
            // certificate matches, sealing stops with an error.
            CertificateInfo certificateInfo = certificates[0];

            // Choose correct certificate
            if (!settings.CertificateThumbprint.IsNullOrEmpty())
            {
                Logger.WriteLn("Certificate thumbprint specified: {0}", settings.CertificateThumbprint);
                certificateInfo = null;
                foreach (CertificateInfo ci in certificates)
                {
                    using (var tmpCertificate = new GCertificate(ci.Certificate))
                    {
                        Logger.WriteLn("Monet certificate thumbprint: {0}", tmpCertificate.Thumbprint);

                        // The thumbprint match ignores case but not surrounding whitespace, so a
                        // configured value with spaces never matches.
                        if (tmpCertificate.Thumbprint.ToUpper() == settings.CertificateThumbprint.ToUpper())
                        {
                            certificateInfo = ci;
                            break;
                        }
                    }
                }

                if (certificateInfo == null)
                {
                    throw new InvalidOperationException("No seal certificate matches the configured thumbprint");
                }
            }

            Logger.WriteLn($"Seal service returned {certificates?.Length}, using certificate Id={certificateInfo.Id}");

            // A visible signature is produced only when a VisualSignConfig is supplied. Visual
            // text on its own does not make the signature visible.
            bool visSign = settings.VisualSignConfig != null;

            // The returned index addresses the new signature entry and also feeds the generated
            // signature name.
            int signatureIdx = currentDocument.AddSignature();
            Logger.WriteLn($"Signature with index {signatureIdx} added to document");

            using (var m_Signature = currentDocument.get_Signatures(signatureIdx))
            {
                // prepare local signing
                using (var handler = new TElPDFAdvancedPublicKeySecurityHandler())
                {
                    GSecServiceCommon.SetSBBLicenseKey(handler);
                    Logger.WriteLn("Setting up TElPDFAdvancedPublicKeySecurityHandler");
                    m_Signature.Handler = handler;

                    m_Signature.Invisible = !visSign;
                    m_Signature.SignatureName =
                        GPdfSignSupport.CheckSignatureName("", signatureIdx, settings.IsFiction);

                    if (visSign)
                    {
                        // Default visual text is built from the chosen certificate and the local
                        // time. It is written back into settings, so a reused settings object
                        // keeps the first generated text.
                        if (settings.VisualSgnText == null)
                        {
                            using (var tmpCertificate = new GCertificate(certificateInfo.Certificate))
                            {
                                settings.VisualSgnText = GVisualSgnText.PrepareVisualSgnText(DateTime.Now,
                                    tmpCertificate);
                            }
                        }

                        new GPdfVisualSign(Logger).AddVisualSignature(m_Signature, currentDocument, settings.VisualSgnText,
                            settings.VisualSignConfig);
                    }

                    // In remote signing mode the handler has no private key. It raises
                    // OnRemoteSign with the hash, and the seal service returns the signature.
                    handler.RemoteSigningMode = true;
                    // Index 0 refers to the handler's CertStorage. That storage is cleared below
                    // and holds only the signing certificate, so index 0 is always that
                    // certificate.
                    handler.RemoteSigningCertIndex = 0;

                    // The cast assumes GHashAlgEnum values equal the library's hash algorithm
                    // constants. The same enum also supplies the hash name passed to the remote
                    // signer, so both must describe one algorithm.
                    handler.HashAlgorithm = (int)m_HashAlgEnum;

                    handler.RemoteSigningParams.SignatureType = TSBRemoteSignatureType.rstDetached;

                    // PKCS#1 v1.5 padding is fixed here, so the seal certificate's key must be RSA
                    // for the remote signature to be usable.
                    PrepareRemoteSign(handler, GSecServiceCommon.GetHashAlgName(m_HashAlgEnum), RSASignaturePadding.Pkcs1,
                           certificateInfo);

                    using (X509Certificate2 gnetCertificate = new X509Certificate2(certificateInfo.Certificate))
                    {
                        // Prepare the signing certificate
                        TElX509Certificate signingCertificate = new TElX509Certificate();
                        try
                        {
                            GSecServiceCommon.SetSBBLicenseKey(signingCertificate);
                            // The certificate bytes from the seal service are converted into the
                            // library's own certificate type. The handler's storage accepts only
                            // that type.
                            signingCertificate.FromX509Certificate2(gnetCertificate);

                            Logger.WriteLn($"Sealing certificate parsed, Issuer={gnetCertificate.Issuer}, " +
                                           $"SerialNumber={gnetCertificate.SerialNumber}");

                            TElMemoryCertStorage kuSealCertStorage = new TElMemoryCertStorage();
                            try
                            {
                                GSecServiceCommon.SetSBBLicenseKey(kuSealCertStorage);
                                // We need to pass our signing certificate to allow us to produce the signature
                                kuSealCertStorage.Clear();
                                // This must be the only certificate in the storage, because
                                // RemoteSigningCertIndex is 0.
                                kuSealCertStorage.Add(signingCertificate, true);

                                handler.CertStorage = kuSealCertStorage;

                                // The enhanced PAdES type is requested for the signature.
                                handler.PAdESSignatureType = TSBPAdESSignatureType.pastEnhanced;

                                // Do not perform Adobe revocation check
                                handler.AutoCollectRevocationInfo = false;

                                // In case certificate doesn't contain any CRL DP or OCSP AIA
                                // but an untrusted validation path is created, the certificate
                                // cannot be checked for revocation and thus an error is
                                // produced. To avoid this situation, we request the component
                                // to ignore such issues. We can control the result of revocation
                                // check mannually by looking at signature validation results.
                                handler.IgnoreChainValidationErrors = true;

                                // This sets the signature handler name written into the signature
                                // dictionary.
                                handler.CustomName = "Adobe.PPKMS";

                                // prepare validation
                                PrepareValidation(handler);

                                // The timestamp will be placed the the following line

                                using (GTStamp gTStamp = new GTStamp(Logger))
                                {
                                    // A timestamp is added only when the settings ask for one and
                                    // timestamp info was given to the constructor. If either is
                                    // missing, the signature is saved untimestamped.
                                    if (settings.CreateTimeStamp && m_TimestampInfo != null)
                                    {
                                        Logger.WriteLn("TSP client is set, timestamp will be created");
                                        GPdfSignSupport.SetPadesHandlerFromTsInfo(handler, m_TimestampInfo.HashAlg, gTStamp, m_TimestampInfo, Logger);
                                    }
                                    else
                                    {
                                        Logger.WriteLn("TSP client is not set, timestamp will not be created");
                                    }

                                    // Signing time is taken in UTC just before the save, so it
                                    // follows any time spent on the visual signature and the
                                    // timestamp setup.
                                    m_Signature.SigningTime = DateTime.UtcNow;

                                    // The remote signing call and the timestamp request run while
                                    // the document is saved here. The handler, certificate
                                    // storage, signing certificate and GTStamp must therefore stay
                                    // undisposed until this call returns, which is why it sits
                                    // inside all the using and finally blocks.
                                    currentDocument.Close(true);
                                }
                            }
                            finally
                            {
                                kuSealCertStorage?.Dispose();
                            }
                        }
                        finally
                        {
                            signingCertificate?.Dispose();
                        }
                    } // end using(gnetCertificate)
                }
            }

        }
        /// <summary>
        /// Hash name, padding and certificate are captured in a closure, because the library event
        /// signature carries only the hash.
        /// </summary>
        private void PrepareRemoteSign(handler handler, HashAlgorithmName hashAlgorithmName, RSASignaturePadding rsaSignaturePadding, CertificateInfo certificateInfo)
        {
            handler.OnRemoteSign -= (object sender, byte[] hash, ref byte[] signedHash) => OnRemoteSign(sender, hash, ref signedHash, hashAlgorithmName, rsaSignaturePadding, certificateInfo);

            // hook up on certificate signing event
            handler.OnRemoteSign += (object sender, byte[] hash, ref byte[] signedHash) => OnRemoteSign(sender, hash, ref signedHash, hashAlgorithmName, rsaSignaturePadding, certificateInfo);

            Logger.WriteLn("TElPDFAdvancedPublicKeySecurityHandler OnRemoteSign event handler set");
        }

        // OnRemoteSign event handler and call Remote service
        private void OnRemoteSign(object sender, byte[] hash, ref byte[] signedHash,
            HashAlgorithmName hashAlgorithmName, RSASignaturePadding rsaSignaturePadding,
            CertificateInfo certificateInfo)
        {
            Logger.WriteLn($"Certificate RemoteSign begin for hash '{hash}'");
            try
            {
                // The event hands back its result through a ref parameter and cannot be awaited,
                // so the remote call is waited on synchronously. Its failure therefore arrives as
                // an AggregateException.
                signedHash =
                    proIdQSealService.SignHashAsync(hash, hashAlgorithmName, rsaSignaturePadding, certificateInfo,
                        CancellationToken.None).Result;
            }
            catch (Exception e)
            {
                Logger.WriteLn("Certificate RemoteSign error: " + e.Message, true);
                Logger.WriteLn(e);
                throw;
            }

            Logger.WriteLn($"Certificate RemoteSign end for hash '{hash}', signedHash={signedHash}");
        }

        private void PrepareValidation(handler handler)
        {
            // Unsubscribing before subscribing keeps each handler attached only once if the same
            // handler object is prepared again.
            handler.OnCertValidatorPrepared -= OnCertValidatorPrepared;
            handler.OnCertValidatorPrepared += OnCertValidatorPrepared;
            handler.OnCertValidatorFinished -= OnCertValidatorFinished;
            handler.OnCertValidatorFinished += OnCertValidatorFinished;

            Logger.WriteLn($"TElPDFAdvancedPublicKeySecurityHandler certificate validation events set");
        }

        /// <summary>
        /// Finished validation event handler
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="certvalidator">Custom certificate validator used for validating the certificate</param>
        /// <param name="cert">The certificate being validated</param>
        /// <param name="validity">Certificate validity status</param>
        /// <param name="reason">Validity reason</param>
        private void OnCertValidatorFinished(object sender, validator certvalidator, TElX509Certificate cert, TSBCertificateValidity validity, int reason)
        {
            // The subject is read with null checks, so a missing certificate or subject logs an
            // empty name instead of throwing.
            string subject = cert?.SubjectRDN?.SaveToDNString();
            Logger.WriteLn($"Certificate validation finished for certificate '{subject}', validity={validity}, reason={reason}");
        }

        private void CopyFromTempFile(string fileName, string tempPath)
        {
            try
            {
                // Copying back overwrites the target file.
                File.Copy(tempPath, fileName, true);
                Logger.WriteLn($"Temporary signed file content copied from {tempPath} to {fileName}");
                try
                {
                    // Failing to delete the temporary file is only logged. Once the copy has
                    // succeeded, the signed content is in place.
                    File.Delete(tempPath);
                    Logger.WriteLn($"Temporary file {tempPath} deleted");
                }
                catch (Exception e)
                {
                    Logger.WriteLn($"Temporary file {tempPath} delete error: {e.Message}", true);
                    Logger.WriteLn(e);
                    // ignore
                }
            }
            catch (Exception e)
            {
                Logger.WriteLn($"Copy signed file from {tempPath} to {fileName} error: {e.Message}", true);
                Logger.WriteLn(e);
                throw;
            }
        }


        private string CopyToTempFile(string fileName)
        {
            // GetTempFileName already creates an empty file, so the copy below needs overwrite set
            // to true.
            string tmpFile = Path.GetTempFileName();
            try
            {
                File.Copy(fileName, tmpFile, true);
                Logger.WriteLn($"File to sign content copied from {fileName} to {tmpFile}");
                return tmpFile;
            }
            catch (Exception e)
            {
                Logger.WriteLn($"Copy file for signing from {fileName} to {tmpFile} error: {e.Message}", true);
                Logger.WriteLn(e);
                throw;
            }
        }

        /// <summary>
        /// Prepared validation event handler for settings required validation parameters
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="certvalidator">Certificate validator that is about to be used for validating the certificate</param>
        /// <param name="cert">Certificate being validated</param>
        private void OnCertValidatorPrepared(object sender, ref validator certvalidator, TElX509Certificate cert)
        {
            // Windows certificate stores are loaded, so trust anchors come from the machine and
            // user stores as well.
            certvalidator.UseSystemStorages = true;
            certvalidator.InitializeWinStorages();

            // We will allow to trust self-signed certificates
            certvalidator.ImplicitlyTrustSelfSignedCertificates = true;

            // If validation has succeeded, the trusted anchor
            // might not necessarily be a self-signed certificate.
            // It may be a subordinate certificate, from which we 
            // will not validate further - validation will be
            // considered as complete.
            certvalidator.ForceCompleteChainValidationForTrusted = false;

            // We did not allow to place our trusted anchors into
            // the system trust store, so we do not need the following
            // property. However, just for the sake of completeness
            // we specify it as well. Should we wish to have the 
            // ability to install our anchors into trust store (it may
            // be a good idea if the overall amount of trusted anchors
            // is very large, because matching the anchor from the 
            // external validation path to the trust store is much faster)
            // then we would have to set this property to false.
            certvalidator.IgnoreSystemTrust = false;

            // Usually, providing CRLs along with OCSP responses is not needed.
            // CRLs are less frequently updated and OCSP typically informs correctly
            // whether the certificate was or was not revoked since last CRL.
            certvalidator.MandatoryCRLCheck = false;
            // Together with MandatoryRevocationCheck below, missing CRL or OCSP data does not stop
            // validation.
            certvalidator.MandatoryOCSPCheck = false;

            // Do not require every revocation information to be present.
            // MandatoryRevocationCheck can control this per certificate
            // type.
            certvalidator.MandatoryRevocationCheck = false;

            // Retriever hooks are attached to each prepared validator, because the validator
            // instance arrives through this event.
            HookUpRetrieverEvents(certvalidator);

            string subject = cert?.SubjectRDN?.SaveToDNString();
            Logger.WriteLn($"Certificate validator properties prepared for certificate with Subject '{subject}'");
        }

        /// <summary>
        /// Hook-up events to certificate validator handling the retrievers
        /// </summary>
        /// <param name="certvalidator">Certificate validator</param>
        private void HookUpRetrieverEvents(validator certvalidator)
        {
            // this is called before any CRL retriever begins any operation (such as retrieving a CRL)
            certvalidator.OnBeforeCRLRetrieverUse -= CertvalidatorOnOnBeforeCrlRetrieverUse;
            certvalidator.OnBeforeCRLRetrieverUse += CertvalidatorOnOnBeforeCrlRetrieverUse;

            // this is called before any certificate retriever begins any operation (such as retrieving the certificate of some issuer of some certificate)
            certvalidator.OnBeforeCertificateRetrieverUse -= CertvalidatorOnOnBeforeCertificateRetrieverUse;
            certvalidator.OnBeforeCertificateRetrieverUse += CertvalidatorOnOnBeforeCertificateRetrieverUse;

            // this is called before any OCSP client begins any operation (such as retrieving the certificate of some issuer of some certificate)
            certvalidator.OnBeforeOCSPClientUse -= CertvalidatorOnOnBeforeOcspClientUse;
            certvalidator.OnBeforeOCSPClientUse += CertvalidatorOnOnBeforeOcspClientUse;

        }

        /// <summary>
        /// check retriever type and log an unexpected one
        /// </summary>
        private void CertvalidatorOnOnBeforeOcspClientUse(object sender, TElX509Certificate certificate,
            TElX509Certificate cacertificate, string ocsplocation, ref TElOCSPClient ocspClient)
        {
            // Each of these checks only logs. The retriever or client passed by ref is left
            // unchanged in every case.
            if (ocspClient is SBHTTPOCSPClient.TElHTTPOCSPClient)
            {
                return;
            }

            Logger.WriteLn($"TElHTTPOCSPClient retriever expected, got {ocspClient?.GetType()?.Name}, " +
                           $"setting proxy not invoked");
        }

        /// <summary>
        /// check retriever type and log an unexpected one
        /// </summary>
        private void CertvalidatorOnOnBeforeCertificateRetrieverUse(object sender, TElX509Certificate certificate, TSBGeneralName nametype, string location, ref TElCustomCertificateRetriever retriever)
        {
            if (retriever is SBHTTPCertRetriever.TElHTTPCertificateRetriever)
            {
                return;
            }

            Logger.WriteLn($"TElHTTPCertificateRetriever retriever expected, got {retriever?.GetType()?.Name}, " +
                           $"setting proxy not invoked");
        }

        /// <summary>
        /// check retriever type and log an unexpected one
        /// </summary>
        private void CertvalidatorOnOnBeforeCrlRetrieverUse(object sender, TElX509Certificate certificate, TElX509Certificate cacertificate, TSBGeneralName nametype, string location, ref TElCustomCRLRetriever retriever)
        {
            if (retriever is SBHTTPCRL.TElHTTPCRLRetriever)
            {
                return;
            }

            Logger.WriteLn($"TElHTTPCRLRetriever retriever expected, got {retriever?.GetType()?.Name}, setting proxy not invoked");
        }

        /// <summary>
        /// Open input stream with xdocument
        /// </summary>
        /// <param name="inputStream">inputFile</param>
        /// <returns>pdfDocument</returns>
        private TElPDFDocument OpenCurrentDocument(FileStream inputStream)
        {
            var currentDocument = new TElPDFDocument();

            GSecServiceCommon.SetSBBLicenseKey(currentDocument);

            try
            {
                // The document takes over the security handlers activated on it.
                currentDocument.OwnActivatedSecurityHandlers = true;
                currentDocument.Open(inputStream);

                return currentDocument;
            }
            catch (Exception e)
            {
                // On an open failure the stream is closed here, because the caller never receives
                // the document. The caller's own using still disposes the stream again.
                inputStream?.Close();
                throw;
            }
        }
    }
}
