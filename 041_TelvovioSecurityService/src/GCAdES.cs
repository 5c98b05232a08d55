/*
 * Creates, extends and reads CMS/CAdES signed messages with the SB library types. A signature is
 * made either in one step (AddSignAndTimestamp builds an extended BES signature and, given a TSP
 * client chosen from GTimeStampInfo, upgrades it to the T form) or in two phases. In the first
 * phase onlyPrepare saves the CMS and a distributed-signing state stream, SignPreparedData signs
 * that state with a certificate chain, and FinishDistributedSignature completes and optionally
 * timestamps the signature from the returned state. AddRevocationInfoPrivate embeds chain
 * certificates, CRLs and OCSP responses and upgrades a signature to XL. The m_TspError and
 * m_TlsError fields are shared only between SignNewCMS and its TSP error handler. GetAllSignInfo,
 * GetSignedData and SignatureCount read existing messages.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using SBCAdES;
using SBCMS;
using SBConstants;
using SBCRL;
using SBCustomCertStorage;
using SBDC;
using SBDCDef;
using SBDCPKI;
using SBDCServer;
using SBDCSec;
using SBDCXMLEnc;
using SBHTTPTSPClient;
using SBOCSP;
using SBOCSPStorage;
using SBPublicKeyCrypto;
using SBStrUtils;
using SBTSPClient;
using SBX509;
using SBCRLStorage;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SBBufferUtils;

namespace Telvovio.Security.Service
{
    public class GCAdES : GCertStoreBasedObject
    {
        /// <summary>
        /// Last TSP result code reported through OnTSPError while SignNewCMS runs. It is reset
        /// before each timestamped signing and read in that method's catch block to build a
        /// timestamp-specific GException.
        /// </summary>
        SbbTspError? m_TspError;
        /// <summary>
        /// Last TLS result code reported the same way. A single report sets at most one of the two
        /// fields, because the handler returns after the first enum that defines the code.
        /// </summary>
        SbbTlsError? m_TlsError;

        /// <summary>
        /// Both arguments are optional and are only passed to the base class.
        /// </summary>
        public GCAdES(IGCertificateStore store = null, IGDocConvLog logger = null) : base(store, logger) { }

        /// <summary>
        /// Passes no remote-sign delegate, so AddSignAndTimestamp never puts the processor into
        /// remote signing mode on this path. With onlyPrepare true, the returned stream holds the
        /// prepared CMS and preparedData holds the signing state.
        /// </summary>
        public Stream CreateNewCAdES(Stream sourceData, out Stream preparedData, GCertificate SigningCert, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm,  bool onlyPrepare, bool detached = false)
        {
            return SignNewCMS(sourceData, out preparedData, SigningCert, TSInfo, HashAlgorithm, null, onlyPrepare, detached);
        }

        /// <summary>
        /// Adapter with the callback shape that GHttpTspClient expects. Each call creates a new
        /// GTSbyAIB with this object's Logger and hands back its result and out values unchanged.
        /// </summary>
        int GetAIBTimestampMethod(GTimeStampInfo TSInfo, Byte[] HashedData, String filename, out int ServerResult, out int FailureInfo, out Byte[] ReplyCMS)
        {
            GTSbyAIB gTSbyAIB = new GTSbyAIB(Logger);
            return gTSbyAIB.GetAIBTimestampMethod(TSInfo, HashedData, out ServerResult, out FailureInfo, out ReplyCMS);
        }

        private void httpcl_OnCertificateValidate(Object Sender, TElX509Certificate Certificate, TElCustomCertStorage AdditionalCertificates, ref TSBCertificateValidity Validity, ref Int32 Reason, ref Boolean DoContinue)
        {
            DoContinue = true;
        }

        /// <summary>
        /// The TSP client is chosen in a fixed order: AIB first, then the online client, then the
        /// caller's external GetTS callback. In prepare-only mode, with a null TSInfo, or when no
        /// branch matches, httpcl stays null and no timestamp is added here. In the two-phase flow
        /// the timestamp is added later in FinishDistributedSignature, once the signature value
        /// exists.
        /// </summary>
        public Stream SignNewCMS(Stream sourceData, out Stream preparedData, GCertificate SigningCert, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm, RemoteSignEvent aRemoteSignEvent, bool onlyPrepare, bool detached)
        {
            SBHTTPTSPClient.TElHTTPTSPClient httpcl = null;
            try
            {
                if (!onlyPrepare && TSInfo != null)
                {
                    if (TSInfo.UseAIB)
                    {
                        // This overwrites HashAlg on the caller's TSInfo object, so the object
                        // still carries the signing hash algorithm after the call returns.
                        TSInfo.HashAlg = HashAlgorithm;
                        httpcl = new GHttpTspClient(TSInfo, GetAIBTimestampMethod, HashAlgorithm);
                    }
                    else if (TSInfo.PreparedForOnlineTS)
                    {
                        GTStamp tState = new GTStamp();
                        httpcl = tState.CreateHttpTSClient(TSInfo, HashAlgorithm);
                        httpcl.OnCertificateValidate += new TSBCertificateValidationEvent(httpcl_OnCertificateValidate);
                    }
                    else if (TSInfo.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal && TSInfo.GetTS != null)
                    {
                        httpcl = new GHttpTspClient(TSInfo, TSInfo.GetTS, HashAlgorithm);
                    }

                    if (httpcl != null)
                    {
                        // Cleared before subscribing, so an error left over from an earlier call
                        // on the same instance cannot produce a wrong message for this one.
                        m_TspError = null;
                        m_TlsError = null;
                        httpcl.OnTSPError += TspClient_OnTSPError;
                    }
                }
                // A null SigningCert passes a null certificate down. The hash enum value is cast
                // directly to the library's digest algorithm number, so the two numberings must
                // match.
                return SignNewCMSPrivate(sourceData, out preparedData, SigningCert?.SBBCert, httpcl, (int)HashAlgorithm, aRemoteSignEvent, onlyPrepare, detached);
            }
            catch (Exception ex)
            {
                // Only failures that were reported through OnTSPError are wrapped. Every other
                // exception is rethrown with its original stack trace by the bare throw.
                if (m_TspError != null || m_TlsError != null)
                    throw new GException(29500008, 29550055, ex, GTimeStampErrors.GetSbbTspErrorMessage(m_TspError, m_TlsError));
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the client never keeps a reference to this
                // instance's handler after the call.
                if (httpcl != null)
                    httpcl.OnTSPError -= TspClient_OnTSPError;
            }
        }

        /// <summary>
        /// The code is checked against SbbTspError first. A code defined in both enums is therefore
        /// stored only as a TSP error, and a code in neither enum leaves both fields as they were.
        /// </summary>
        private void TspClient_OnTSPError(object sender, int resultCode, int serverResult, int failureInfo, string statusString)
        {
            if (Enum.IsDefined(typeof(SbbTspError), resultCode))
            {
                m_TspError = (SbbTspError)resultCode;
                return;
            }

            if (Enum.IsDefined(typeof(SbbTlsError), resultCode))
            {
                m_TlsError = (SbbTlsError)resultCode;
                return;
            }
        }

        /// <summary>
        /// Same as the full overload, with no remote-sign delegate.
        /// </summary>
        public Stream SignExistingCMS(Stream sourceCMS, out Stream preparedData, out Int32 signatureIndex, GCertificate SigningCert, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm, bool onlyPrepare)
        {
            return SignExistingCMS(sourceCMS, out preparedData, out signatureIndex, SigningCert, TSInfo, HashAlgorithm, null, onlyPrepare);
        }

        /// <summary>
        /// Unlike SignNewCMS, any non-null TSInfo always goes through GTStamp.CreateHttpTSClient,
        /// with no AIB or external-callback choice. No OnTSPError handler is attached, so TSP
        /// failures are not wrapped in GException.
        /// </summary>
        public Stream SignExistingCMS(Stream sourceCMS, out Stream preparedData, out Int32 signatureIndex, GCertificate SigningCert, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm, RemoteSignEvent aRemoteSignEvent, bool onlyPrepare)
        {
            SBHTTPTSPClient.TElHTTPTSPClient httpcl = null;
            if (TSInfo != null)
            {
                GTStamp tState = new GTStamp();
                httpcl = tState.CreateHttpTSClient(TSInfo, HashAlgorithm);
            }
            return SignExistingCMSPrivate(sourceCMS, out preparedData, out signatureIndex, SigningCert?.SBBCert, httpcl, (int)HashAlgorithm, aRemoteSignEvent, onlyPrepare);
        }

        /// <summary>
        /// Returns 0 both for a CMS without signatures and for a stream that cannot be opened,
        /// because the private method swallows every exception.
        /// </summary>
        public Int32 SignatureCount(Stream sourceStream)
        {
            return SignatureCountPrivate(sourceStream);
        }

        /// <summary>
        /// Same as the full overload, with no OCSP responses.
        /// </summary>
        public void AddRevocationInfo(Stream sourceStream, Stream cmsOutputStream, Int32 signatureindex, GCertificateInfoDTO[] aCertChain, GCRL[] aCRLSet, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm)
        {
            AddRevocationInfo(sourceStream, cmsOutputStream, signatureindex, aCertChain, aCRLSet, null, TSInfo, HashAlgorithm);
        }

        /// <summary>
        /// Opens the whole CMS, completes the chain from aCertChain, embeds the given CRLs and OCSP
        /// responses into the selected signature, upgrades it to XL with a timestamp, and saves the
        /// full message to cmsOutputStream. If the chain cannot be completed, it throws
        /// InvalidOperationException carrying the chain error text, and nothing is written to the
        /// output.
        /// </summary>
        public void AddRevocationInfo(Stream sourceStream, Stream cmsOutputStream, Int32 signatureindex, GCertificateInfoDTO[] aCertChain, 
            GCRL[] aCRLSet, GOCSP[] aOCSPSet, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm)
        {
            SBHTTPTSPClient.TElHTTPTSPClient httpcl = new GTStamp().CreateHttpTSClient(TSInfo, HashAlgorithm);
            SBCMS.TElSignedCMSMessage cms = new TElSignedCMSMessage();
            GSecServiceCommon.SetSBBLicenseKey(cms);
            // Unlike GetAllSignInfo and AutoCompleteRevocationInfoToSignature, this does not seek
            // sourceStream back to its start before opening it.
            cms.Open(sourceStream, null, 0, 0);
            SBCMS.TElCMSSignature signature = cms.get_Signatures(signatureindex);
            if (!AddRevocationInfoPrivate(cms, signature, aCertChain, aCRLSet, aOCSPSet, httpcl, out var completeError))
            {
                throw new InvalidOperationException("Certificate chain cannot be completed: " + completeError);
            }
            cms.Save(cmsOutputStream);
        }

        /// <summary>
        /// Never throws for bad input. Any exception sets IsError and ErrorText, and the
        /// certificates, CRLs and signature results collected so far are still returned. dataStream
        /// supplies the content for a detached CMS.
        /// </summary>
        public GCAdESSignInfo GetAllSignInfo(Stream sourceCmsStream, Stream dataStream = null)
        {
            GCAdESSignInfo signInfo = new GCAdESSignInfo();
            SBCMS.TElSignedCMSMessage signature = null;
            try
            {
                signature = new SBCMS.TElSignedCMSMessage();
                GSecServiceCommon.SetSBBLicenseKey(signature);
                // Both streams are rewound, so callers can pass streams they have just written
                // without repositioning them.
                sourceCmsStream.Seek(0, SeekOrigin.Begin);
                if (dataStream != null)
                    dataStream.Seek(0, SeekOrigin.Begin);
                signature.Open(sourceCmsStream, dataStream, 0, 0);
                if (signature.Certificates.Count > 0)
                {
                    for (int cert = 0; cert < signature.Certificates.Count; cert++)
                    {
                        signInfo.AddCertificate(signature.Certificates.get_Certificates(cert));
                    }
                }
                if (signature.CRLs.Count > 0)
                {
                    for (int crl = 0; crl < signature.CRLs.Count; crl++)
                    {
                        // The element is cast through object, so an entry of another type throws
                        // InvalidCastException, which the catch below turns into the error text.
                        signInfo.AddCRL((TElCertificateRevocationList)(object)signature.CRLs.get_CRLs(crl));
                    }
                }
                for (int sg = 0; sg < signature.SignatureCount; sg++)
                {
                    SBCMS.TElCMSSignature sgn = null;
                    sgn = signature.get_Signatures(sg);
                    // ValidateOneSignature catches its own exceptions, so one broken signature
                    // adds an error entry and the loop goes on to the next.
                    ValidateOneSignature(ref signInfo, sgn);
                }
            }
            catch (Exception ex)
            {
                signInfo.IsError = true;
                signInfo.ErrorText = ex.Message;
            }
            finally
            {
                if (signature != null)
                    signature.Dispose();
            }
            return signInfo;
        }

        /// <summary>
        /// Returns the embedded content and sets Filename to the CMS content type OID as text, not
        /// to a file name. There is no catch, so open and read errors reach the caller, and only
        /// disposal of the message is guaranteed.
        /// </summary>
        public OriginalSignedData GetSignedData(Stream sourceCMSStream, Int32 signatureIndex = 0)
        {
            OriginalSignedData odata = new OriginalSignedData();
            SBCMS.TElSignedCMSMessage cms = null;
            Byte[] nData = null;
            try
            {
                cms = new SBCMS.TElSignedCMSMessage();
                GSecServiceCommon.SetSBBLicenseKey(cms);
                cms.Open(sourceCMSStream, null, 0, 0);
                // The whole content is read into one array sized from Content.Size, so memory use
                // grows with the size of the signed data.
                nData = new Byte[cms.Content.Size];
                cms.Content.Read(ref nData, 0, (int)cms.Content.Size, 0);
                SBCMS.TElCMSSignature signature = cms.get_Signatures(signatureIndex);

                String dummy1 = SBStrUtils.__Global.OIDToStr(signature.ContentType);
                String dummy2 = SBBufferUtils.__Global.BinaryToString(signature.ContentIdentifier);
                String dummy3 = SBStrUtils.__Global.OIDToStr(signature.ContentHints.ContentType);
                String dummy4 = signature.ContentHints.ContentDescription;
                String dummy5 = SBStrUtils.__Global.OIDToStr(signature.ContentReference.ContentType);
                String dummy6 = SBBufferUtils.__Global.BinaryToString(signature.ContentReference.ContentIdentifier);

                odata.Data = nData;
                odata.Filename = SBStrUtils.__Global.OIDToStr(cms.ContentType);
            }
            finally
            {
                if (cms != null)
                    cms.Dispose();
            }
            return odata;
        }

        /// <summary>
        /// Signs a hash that has already been computed, using the RSA key material of SigningCert.
        /// InputIsHash stops the input from being hashed again, and UseAlgorithmPrefix wraps it
        /// with the hash algorithm identifier before signing. The first SignDetached call, with a
        /// null buffer, only reports the needed length in siglen. The second call fills a buffer of
        /// that size, and CloneArray trims it to the length actually written.
        /// </summary>
        public void RemoteSignHAsh(Byte[] Hash, ref Byte[] SignedHash, GCertificate SigningCert, GHashAlgEnum HashAlgorithm)
        {
            TElRSAPublicKeyCrypto rsaPk = new TElRSAPublicKeyCrypto();
            rsaPk.KeyMaterial = SigningCert.SBBCert.KeyMaterial;
            rsaPk.InputIsHash = true;
            rsaPk.UseAlgorithmPrefix = true;
            // The enum value is used as the library's algorithm number and must match the
            // algorithm that produced Hash.
            rsaPk.HashAlgorithm = (int)HashAlgorithm;
            SignedHash = null;
            int siglen=0;
            rsaPk.SignDetached(Hash, 0, Hash.Length, ref SignedHash, 0, ref siglen);
            SignedHash = new Byte[siglen];
            rsaPk.SignDetached(Hash, 0, Hash.Length, ref SignedHash, 0, ref siglen);
            SignedHash = SBBufferUtils.__Global.CloneArray(SignedHash, 0, siglen);
        }

        /// <summary>
        /// First phase of distributed signing. A processor in remote signing mode builds the
        /// extended BES attributes with the chain, and InitiateAsyncSign then produces a
        /// TElDCAsyncState. That state is serialized into stream with the XML encoding, and it is
        /// the input that SignPreparedData consumes.
        /// </summary>
        private void PrepareForDistributedSign(TElX509Certificate signingCert, TElCMSSignature signature,
            int digestAlgorithm, ref MemoryStream stream)
        {
            TElDCParameters param = new TElDCParameters
            {
                AsyncSignMethod = TSBDCAsyncSignMethod.asmPKCS7
            };
            // Requests are not authenticated, matching the flag that FinishDistributedSignature
            // clears on the default request factory.
            param.SecurityParameters.UseAuthenticatedRequests = false;

            TElCustomCertStorage chain = new TElMemoryCertStorage();
            GSecServiceCommon.SetSBBLicenseKey(chain);
            if (signingCert != null)
            {
                // The chain is loaded from GCertStore for the signing certificate. With a null
                // certificate the storage stays empty.
                List<GCertificate> loadChain = new GCertStore().GetCertChain(new GCertificate(signingCert), true);
                foreach (GCertificate cert in loadChain)
                {
                    chain.Add(cert.SBBCert, true);
                }
            }

            TElCAdESSignatureProcessor processor = new TElCAdESSignatureProcessor(signature);
            processor.RemoteSigningMode = true;
            // OnBeforeSign sets SigningOptions again to GetSigningOptions, so the signature
            // carries the same options value as in AddSignatureToCms at the moment it is signed.
            processor.OnBeforeSign += Processor_OnBeforeSign;
            GSecServiceCommon.SetSBBLicenseKey(processor);
            processor.CreateExtendedBES(
                signingCert,
                chain,
                SBConstants.__Global.SB_OID_PKCS7_DATA
            );

            TElDCAsyncState result = null;
            // result is filled by this call. After it is saved the state is disposed, and the
            // MemoryStream is left positioned at its end, so a reader must rewind it first.
            signature.InitiateAsyncSign(signingCert, chain, param, ref result);

            result.SaveToStream(stream, SBDCXMLEnc.__Global.DCXMLEncoding());
            result.Dispose();
        }

        /// <summary>
        /// Server side of distributed signing, with no instance state. It reads the async state
        /// from InStream, lets the X.509 handler sign it with the certificates in SigningCertChain,
        /// and writes the response state to OutStream, using the XML encoding for both.
        /// </summary>
        public static void SignPreparedData(Stream InStream, Stream OutStream, GCertificate[] SigningCertChain)
        {
            using (TElDCStandardServer server = new TElDCStandardServer())
            using (TElDCX509SignOperationHandler handler = new TElDCX509SignOperationHandler())
            {
                TElMemoryCertStorage storage = new TElMemoryCertStorage();
                GSecServiceCommon.SetSBBLicenseKey(storage);
                foreach (GCertificate cert in SigningCertChain)
                {

                    storage.Add(cert.SBBCert, true);
                }

                handler.CertStorage = storage;
                server.AddOperationHandler(handler);

                server.Process(InStream, OutStream, SBDCXMLEnc.__Global.DCXMLEncoding(), SBDCXMLEnc.__Global.DCXMLEncoding());
            }
        }

        /// <summary>
        /// Completion phase. changedFileToSign is the CMS saved in the prepare phase, and
        /// signeddata is the state returned by SignPreparedData. For an original name ending in
        /// .p7m, the completed signature is copied into the original CMS and returned in
        /// signedFile, and the method returns null. Otherwise, when detached is true the CMS bytes
        /// are returned and signedFile stays null; when it is false signedFile receives the CMS and
        /// the method returns null.
        /// </summary>
        public Byte[] FinishDistributedSignature(Stream signeddata, Stream changedFileToSign, Stream originalFileToSign,
            String originalFilename, GHashAlgEnum HashAlgorithm, GTimeStampInfo TSInfo, out Stream signedFile, bool detached = false)
        {
            MemoryStream detachedCms = null;
            signedFile = null;
            try
            {
                // Changes the process-wide default request factory, so every later DC request
                // inherits unauthenticated requests.
                SBDCDef.__Global.DefaultDCRequestFactory().DefaultParameters.SecurityParameters.UseAuthenticatedRequests = false;
                using (TElSignedCMSMessage cms = new SBCMS.TElSignedCMSMessage())
                {
                    GSecServiceCommon.SetSBBLicenseKey(cms);
                    cms.Open(changedFileToSign, null, 0, 0);
                    // The prepare phase added its signature after any existing ones, so
                    // SignatureCount - 1 selects it.
                    using (SBCMS.TElCMSSignature signature = cms.get_Signatures(cms.SignatureCount - 1))
                    {
                        using (TElDCAsyncState result = new TElDCAsyncState())
                        {
                            result.LoadFromStream(signeddata, SBDCXMLEnc.__Global.DCXMLEncoding());

                            signature.CompleteAsyncSign(result);
                            // Set after completion and before the save, so it decides whether the
                            // content is written when cms is saved below.
                            cms.Detached = detached;

                            if (TSInfo != null)
                            {
                                using (TElCAdESSignatureProcessor processor = new TElCAdESSignatureProcessor(signature))
                                {
                                    processor.OnBeforeSign += Processor_OnBeforeSign;
                                    GSecServiceCommon.SetSBBLicenseKey(processor);

                                    // Same TSP choice order as SignNewCMS, but no OnTSPError
                                    // handler is attached, so a timestamp failure reaches the
                                    // caller as the library's own exception.
                                    if (TSInfo.UseAIB)
                                    {
                                        TSInfo.HashAlg = HashAlgorithm;
                                        processor.UpgradeToT(new GHttpTspClient(TSInfo, GetAIBTimestampMethod, HashAlgorithm));
                                    }
                                    else if (TSInfo.PreparedForOnlineTS)
                                    {
                                        processor.UpgradeToT(new GTStamp().CreateHttpTSClient(TSInfo, HashAlgorithm));
                                    }
                                    else if (TSInfo.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal && TSInfo.GetTS != null)
                                    {
                                        processor.UpgradeToT(new GHttpTspClient(TSInfo, TSInfo.GetTS, HashAlgorithm));
                                    }
                                }
                            }
                        }

                        // originalFilename must not be null. For example, "a.pdf.p7m" yields
                        // ".p7m", then "p7m", then "P7M", which matches; "a.pdf" yields "PDF",
                        // which does not.
                        if (Path.GetExtension(originalFilename).TrimStart(new char[] { '.' }).ToUpper() == "P7M")
                        {
                            using (TElSignedCMSMessage origFileCms = new TElSignedCMSMessage())
                            {
                                GSecServiceCommon.SetSBBLicenseKey(origFileCms);
                                origFileCms.Open(originalFileToSign, null, 0, 0);
                                Int32 sigindex = origFileCms.AddSignature();
                                // Assign copies the completed signature into the newly appended
                                // slot, so the original file keeps its existing signatures and
                                // gains this one. The detached flag is not applied on this path.
                                origFileCms.get_Signatures(sigindex).Assign(cms.get_Signatures(cms.SignatureCount - 1));
                                signedFile = new MemoryStream();
                                origFileCms.Save(signedFile);
                            }
                        }
                        else
                        {
                            if (detached)
                            {
                                detachedCms = new MemoryStream();
                                cms.Save(detachedCms);
                            }
                            else
                            {
                                signedFile = new MemoryStream();
                                cms.Save(signedFile);
                            }
                        }
                    }
                }

                // Only the detached, non-P7M path fills detachedCms. Its bytes are copied out
                // before the finally block disposes the stream.
                if (detachedCms == null)
                    return null;
                return GIOSupport.StreamToBytes(detachedCms);

            }
            finally
            {
                if (detachedCms != null)
                {
                    detachedCms.Close();
                    detachedCms.Dispose();
                    detachedCms = null;
                }
            }
        }

        /// <summary>
        /// CreateNew and Content.Init both read sourceData from offset 0 to its full Length, so the
        /// stream must be seekable. It is rewound before each of the two reads.
        /// </summary>
        TElSignedCMSMessage CreateCmsMessage(Stream sourceData, bool detached)
        {
            TElSignedCMSMessage result = new TElSignedCMSMessage();
            result.Detached = detached;
            sourceData.Seek(0, SeekOrigin.Begin);
            result.CreateNew(sourceData, 0, sourceData.Length);
            sourceData.Seek(0, SeekOrigin.Begin);
            result.Content.Init(sourceData, 0, sourceData.Length);
            return result;
        }

        /// <summary>
        /// In prepare-only mode the saved CMS goes to the result, and the state from
        /// PrepareForDistributedSign goes to preparedData. Otherwise the message is fully signed
        /// and preparedData is null. The returned stream is left at the end position set by the
        /// save, and the message, signature and processor are disposed only after that save.
        /// </summary>
        private Stream SignNewCMSPrivate(Stream sourceData, out Stream preparedData, TElX509Certificate SigningCert,
            TElHTTPTSPClient tspClient, int DigestAlgorithm, GCAdES.RemoteSignEvent aRemoteSignEvent, 
            bool onlyPrepare, bool detached)
        {

            MemoryStream prepData = new MemoryStream();
            MemoryStream result = new MemoryStream();
            int sigindex = -1;
            TElSignedCMSMessage cms = null;
            TElCMSSignature sig = null;
            TElCAdESSignatureProcessor processor = null;
            try
            {
                cms = CreateCmsMessage(sourceData, detached);
                if (onlyPrepare)
                {
                    sig = AddSignatureToCms(cms, DigestAlgorithm, out sigindex); 
                    PrepareForDistributedSign(SigningCert, sig, DigestAlgorithm, ref prepData);
                    cms.Save(result);
                }
                else
                {
                    // Setting this to null gives the caller a null preparedData, which marks the
                    // full-sign path.
                    prepData = null;
                    sigindex = AddSignAndTimestamp(cms, result, SigningCert, tspClient, DigestAlgorithm, aRemoteSignEvent, out sig, out processor);
                }
            }
            finally
            {
                if (cms != null)
                    cms.Dispose();
                if (sig != null)
                    sig.Dispose();
                if (processor != null)
                    processor.Dispose();
            }
            preparedData = prepData;
            return result;
        }

        /// <summary>
        /// Appends a signature and sets its fields. The fingerprint algorithm always equals the
        /// digest algorithm. SigningTime is the local clock at this call in UTC, so in the
        /// two-phase flow it records the time of preparation, not of completion.
        /// </summary>
        private TElCMSSignature AddSignatureToCms(TElSignedCMSMessage cms, int DigestAlgorithm, out int signatureIndex)
        {
            signatureIndex = cms.AddSignature();
            TElCMSSignature result = cms.get_Signatures(signatureIndex);
            result.SigningOptions = GetSigningOptions();
            result.ContentType = SBConstants.__Global.SB_OID_PKCS7_DATA;
            result.DigestAlgorithm = (int)DigestAlgorithm;
            result.FingerprintAlgorithm = result.DigestAlgorithm;
            result.SigningTime = DateTime.Now.ToUniversalTime();
            return result;
        }

        /// <summary>
        /// The full-sign path appends a parallel signature to the opened message. The prepare path
        /// builds a new CMS from the content alone, so the saved result holds only the new
        /// signature, and signatureIndex refers to that new message. FinishDistributedSignature
        /// puts the signature back into the original CMS through its P7M branch.
        /// </summary>
        private Stream SignExistingCMSPrivate(Stream sourceCMS, out Stream preparedData, out int signatureIndex,
            TElX509Certificate SigningCert, TElHTTPTSPClient tspClient, int DigestAlgorithm, GCAdES.RemoteSignEvent aRemoteSignEvent, 
            bool onlyPrepare)
        {
            preparedData = null;
            signatureIndex = -1;
            TElSignedCMSMessage cms = null;
            TElCMSSignature sig = null;
            TElCAdESSignatureProcessor processor = null;
            MemoryStream prepData = new MemoryStream();
            MemoryStream result = new MemoryStream();
            try
            {
                cms = new TElSignedCMSMessage();
                cms.Open(sourceCMS, null, 0, 0);
                if (onlyPrepare)
                {
                    // na nejaky duvod nejde v dalsi fazi sign predat nactene cms je treba ho vytvorit nove pro soucasny soubor
                    Byte[] dbytes = new Byte[cms.Content.Size];
                    cms.Content.Read(ref dbytes, 0, (int)cms.Content.Size, 0);
                    using (Stream cmsSourceData = GIOSupport.BytesToStream(dbytes))
                    {

                        TElSignedCMSMessage cms_tmp = CreateCmsMessage(cmsSourceData, false); // detached neda se nastavit pri extbes
                        sig = AddSignatureToCms(cms_tmp, DigestAlgorithm, out signatureIndex);
                        PrepareForDistributedSign(SigningCert, sig, DigestAlgorithm, ref prepData);
                        cms_tmp.Save(result);
                    }
                }
                else
                {
                    prepData = null;
                    signatureIndex = AddSignAndTimestamp(cms, result, SigningCert, tspClient, DigestAlgorithm, aRemoteSignEvent, out sig, out processor);
                }
            }
            finally
            {
                if (cms != null)
                    cms.Dispose();
                if (sig != null)
                    sig.Dispose();
                if (processor != null)
                    processor.Dispose();
            }

            // prepData is null only on the full-sign path, where preparedData therefore stays
            // null.
            if (prepData != null)
                preparedData = prepData;
            return result;
        }

        /// <summary>
        /// Appends a signature, and when a delegate is given, lets OnRemoteSign supply the
        /// signature value for the hash; RemoteSignHAsh has the matching parameters. It then builds
        /// the extended BES with a v2 signing-certificate reference and, if a TSP client is given,
        /// upgrades to T before saving. The save has to come after UpgradeToT for the timestamp to
        /// be written. sig and processor are handed out so the caller can dispose them.
        /// </summary>
        private int AddSignAndTimestamp(TElSignedCMSMessage cms, Stream cmsOutputStream, TElX509Certificate SigningCert,
            TElHTTPTSPClient tspClient, int DigestAlgorithm, GCAdES.RemoteSignEvent aRemoteSignEvent, out TElCMSSignature sig, out TElCAdESSignatureProcessor processor)
        {
            int sigindex;
            sig = AddSignatureToCms(cms, DigestAlgorithm, out sigindex);
            processor = new TElCAdESSignatureProcessor(sig);
            if (aRemoteSignEvent != null)
            {
                processor.RemoteSigningMode = true;
                processor.OnRemoteSign += aRemoteSignEvent.Invoke;
            }
            processor.OnBeforeSign += Processor_OnBeforeSign;
            processor.AddReferenceToSigningCert = true;
            processor.ForceSigningCertificateV2 = true;
            processor.CreateExtendedBES(SigningCert);

            if (tspClient != null)
            {
                processor.UpgradeToT(tspClient);
            }

            cms.Save(cmsOutputStream);

            return sigindex;
        }

        private void Processor_OnBeforeSign(object Sender, TElCMSSignature Signature, TElX509Certificate Cert, TElCustomCertStorage Chain)
        {
            Signature.SigningOptions = GetSigningOptions();
        }

        /// <summary>
        /// A fixed value shared by AddSignatureToCms and Processor_OnBeforeSign, so both places
        /// always set the same options.
        /// </summary>
        internal static Int32 GetSigningOptions()
        {
            return 183;
        }

        /// <summary>
        /// Returns null, not an empty array, for a null or empty storage. Each CRL is copied into a
        /// GCRL from its binary form.
        /// </summary>
        internal static GCRL[] GetCrls(TElMemoryCRLStorage crlStorage)
        {
            if (crlStorage == null || crlStorage.Count == 0)
                return null;

            List<GCRL> crls = new List<GCRL>();

            for (int i = 0; i < crlStorage.Count; i++)
            {
                crls.Add(new GCRL(crlStorage.get_CRLs(i).CRLBinary, null));
            }

            return crls.ToArray();
        }

        /// <summary>
        /// Same contract as GetCrls: null for a null or empty storage, otherwise one GOCSP per
        /// stored response, in storage order.
        /// </summary>
        internal static GOCSP[] GetOcspResponses(TElOCSPResponseStorage ocspStorage)
        {
            if ((ocspStorage == null) || (ocspStorage.Count == 0))
                return null;

            List<GOCSP> ocsps = new List<GOCSP>();

            for (int i = 0; i < ocspStorage.Count; i++)
            {
                ocsps.Add(new GOCSP(ocspStorage.get_Responses(i)));
            }

            return ocsps.ToArray();
        }


        /// <summary>
        /// Rewinds and opens the message, then takes the signature's certificates from
        /// GCMSSignature together with the CRLs and OCSP responses already in the message. GPAdESNT
        /// uses these to fetch revocation data for the signature's SigningTime. The result is
        /// embedded with no TSP client, and the saved message is returned in a new MemoryStream
        /// positioned at its end.
        /// </summary>
        public Stream AutoCompleteRevocationInfoToSignature(Stream cmsMessage, int signatureIndex, bool DisableValidation,
            string DecriptionPass, GCertificate DecriptCert,  GPAdESNT.RevocInfoDownloadMethodEnum RevMeth, GCertificate cacert,
            String[] OcspUrlS, bool allowInfoValidInCrucialTime, bool sbbDnsEnabled)
        {

            cmsMessage.Seek(0, SeekOrigin.Begin);
            SBCMS.TElSignedCMSMessage cms = new SBCMS.TElSignedCMSMessage();
            cms.Open(cmsMessage, null, 0, 0);

            SBCMS.TElCMSSignature signature = cms.get_Signatures(signatureIndex);
            GCMSSignature cmsSignature = new GCMSSignature(signature, Logger);
            List<GCertificateInfoDTO> certs = new List<GCertificateInfoDTO>();
            foreach (GCertificateInfoDTO cert in cmsSignature.Certificates)
            {
                certs.Add(cert);
            }

            GCRL[] crls = GetCrls(cms.CRLs);
            GOCSP[] ocsps = GetOcspResponses(cms.OCSPResponses);

            GPAdESNT gPAdESNT = new GPAdESNT(GetCertificateStore());

            gPAdESNT.DownloadRevocationInfo(certs.ToArray(), signature.SigningTime,
                RevMeth, OcspUrlS, crls, ocsps, allowInfoValidInCrucialTime, sbbDnsEnabled, out var aCRLs, out var aOCSPs);

            // A chain that cannot be completed adds nothing; the caller checks the revocation data
            // of each signature afterwards and goes on with the next one.
            AddRevocationInfoPrivate(cms, signature, certs.ToArray(), aCRLs.ToArray(), aOCSPs.ToArray(), null, out _);

            MemoryStream ms = new MemoryStream();
            cms.Save(ms);
            return ms;
        }

        /// <summary>
        /// Returns false with completeError, and leaves the signature unchanged, when the chain
        /// cannot be completed. Otherwise it fills the certificate, CRL and OCSP stores, adds them
        /// as complete validation data, and upgrades the signature to XL with tspClient. The stores
        /// are disposed in finally, only after the upgrade has run.
        /// </summary>
        private bool AddRevocationInfoPrivate(TElSignedCMSMessage cms, TElCMSSignature signature, 
            GCertificateInfoDTO[] CertChain, GCRL[] CRLSet, GOCSP[] OcspSet, TElHTTPTSPClient tspClient, out string completeError)
        {
            TElCustomCertStorage certStorage = null;
            TElMemoryCRLStorage memCrlStorage = null;
            TElCAdESSignatureProcessor processor = null;
            try
            {
                GCertificateChain chain = GCertificateChain.Load(CertChain);
                if(chain.TryCompleteChain(out completeError))  
                {
                    certStorage = new TElMemoryCertStorage();
                    var certificates = chain.GetSortedChain(false); // nemam poradi testovat u pades, protoze teprve setridim certifikaty podle jmeno
                    foreach (GCertificate certificate in certificates)
                    {
                        certStorage.Add(certificate.SBBCert, false);
                    }

                    memCrlStorage = new TElMemoryCRLStorage();
                    if (CRLSet != null)
                    {
                        foreach (GCRL crl in CRLSet)
                        {
                            memCrlStorage.Add(crl.GetSbbCrl(true));
                        }
                    }

                    ArrayList SbbOcsps = new ArrayList();
                    if (OcspSet != null)
                    {
                        foreach (GOCSP ocsp in OcspSet)
                        {
                            SbbOcsps.Add(ocsp.GetSbbResponse());
                        }
                    }

                    signature.AddCompleteValidationData(certStorage, memCrlStorage, SbbOcsps, false);
                    processor = new TElCAdESSignatureProcessor(signature);
                    processor.UpgradeToXL(tspClient);
                    return true;
                }
                return false;
            }
            finally
            {
                if (processor != null)
                    processor.Dispose();
                if (memCrlStorage != null)
                    memCrlStorage.Dispose();
                if (certStorage != null)
                    certStorage.Dispose();
            }
        }

        /// <summary>
        /// Any exception, including a stream that is not a CMS, yields 0.
        /// </summary>
        private Int32 SignatureCountPrivate(Stream sourceStream)
        {
            int sc = 0;
            SBCMS.TElSignedCMSMessage signature = null;
            try
            {
                signature = new SBCMS.TElSignedCMSMessage();
                signature.Open(sourceStream, null, 0, 0);
                sc = signature.SignatureCount;
            }
            catch
            {
                sc = 0;
            }
            finally
            {
                if (signature != null)
                    signature.Dispose();
            }
            return sc;
        }

        /// <summary>
        /// The result is valid only for esvValid, and the library's LastValidatorReason is recorded
        /// alongside it. An exception is added to info as error text instead of propagating, so
        /// GetAllSignInfo goes on with the next signature.
        /// </summary>
        private void ValidateOneSignature(ref GCAdESSignInfo info, SBCMS.TElCMSSignature sig)
        {
            SBCAdES.TElCAdESSignatureProcessor proc = null;
            try
            {
                proc = new SBCAdES.TElCAdESSignatureProcessor(sig);
                // Validation is done as of the signature's own SigningTime, offline, without
                // revocation checks and ignoring chain errors, with no deep timestamp or
                // countersignature validation.
                proc.ValidationMoment = sig.SigningTime;
                proc.ForceCompleteChainValidation = false;
                proc.ForceSigningCertificateV2 = false;
                proc.IgnoreChainValidationErrors = true;
                proc.PerformRevocationCheck = false;
                proc.OfflineMode = true;
                proc.DeepTimestampValidation = false;
                proc.DeepCountersignatureValidation = false;
                proc.ReportInvalidTimestamps = false;
                SBCAdES.TSBCAdESSignatureValidity Validity = proc.Validate(); 

                info.AddSignInfo(sig, (Validity == TSBCAdESSignatureValidity.esvValid), sig.LastValidatorReason);
            }
            catch (Exception ex)
            {
                info.AddError(ex.Message);
            }
            finally
            {
                proc.Dispose();
            }
        }

        /// <summary>
        /// Receives the hash to sign and must set SignedHash to the signature value; RemoteSignHAsh
        /// has this shape.
        /// </summary>
        public delegate void RemoteSignEvent(Object Sender, Byte[] Hash, ref Byte[] SignedHash);

    }
}
