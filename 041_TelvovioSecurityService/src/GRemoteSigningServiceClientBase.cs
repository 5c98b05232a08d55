/*
 * Drives remote signing of PDF, CAdES/P7S and XAdES documents, either in one pass or as a two-step
 * distributed transaction. In one pass, SignFile opens the document and lets the format library
 * compute each hash, which is routed to OnRemoteSign. Subclasses implement OnRemoteSign against a
 * signing service. In the distributed flow, AddFileToTransaction prepares the document and stores
 * the prepared data in a transaction that GSigningTransactionManager persists. Later, SignFile or
 * CompleteTransactionFileSignature signs that stored data and finishes the signature. Whether the
 * config carries a transaction id decides which path runs, and timestamp types or types the switch
 * does not handle go to the subclass's Sign_SendWholeFile.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;
using System;
using System.Security;
using System.Security.Cryptography;
using System.Windows;


namespace Telvovio.Security.Service
{
    /// <summary>
    /// Base for remote signing clients: subclasses supply the service calls through the three
    /// abstract members, while the shared signing and transaction logic lives here.
    /// </summary>
    public abstract class GRemoteSigningServiceClientBase : GCertStoreBasedObject
    {

        #region Private fields

        /// <summary>
        /// Set at construction and used by the public SignFile and SignPreparedData, whereas the
        /// transaction branches of SignFile always pass false to SignPreparedData.
        /// </summary>
        private bool ExternalHashCalculation;

        #endregion

        #region Public fields

        /// <summary>
        /// When a subclass sets this, SignFile and CompleteTransactionFileSignature register it on
        /// the config's TimestampConfig so that timestamp retrieval is routed through it.
        /// </summary>
        protected GHttpTspClient.GetTSDelegate ExternalTimestampDelegate;

        #endregion

        #region Public methods

        /// <summary>
        /// Fallback for timestamp signature types and any type the switch in SignFile does not
        /// handle; the subclass produces the result and fills the three out values itself.
        /// </summary>
        public abstract byte[] Sign_SendWholeFile(IGSignCreateConfig signConfig, out string signedFileExtension, out byte[] externalSignature, out byte[] externalTimestamp);

        /// <summary>
        /// Called for each hash the signing code needs signed; the implementation must write the
        /// signature into signedHash. timeoutMs is already in milliseconds, and every caller in
        /// this class passes an empty operationId.
        /// </summary>
        protected abstract void OnRemoteSign(string filename, byte[] hash, ref byte[] signedHash, int hashAlg, int timeoutMs, GCertificateInfoDTO certificateInfo, string pin, string transactionId, string operationId);

        /// <summary>
        /// Subclass hook that opens a service-side transaction for transId within timeoutMs.
        /// </summary>
        public abstract string StartTransaction(string transId, int timeoutMs, GCertificateInfoDTO certInfo);

        #endregion

        public GRemoteSigningServiceClientBase(Telvovio.DocConv.Common.IGDocConvLog logger, bool externalHashCalculation) : base(null, logger)
        {
            this.ExternalHashCalculation = externalHashCalculation;
        }

        /// <summary>
        /// Adapts the config to the delegate signature and always passes an empty operation id. The
        /// timeout is converted from seconds to milliseconds (×1000).
        /// </summary>
        private void CallRemoteSignDelegate(GPdfSignSupport.OnRemoteSignDelegate remoteSignDelegate, IGSignCreateConfig signConfig, byte[] hash, ref byte[] signedHash)
        {
            // Example: SgnWebServiceTimeout 30 becomes 30000 ms. KeyExchange is passed unchanged
            // here, while the one-pass PDF path decodes it with GWin32.FromGinisCoverString before
            // use.
            remoteSignDelegate(signConfig.GetFileToSign().FileName, hash, ref signedHash, (int)signConfig.SgnHash, signConfig.SgnWebServiceTimeout * 1000, signConfig.SigningCertificateInfo, signConfig.KeyExchange, signConfig.TransactionId, "");
        }

        /// <summary>
        /// One-pass entry point: binds the abstract OnRemoteSign as the sign delegate and uses the
        /// constructor's hash setting, so subclasses only need to implement OnRemoteSign.
        /// </summary>
        public byte[] SignFile(IGSignCreateConfig signConfig, out string signedFileExtension, out byte[] externalSignature, out byte[] externalTimestamp)
        {
            return SignFile(signConfig, new GPdfSignSupport.OnRemoteSignDelegate(OnRemoteSign), ExternalHashCalculation, out signedFileExtension, out externalSignature, out externalTimestamp);
        }

        /// <summary>
        /// The result depends on the path taken. It is the signed document bytes, or null when the
        /// signature leaves through externalSignature (P7S) or when data goes back to the client in
        /// the distributed flow. Subclasses can pass a different delegate and hash setting through
        /// this overload.
        /// </summary>
        protected byte[] SignFile(IGSignCreateConfig signConfig, GPdfSignSupport.OnRemoteSignDelegate remoteSignDelegate, bool externalHashCalculation, out string signedFileExtension, out byte[] externalSignature, out byte[] externalTimestamp)
        {
            // The external timestamp source is installed before any branch runs, because the
            // branches below may request a timestamp through TimestampConfig.
            if (signConfig.TimestampConfig != null && ExternalTimestampDelegate != null)
            {
                signConfig.TimestampConfig.SetupGetTSExternal(ExternalTimestampDelegate);
            }


            // Defaults for the early return below; each case in the switch overwrites them.
            signedFileExtension = "";
            externalSignature = null;
            externalTimestamp = null;

            // All distributed operations must be now returned to client transaction ends.
            if (!signConfig.TransactionId.IsNullOrEmpty())
            {
                // GetTransactionFile returns null when the transaction is missing, so a missing
                // transaction and a missing file both end in this GException.
                var transFile = GetTransactionFile(signConfig.TransactionId, signConfig.FileId);
                if (transFile == null)
                {
                    throw new GException(29500169, 29550185);
                }
                // A transaction file with neither a disk path nor in-memory data means only
                // prepared data exists. The hash is signed now, the signed prepared data and the
                // raw signed hash are stored on the config for the caller, and null is returned
                // without building a document. Otherwise execution continues into the switch,
                // which finishes the signature from the stored file.
                if (!transFile.IsFromFile() && transFile.FileData == null)
                {
                    // To avoid user timeout, the "distributed signature" will be realized by returning data to signing on client and a web service must be blocked until the client finish signature
                    signConfig.DistributivelySignedPreparedData = GDistributedCryptography.SignPreparedData(preparedData: transFile.AsyncState, certs: new GCertificate[] { new GCertificate(signConfig.SigningCertificateInfo) }, signFunction: (object Sender, byte[] Hash, ref byte[] SignedHash) =>
                    {
                        CallRemoteSignDelegate(remoteSignDelegate, signConfig, Hash, ref SignedHash);
                        // Captured inside the callback because the signed hash is only available
                        // there.
                        signConfig.DistributivelySignedHash = SignedHash;
                    }, externalHashCalculation: false);

                    return null; // Return to client
                }
            }


            // Each handled case returns from inside its block, so only the timestamp types and
            // unlisted types leave the switch.
            switch (signConfig.SignatureType)
            {
                // Long Term Validation (LTV) signature
                case SignatureType.PAdES_Timestamp:
                // Both timestamp types break out to Sign_SendWholeFile below.
                case SignatureType.CAdES_Timestamp:
                    break;
                // Basic signature
                case SignatureType.PDF_Simple:
                case SignatureType.PAdES_Basic:
                case SignatureType.PAdES_Enhanced:
                    {
                        signedFileExtension = ".pdf";
                        externalSignature = null;
                        externalTimestamp = null;

                        // Without a transaction, the PDF is signed in the cached stream:
                        // AddPdfSignature calls the remote delegate for the hash, and the same
                        // stream is then read out as the result.
                        if (signConfig.TransactionId.IsNullOrEmpty())
                        {


                            using (GCachedFileStreamer fileStreamer = new GCachedFileStreamer(signConfig.GetFileToSign()))
                            {
                                Logger.WriteLn("Opening TElPDFDocument document");

                                using (var pdfDocument = new GTElPDFDocument(fileStreamer.Stream, Logger))
                                {
                                    Logger.WriteLn("Adding signature to document");

                                    // The timeout is converted to milliseconds (30 s becomes
                                    // 30000) and operationId is empty, matching
                                    // CallRemoteSignDelegate.
                                    GPdfSignSupport.AddPdfSignature(filename: signConfig.GetFileToSign().FileName, currentDocument: pdfDocument.PdfDocument, certificate: signConfig.SigningCertificateInfo, signingTime: signConfig.SigningTime, hashAlg: signConfig.SgnHash, tsConfig: signConfig.TimestampConfig, visualSignConfig: signConfig.VisualSignConfig, visualSignText: signConfig.VisualSignText, signReason: signConfig.SignReason, signatureName: signConfig.SignatureName, isFiction: signConfig.IsFiction, authorName: signConfig.AuthorName, timeoutMs: signConfig.SgnWebServiceTimeout * 1000, pin: GWin32.FromGinisCoverString(signConfig.KeyExchange), remoteSignDel: remoteSignDelegate, transactionId: signConfig.TransactionId, operationId: "", logger: Logger, externalHashCalculation: externalHashCalculation);
                                    return GIOSupport.StreamToBytes(fileStreamer.Stream);
                                }
                            }
                        }
                        else
                        {
                            // The check before the switch has already thrown if this lookup
                            // returns null for the same ids.
                            var transFile = GetTransactionFile(signConfig.TransactionId, signConfig.FileId);
                            // The lehgth of data to signing must be equal as that data for prepare signing otherwise the signature will be bad when data are padded in calculate before signing sign function.
                            // Therefore we sign original prepared data
                            var signedData = GDistributedCryptography.SignPreparedData(preparedData: transFile.AsyncState, certs: new GCertificate[] { new GCertificate(signConfig.SigningCertificateInfo) }, signFunction: (object Sender, byte[] Hash, ref byte[] SignedHash) =>
                            {
                                CallRemoteSignDelegate(remoteSignDelegate, signConfig, Hash, ref SignedHash);
                            }, externalHashCalculation: false
                            );

                            using (var pdfSign = new GPdfSignSupport(null, Logger))
                            {

                                using (var fileStreamer = new GCachedFileStreamer(transFile))
                                {
                                    using (var stream = signedData.BytesToStream())
                                    {
                                        // Writes the signature into the stored document's stream,
                                        // which is then returned as the signed PDF.
                                        pdfSign.FinishDistributedSignature(stream, fileStreamer.Stream, true, signConfig.SgnHash, signConfig.TimestampConfig, 2, 2000);
                                        this.WriteLn("** Distributed signature finished succesfully **");
                                    }
                                    return GIOSupport.StreamToBytes(fileStreamer.Stream);
                                }
                            }

                        }
                    }

                case SignatureType.CAdES:
                case SignatureType.P7S:
                    {
                        // P7S produces a detached signature and P7M an enveloping one; these
                        // extension values carry no leading dot, unlike ".pdf" above.
                        signedFileExtension = (signConfig.SignatureType == SignatureType.P7S) ? ("P7S") : ("P7M");
                        externalSignature = null;
                        externalTimestamp = null;
                        // In the distributed flow, the signed prepared data is handed to
                        // FinishDistributedSignature as the manifest stream.
                        if (!signConfig.TransactionId.IsNullOrEmpty())
                        {
                            var transFile = GetTransactionFile(signConfig.TransactionId, signConfig.FileId);
                            // The lehgth of data to signing must be equal as that data for prepare signing otherwise the signature will be bad when data are padded in calculate before signing sign function.
                            // Therefore we sign original prepared data
                            var signedData = GDistributedCryptography.SignPreparedData(preparedData: transFile.AsyncState, certs: new GCertificate[] { new GCertificate(signConfig.SigningCertificateInfo) }, signFunction: (object Sender, byte[] Hash, ref byte[] SignedHash) =>
                            {
                                CallRemoteSignDelegate(remoteSignDelegate, signConfig, Hash, ref SignedHash);
                            }, externalHashCalculation: false
                            );

                            using (var cades = new GCAdES(null, Logger))
                            {

                                // Separate input and output streamers are opened over the same
                                // transaction file.
                                using (var inFileStreamer = new GCachedFileStreamer(transFile))
                                using (var manifestStream = signedData.BytesToStream())
                                using (var outFileStreamer = new GCachedFileStreamer(transFile))
                                {
                                    System.IO.Stream inFile = null;
                                    // For P7S the input stream is built from ExternalSignatureData
                                    // on the config instead of the stored file.
                                    if (signConfig.SignatureType == SignatureType.P7S)
                                    {
                                        inFile = signConfig.ExternalSignatureData.BytesToStream();
                                    }
                                    else
                                    {
                                        inFile = inFileStreamer.Stream;
                                    }


                                    {
                                        System.IO.Stream resultDoc;
                                        // The call's return value becomes externalSignature, and
                                        // the finished document comes back through resultDoc,
                                        // whose bytes are returned.
                                        externalSignature = cades.FinishDistributedSignature(manifestStream, inFile, outFileStreamer.Stream, signConfig.GetFileToSign().FileName, signConfig.SgnHash, signConfig.TimestampConfig, out resultDoc, false);
                                        this.WriteLn("** Distributed signature finished succesfully **");
                                        return GIOSupport.StreamToBytes(resultDoc);
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Without a transaction, a new CMS is built from the whole source
                            // file, with the remote delegate signing the computed hash; detached
                            // is set only for P7S.
                            using (GCachedFileStreamer fileStreamer = new GCachedFileStreamer(signConfig.GetFileToSign()))
                            {
                                using (var cades = new GCAdES(null, Logger) as GCAdES)
                                {

                                    System.IO.Stream outStream;

                                    // CMS signature
                                    outStream = cades.SignNewCMS(sourceData: fileStreamer.Stream, preparedData: out var resultSignatureOnly, SigningCert: new GCertificate(signConfig.SigningCertificateInfo), TSInfo: signConfig.TimestampConfig, HashAlgorithm: signConfig.SgnHash, aRemoteSignEvent: (object Sender, byte[] Hash, ref byte[] SignedHash) =>
                                    {
                                        CallRemoteSignDelegate(remoteSignDelegate, signConfig, Hash, ref SignedHash);
                                    }, onlyPrepare: false, detached: signConfig.SignatureType == SignatureType.P7S
                                    );


                                    this.WriteLn("** Generating CMS signature finished **");

                                    // For P7S the output holds only the detached signature, so it
                                    // leaves through externalSignature and the return value is
                                    // null; for P7M the output is the enveloping file itself.
                                    if (signConfig.SignatureType == SignatureType.P7S)
                                    {
                                        externalSignature = GIOSupport.StreamToBytes(outStream);
                                        return null;
                                    }
                                    else
                                    {
                                        return GIOSupport.StreamToBytes(outStream);
                                    }
                                }
                            }
                        }
                    }

                case SignatureType.XAdES:
                    {
                        // This extension also carries no leading dot.
                        signedFileExtension = "xml";
                        externalSignature = null;
                        externalTimestamp = null;
                        if (!signConfig.TransactionId.IsNullOrEmpty())
                        {
                            var transFile = GetTransactionFile(signConfig.TransactionId, signConfig.FileId);
                            // The lehgth of data to signing must be equal as that data for prepare signing otherwise the signature will be bad when data are padded in calculate before signing sign function.
                            // Therefore we sign original prepared data
                            var signedData = GDistributedCryptography.SignPreparedData(preparedData: transFile.AsyncState, certs: new GCertificate[] { new GCertificate(signConfig.SigningCertificateInfo) }, signFunction: (object Sender, byte[] Hash, ref byte[] SignedHash) =>
                            {
                                CallRemoteSignDelegate(remoteSignDelegate, signConfig, Hash, ref SignedHash);
                            }, externalHashCalculation: false
                            );

                            using (var xadesSign = new GXmlSignature(Logger) as GXmlSignature)
                            {
                                using (var fileStreamer = new GCachedFileStreamer(transFile))

                                using (var manifestStream = signedData.BytesToStream())
                                {
                                    // The signed prepared data is applied to the stored XML in the
                                    // streamer's stream, and that stream is returned.
                                    xadesSign.FinishDistributedSignature(manifestStream, fileStreamer.Stream, signConfig.TimestampConfig);
                                    this.WriteLn("** Distributed signature finished succesfully **");
                                    return GIOSupport.StreamToBytes(fileStreamer.Stream);
                                }
                            }
                        }
                        else
                        {
                            using (var xadesSign = new GXmlSignature(Logger) as GXmlSignature)
                            {


                                // The XML signer raises RemoteSignDelegate for each hash, and it
                                // is wired to the same remote delegate as the other formats.
                                xadesSign.RemoteSignDelegate += delegate (object Sender, byte[] Hash, ref byte[] SignedHash) { CallRemoteSignDelegate(remoteSignDelegate, signConfig, Hash, ref SignedHash); };

                                string tmpFile;
                                // The signer works on a file path: a file on disk is used at its
                                // own path, and otherwise its data is written to a new .xml temp
                                // file.
                                if (signConfig.GetFileToSign().IsFromFile())
                                { tmpFile = signConfig.GetFileToSign().FilePath; }
                                else
                                {
                                    using (var fileStreamer = new GCachedFileStreamer(signConfig.GetFileToSign()))
                                    {
                                        tmpFile = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), ".xml");
                                        signConfig.GetFileToSign().GetFileData().BytesToFile(tmpFile);
                                    }
                                }
                                // The first node of the document is the one signed. For example,
                                // prefix "ds" and name "Doc" give the XPath "//ds:Doc", and an
                                // empty prefix gives "//Doc"; the namespace definition is passed
                                // so that the prefix resolves.
                                GNSDef tNsDef = GXmlSignature.GetFirstNodeNsDef(tmpFile, out string tName);
                                GXmlRef tXmlRef = new GXmlRef(string.Format("//{0}{1}", String.IsNullOrEmpty(tNsDef.Prefix) ? "" : tNsDef.Prefix + ":", tName), new GNSDef[] { tNsDef });
                                GXmlSignProperties tXmlProperties = new GXmlSignProperties();
                                tXmlProperties.NodeToSign = tXmlRef;

                                byte[] ans;
                                // A timestamp is requested only when AddTimestamp is set and a
                                // TimestampConfig exists. The result is read back from tmpFile, so
                                // the path that was signed is the one whose bytes are returned.
                                xadesSign.Sign(tmpFile, new GCertificate(signConfig.SigningCertificateInfo), tXmlProperties, signConfig.SgnHash, signConfig.AddTimestamp && (signConfig.TimestampConfig != null) ? signConfig.TimestampConfig : null, false, out ans);
                                return GIOSupport.FileToBytes(tmpFile);
                            }
                        }
                    }
            }

            // Reached only for the timestamp types and for types no case handles; the subclass
            // replaces the out values set at the top.
            this.Logger.WriteLn("Adding signature to document");
            return Sign_SendWholeFile(signConfig, out signedFileExtension, out externalSignature, out externalTimestamp);

        }


        /// <summary>
        /// Signs already prepared data by sending its hash to OnRemoteSign, and also stores the raw
        /// signed hash on the config. It is virtual, and CompleteTransactionFileSignature calls it,
        /// so an override changes that flow too.
        /// </summary>
        public virtual byte[] SignPreparedData(byte[] preparedData, IGSignCreateConfig signConfig)
        {
            return GDistributedCryptography.SignPreparedData(preparedData: preparedData, certs: new GCertificate[] { new GCertificate(signConfig.SigningCertificateInfo) }, signFunction: (object Sender, byte[] Hash, ref byte[] SignedHash) =>
           {
               this.OnRemoteSign(signConfig.GetFileToSign().FileName, Hash, ref SignedHash, (int)signConfig.SgnHash, signConfig.SgnWebServiceTimeout * 1000, signConfig.SigningCertificateInfo, signConfig.KeyExchange, signConfig.TransactionId, "");
               signConfig.DistributivelySignedHash = SignedHash;
           }, externalHashCalculation: this.ExternalHashCalculation);
        }

        /// <summary>
        /// Maps the certificate's web service type to a transaction kind. Both SecuSign variants
        /// share one kind, and any other type raises a GException.
        /// </summary>
        private static GSigningTransactionBase.RemoteSigningTransactionType GetTransactionType(IGSignCreateConfig cfg)
        {
            if (cfg.SigningCertificateInfo.SgnWebServiceType == GSgnWebserviceType.S602_SecuSign_NET)
                return GSigningTransactionBase.RemoteSigningTransactionType.SecuSign;
            else if (cfg.SigningCertificateInfo.SgnWebServiceType == GSgnWebserviceType.S602_SecuSign)
                return GSigningTransactionBase.RemoteSigningTransactionType.SecuSign;
            else if (cfg.SigningCertificateInfo.SgnWebServiceType == GSgnWebserviceType.RemSig)
                return GSigningTransactionBase.RemoteSigningTransactionType.RemSig;
            else if (cfg.SigningCertificateInfo.SgnWebServiceType == GSgnWebserviceType.Gts01)
                return GSigningTransactionBase.RemoteSigningTransactionType.Gts;
            else if (cfg.SigningCertificateInfo.SgnWebServiceType == GSgnWebserviceType.DKS)
                return GSigningTransactionBase.RemoteSigningTransactionType.Dks;
            else
                throw new GException(29500168, 29550184);
        }


        /// <summary>
        /// Each call reads and deserializes the stored JSON, so the returned object is a new
        /// instance, and changes to it are not written back by this call.
        /// </summary>
        public static GSigningTransactionBase GetTransaction(string id)
        {
            return GSigningTransactionManager.GetTransaction(id);
        }

        /// <summary>
        /// Returns null when the transaction does not exist; otherwise returns whatever GetFile
        /// gives for fileId.
        /// </summary>
        public static GSigningTransactionFile GetTransactionFile(string id, string fileId)
        {
            var transaction = GSigningTransactionManager.GetTransaction(id);
            if (transaction == null) return null;
            return transaction.GetFile(fileId);
        }

        /// <summary>
        /// Writes the transaction to disk, overwriting any stored transaction with the same ID.
        /// </summary>
        public static void AddTransaction(GSigningTransactionBase trans)
        {
            GSigningTransactionManager.AddOrUpdateTransaction(trans);
        }

        public static void RemoveTransaction(string id)
        {
            GSigningTransactionManager.RemoveTransaction(id);
        }

        /// <summary>
        /// First step of the distributed flow: loads or creates the transaction, prepares the file
        /// for its signature type and stores the result with AddFile. A new transaction gets
        /// capacity 100 and a kind derived from the certificate. Any failure, including a full
        /// transaction or an unknown service type, is logged and rethrown wrapped in a GException.
        /// </summary>
        public static void AddFileToTransaction(string transId, IGSignCreateConfig cfg, Telvovio.DocConv.Common.IGDocConvLog logger)
        {
            try
            {
                using (var transaction = GetTransaction(transId) ?? new GSigningTransactionBase(GetTransactionType(cfg), transId.ToString(), 100))
                {
                    // A full transaction is rejected; for example, a new transaction with capacity
                    // 100 accepts files until it holds 100.
                    if (transaction.Files.Count == transaction.Capacity)
                    {
                        throw new GException(29500103, 29550148);
                    }

                    using (var srcFileStreamer = new GCachedFileStreamer(cfg.GetFileToSign()))
                    {
                        if (cfg.SignatureType == SignatureType.PDF_Simple ||
                            cfg.SignatureType == SignatureType.PAdES_Basic ||
                            cfg.SignatureType == SignatureType.PAdES_Enhanced)
                        {
                            using (var pdfSign = new GPdfSignSupport(null, logger))
                            {
                                System.GC.Collect();
                                logger.WriteLn(" ** Creating async state data **");
                                // The chain is loaded without extra certificates, completed where
                                // possible and sorted before it is passed to PDF preparation; the
                                // warnings are discarded.
                                var chain = GCertificateChain.Load(cfg.SigningCertificateInfo, new GCertificateInfoDTO[0], out _);
                                chain.TryCompleteChain(out string warnings);
                                using (var tempStream = pdfSign.PrepareOrSignPDFPAdES(srcFileStreamer.Stream, true, chain.GetSortedChain(false).ToArray(), cfg.SigningTime, cfg.SgnHash,
                                cfg.SignatureName, cfg.IsFiction, cfg.AuthorName, cfg.SignReason, cfg.TimestampConfig, cfg.VisualSignConfig, cfg.VisualSignText,
                                null, 2, 1000, out _, out _))
                                {
                                    // The prepared bytes are passed first and the untouched source
                                    // bytes second.
                                    transaction.AddFile(cfg, tempStream.StreamToBytes(), srcFileStreamer.Stream.StreamToBytes(), logger);
                                }

                            }
                        }
                        else if (cfg.SignatureType == SignatureType.CAdES || cfg.SignatureType == SignatureType.P7S)
                        {
                            using (var cades = new GCAdES(null, logger))
                            {
                                // A new CAdES is created for P7S and for any input whose extension
                                // is not .P7M; the comparison upper-cases the extension, so ".p7m"
                                // also counts as existing. An existing P7M gets an additional
                                // signature through SignExistingCMS.
                                if (cfg.SignatureType == SignatureType.P7S || System.IO.Path.GetExtension(cfg.GetFileToSign().FileName).ToUpper() != ".P7M")
                                {

                                    using (var tempStream = cades.CreateNewCAdES(srcFileStreamer.Stream, out var manifestStream, new GCertificate(cfg.SigningCertificateInfo), cfg.TimestampConfig, cfg.SgnHash, true, cfg.SignatureType == SignatureType.P7S))
                                    {
                                        // This branch stores the manifest first and the created
                                        // container second, the reverse of the order in the branch
                                        // below.
                                        transaction.AddFile(cfg, manifestStream.StreamToBytes(), tempStream.StreamToBytes(), logger);
                                    }
                                }
                                else
                                {
                                    using (var manifestStream = cades.SignExistingCMS(srcFileStreamer.Stream, out var resultCmsPath, out int newSigOrder, new GCertificate(cfg.SigningCertificateInfo), cfg.TimestampConfig, cfg.SgnHash, true))
                                    {
                                        transaction.AddFile(cfg, resultCmsPath.StreamToBytes(), manifestStream.StreamToBytes(), logger);
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The exception is logged before wrapping so that its original details stay in the
                // log.
                logger.WriteLn(ex);
                throw new GException(29500173, 29550149, ex);
            }

        }

        /// <summary>
        /// Complete file transaction
        /// </summary>
        public virtual byte[] CompleteTransactionFileSignature(string transId, IGSignCreateConfig cfg)
        {
            // Loads the transaction by id; a missing transaction and a missing file raise the same
            // GException.
            using (var transaction = GSigningTransactionManager.GetTransaction(transId))
            {
                if (transaction == null)
                {
                    throw new GException(29500169, 29550185);
                }

                var file = transaction.GetFile(cfg.FileId);
                if (file == null)
                {
                    throw new GException(29500169, 29550185);
                }
                // The stored prepared data is signed first. The external timestamp source is
                // installed afterwards but still before finishing, and here only when AddTimestamp
                // is also set.
                var sig = this.SignPreparedData(file.AsyncState, cfg);
                if (cfg.AddTimestamp && cfg.TimestampConfig != null && this.ExternalTimestampDelegate != null)
                {
                    cfg.TimestampConfig.SetupGetTSExternal(this.ExternalTimestampDelegate);
                }

                using (var fileStreamer = new GCachedFileStreamer(file))
                {
                    using (var sigStream = sig.BytesToStream())
                    {

                        if (cfg.SignatureType == SignatureType.PDF_Simple ||
                            cfg.SignatureType == SignatureType.PAdES_Basic ||
                            cfg.SignatureType == SignatureType.PAdES_Enhanced)
                        {
                            // Finishing the PDF writes into the stored file's stream, which is
                            // then returned.
                            new GPdfSignSupport(null, Logger).FinishDistributedSignature(sigStream, fileStreamer.Stream, true, cfg.SgnHash, cfg.TimestampConfig, 2, 1000);

                            return GIOSupport.StreamToBytes(fileStreamer.Stream);
                        }
                        else
                        {
                            // For CAdES and P7S, the unchanged original file is opened alongside
                            // the stored file to finish the signature.
                            using (var unchangedFileerStreamer = new GCachedFileStreamer(cfg.GetUnchangedFileToSign()))
                            {

                                var cades = new GCAdES(null, Logger);
                                var manifestStream = sigStream;
                                var outDoc = fileStreamer.Stream;
                                var unchargedFileStream = unchangedFileerStreamer.Stream;
                                var filename = cfg.GetFileToSign().FileName;
                                var sgHash = cfg.SgnHash;
                                var timestampConfig = cfg.TimestampConfig;
                                var detachedCMS = cfg.SignatureType == SignatureType.P7S;

                                var resultSig = cades.FinishDistributedSignature(manifestStream, outDoc, unchargedFileStream, filename, sgHash, timestampConfig, out var resultDoc, detachedCMS);

                                // A non-empty detached signature takes priority; otherwise the
                                // finished document is returned.
                                if (resultSig != null && resultSig.Length != 0)
                                {
                                    return resultSig;
                                }
                                return GIOSupport.StreamToBytes(resultDoc);
                            }

                        }

                    }
                }
            }

        }

        /// <summary>
        /// Return current state for last execution type
        /// </summary>
        public virtual GSigningTransactionBase.RemoteSigningTransactionState CheckTransactionState(string transId)
        {
            // An unknown id throws rather than returning a default state.
            using (var transaction = GSigningTransactionManager.GetTransaction(transId))
            {
                if (transaction == null)
                {
                    throw new GException(29500169, 29550185);
                }
                return transaction.State;
            }
        }

        /// <summary>
        /// Same effect as RemoveTransaction: deletes the stored transaction file if it exists.
        /// </summary>
        public void CloseTransaction(string transId)
        {
            GSigningTransactionManager.RemoveTransaction(transId);
        }

        #region PROGRESS

        public event EventHandler<Telvovio.Security.Service.OnSigningProgressEventArgs> OnProgress;

        /// <summary>
        /// Logs every change, then raises OnProgress only if a handler is attached. The message
        /// argument is empty, and id and url go into JobId and Url.
        /// </summary>
        protected void OnProgressChange(string id, int percentage, SigningProgreessState state, string url)
        {
            Logger.WriteLn("Reporting progress changed: {0} - {1}, {2}", id, state, percentage);
            if (OnProgress != null)
                OnProgress(this, new Telvovio.Security.Service.OnSigningProgressEventArgs(percentage, state, "") { JobId = id, Url = url });

        }

        #endregion

    }
}
