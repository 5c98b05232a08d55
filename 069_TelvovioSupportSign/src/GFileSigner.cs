/*
 * Signs a file described by a GSignCreateConfig and writes every result back into that same
 * config, which the signing methods take by ref. SignFile is the entry point. It uses the
 * thumbprint prefix and the web service type to choose between a remote signing service and local
 * signing, and locally it dispatches by SignatureType to the PAdES, CAdES, ASiC, XML or timestamp
 * routines here. Distributed signing runs as separate calls, and the phase of each call depends on
 * which of DataPreparedForDistributedSignature and DistributivelySignedPreparedData is set. After
 * signing, LTV completion adds CRL or OCSP data, either locally or through a DocConv server,
 * helped by static routines that guess the signing certificate and check revocation coverage.
 */
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using Telvovio.General;
// using Telvovio.General.SharedCertificateCache; (a namespace no part holds; nothing of it is used)
using Telvovio.Security.Service;
// using Telvovio.Security.Service.Entities; (a namespace no part holds; nothing of it is used)
using Telvovio.Support.Sign.GSignerWcfService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;


namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Servisní třída "signeru"
    /// </summary>
    public class GFileSigner : GCertStoreBasedObject
    {
        /// <summary>
        /// Both arguments are optional and go straight to the base class; the methods below reach
        /// the store through GetCertificateStore and the log through Logger and WriteLn.
        /// </summary>
        public GFileSigner(IGCertificateStore store = null, IGDocConvLog logger = null) : base(store, logger)
        {
        }

        /// <summary>
        /// Progress of a signing on a remote signing service, as its client reports it (057 GWflEle opens the
        /// service's page from it).
        /// </summary>
        public event EventHandler<OnSigningProgressEventArgs> OnProgress;

        /// <summary>Passes the progress the client reports on as this signer's <see cref="OnProgress"/>.</summary>
        private T ReportingProgress<T>(T client) where T : GRemoteSigningServiceClientBase
        {
            // The lambda reads this signer's OnProgress each time the client raises its event, so
            // handlers attached after this call still receive progress, and the sender they see is
            // this signer rather than the client.
            client.OnProgress += (sender, e) => OnProgress?.Invoke(this, e);
            return client;
        }

        /// <summary>
        /// Builds an ASiC-E container from the main file and every file in OtherFilesToSign. By
        /// SignatureType it adds CAdES signatures, XAdES signatures or one timestamp, then stores
        /// the committed container in SignedFile. SignFile calls it for CAdESinASiC, XAdESinASiC
        /// and Timestamp_RFC3161_ASiC.
        /// </summary>
        void SignASiC(ref GSignCreateConfig config)
        {
            // Streams of the extra files are collected here instead of in using blocks, so they
            // stay open until after CommitASiCContainer has run; the finally block below disposes
            // them whether or not the build succeeds.
            List<GFileToSignStreamer> tmpFilesToSignStreams = new List<GFileToSignStreamer>();
            try
            {
                // Set first, so the extension is already .asice when SignedFile.Set receives it at
                // the end.
                config.SignedFileExtension = ".asice";

                using (GASiCBuilder asicBuilder = new GASiCBuilder(this.Logger))
                {
                    // Signature properties and their namespaces are copied onto the builder before
                    // the container is created, so they apply to every signature added below.
                    asicBuilder.SignatureProperties = config.SignatureProperties;
                    asicBuilder.SignaturePropertiesNamespaces = config.SignaturePropertiesNamespaces;

                    // The container must exist before any AddDocument, AddCMS, AddXades or
                    // AddTimestamp call below.
                    asicBuilder.CreateASiCContainer();

                    using (GFileToSignStreamer ftsStreamer = new GFileToSignStreamer(config.FileToSign))
                    {
                        // Add original file to ASiC Package
                        asicBuilder.AddDocument(ftsStreamer.FileToSignStream, config.FileToSign.FileName, config.FileToSign.Mimetype, config.FileToSign.Description, config.FileToSign.ObjectIdentifier);

                        using (GCertStore store = new GCertStore(Logger))
                        {
                            // A chain already supplied in SigningCertChain is used as it is.
                            // Otherwise the chain is loaded by thumbprint, from the PKCS#11 store
                            // that CheckStore builds when one is configured, and EnhanceChain
                            // attaches the key PIN. The loaded chain is written back to the
                            // config, so a later call with the same config reuses it.
                            if (config.SigningCertChain == null)
                            {
                                config.SigningCertChain = GCertificateChain.LoadByThumbprint(config.CertificateThumbprint, this.Logger, CheckStore(config));
                                this.EnhanceChain(config, config.SigningCertChain);
                            }

                            // CAdES signs the main file's stream on its own; XAdES creates the
                            // signature that the other files are added to later. For
                            // Timestamp_RFC3161_ASiC neither branch runs, and only the timestamp
                            // further down protects the content.
                            if (config.SignatureType == SignatureType.CAdESinASiC)
                            {
                                // Create CAdES of file to sign - put it to ASiC package
                                asicBuilder.AddCMS(ftsStreamer.FileToSignStream, config.FileToSign.FileName, config.SigningCertChain);
                            }
                            else if (config.SignatureType == SignatureType.XAdESinASiC)
                            {
                                // Create XAdES of file to sign - put it to ASiC package
                                asicBuilder.AddXades(config.FileToSign.FileName, config.FileToSign.Description, config.FileToSign.ObjectIdentifier,
                                    config.FileToSign.Mimetype, config.SgnHash, config.SignaturePolicy, config.SigningCertChain, (config.AddTimestamp ? config.TimestampConfig : null));
                            }

                            // Other files to sign
                            foreach (GFileToSign otherfts in config.OtherFilesToSign)
                            {
                                // Each additional file is added as a document and then covered the
                                // same way as the main file.
                                GFileToSignStreamer str = new GFileToSignStreamer(otherfts);
                                tmpFilesToSignStreams.Add(str);

                                // Add original file to ASiC Package
                                asicBuilder.AddDocument(str.FileToSignStream, otherfts.FileName, otherfts.Mimetype, otherfts.Description, otherfts.ObjectIdentifier);

                                // For CAdES each extra file gets its own CMS signature; for XAdES
                                // the file is added, by index 0, to the signature created for the
                                // main file instead of getting a new one.
                                if (config.SignatureType == SignatureType.CAdESinASiC)
                                {
                                    // Create CAdES of file to sign - put it to ASiC package
                                    asicBuilder.AddCMS(str.FileToSignStream, otherfts.FileName, config.SigningCertChain);
                                }
                                else if (config.SignatureType == SignatureType.XAdESinASiC)
                                {
                                    // Create XAdES of file to sign - put it to ASiC package
                                    asicBuilder.AddFileTosignature(0, otherfts.FileName, otherfts.Description, otherfts.ObjectIdentifier, otherfts.Mimetype, 
                                        config.SgnHash, config.SignaturePolicy, config.SigningCertChain, (config.AddTimestamp ? config.TimestampConfig : null));
                                }
                            }

                            // Runs after all documents are added, so the timestamp covers the
                            // whole set; it uses the hash algorithm of TimestampConfig, not
                            // SgnHash.
                            if (config.SignatureType == SignatureType.Timestamp_RFC3161_ASiC)
                            {
                                // Create timestamp of all documents in asic package - put it to ASiC package                                
                                asicBuilder.AddTimestamp(config.TimestampConfig, config.FileToSign.FileName, config.TimestampConfig.HashAlg);
                            }

                            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
                            {
                                // The container is written to memory and copied into SignedFile
                                // with the .asice extension set above.
                                asicBuilder.CommitASiCContainer(memStream);

                                // Retrieve byte array of created ASiC package
                                config.SignedFile.Set(memStream, config.SignedFileExtension);
                            }                            
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                // Any failure, including one from the nested builders, is rethrown as a single
                // GException that carries the inner exception and its message.
                throw new GException(29500021, 29550026, _ex, _ex.Message);
            }
            finally
            {
                // Runs after success or failure; the main file's streamer has already been
                // disposed by its using block.
                foreach (GFileToSignStreamer fsStreamer in tmpFilesToSignStreams)
                { fsStreamer.Dispose(); }
            }
        }
               
        /// <summary>
        /// Maps the requested hash algorithm to the RSA signature method used for XML signatures;
        /// for example SHA384 gives RSAwithSHA384 and SHA3_512 gives RSAwithSHA3_512.
        /// </summary>
        GXmlSignature.SignatureMethodEnum GetSignatureAlg(GSecServiceCommon.HashAlgEnum hashAlg)
        {
            GXmlSignature.SignatureMethodEnum ret = GXmlSignature.SignatureMethodEnum.RSAwithSHA256;

            switch ((Telvovio.General.ApplicationInterface.GHashAlgEnum)hashAlg)
            {
                case GSecServiceCommon.HashAlgEnum.SHA1:
                    ret = GXmlSignature.SignatureMethodEnum.RSAwithSHA1;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA256:
                    ret = GXmlSignature.SignatureMethodEnum.RSAwithSHA256;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA384:
                    ret = GXmlSignature.SignatureMethodEnum.RSAwithSHA384;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA512:
                    ret = GXmlSignature.SignatureMethodEnum.RSAwithSHA512;
                    break;
                case GSecServiceCommon.HashAlgEnum.MD5:
                    ret = GXmlSignature.SignatureMethodEnum.RSAwithMD5;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA3_512:
                    ret = GXmlSignature.SignatureMethodEnum.RSAwithSHA3_512;
                    break;

                // Any value without a case falls back to RSAwithSHA256, the same value the
                // variable starts with.
                default:
                    ret = GXmlSignature.SignatureMethodEnum.RSAwithSHA256;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Companion to GetSignatureAlg for the digest method of XML references; SHA512 gives
        /// SHA512, and unlisted values fall back to SHA256. SignXml calls both with the same
        /// SgnHash, so signature method and digest agree.
        /// </summary>
        GXmlSignature.DigestMethodEnum GetDigestMethod(GSecServiceCommon.HashAlgEnum hashAlg)
        {
            GXmlSignature.DigestMethodEnum ret = GXmlSignature.DigestMethodEnum.SHA256;

            switch ((Telvovio.General.ApplicationInterface.GHashAlgEnum)hashAlg)
            {
                case GSecServiceCommon.HashAlgEnum.SHA1:
                    ret = GXmlSignature.DigestMethodEnum.SHA1;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA256:
                    ret = GXmlSignature.DigestMethodEnum.SHA256;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA384:
                    ret = GXmlSignature.DigestMethodEnum.SHA384;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA512:
                    ret = GXmlSignature.DigestMethodEnum.SHA512;
                    break;
                case GSecServiceCommon.HashAlgEnum.MD5:
                    ret = GXmlSignature.DigestMethodEnum.MD5;
                    break;
                case GSecServiceCommon.HashAlgEnum.SHA3_512:
                    ret = GXmlSignature.DigestMethodEnum.SHA3_512;
                    break;

                default:
                    ret = GXmlSignature.DigestMethodEnum.SHA256;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Signs an XML document inside a temporary copy and returns that copy as SignedFile with
        /// extension .xml. Defaults apply unless XmlSignProperties is set, and when no node to sign
        /// is given the document's root element is referenced.
        /// </summary>
        void SignXml(ref GSignCreateConfig signConfig)
        {
            try
            {
                // The temp file is registered with GTempFiles and all signing happens on it, so
                // the original path, if any, is only read.
                string xmlFilePath = GTempFiles.CreateRegisteredTempFile(GSupportSignCommon.GetEleTempPath(), ".xml");

                // The file on disk is preferred; the FileData bytes are written out only when
                // FilePath is empty or the file no longer exists.
                if (string.IsNullOrEmpty(signConfig.FileToSign.FilePath) || !File.Exists(signConfig.FileToSign.FilePath))
                {
                    signConfig.FileToSign.FileData.BytesToFile(xmlFilePath);
                }
                else
                {
                    File.Copy(signConfig.FileToSign.FilePath, xmlFilePath, true);
                }

                GXmlRef xmlRef = null;
                GXmlRef nodeToPlaceSignature = null;
                // Defaults used when XmlSignProperties is null: exclusive canonicalization and an
                // enveloped signature with the ds prefix. Key value, subject name, qualifying
                // properties and the schema location are all included.
                GXmlSignature.CanonMethodEnum canonMethodEnum = GXmlSignature.CanonMethodEnum.ExcC14n;
                GXmlSignature.SignatureTypeEnum signatureType = GXmlSignature.SignatureTypeEnum.Enveloped;
                string attributeName = null;
                string attributeValue = null;
                bool addAttributeToReferencedNode = true;
                bool addQualifyingProperties = true;
                bool addSubjectNameToKeyData = true;
                string signatureElemPrefix = "ds";
                bool includeKeyValue = true;
                bool addLocation = true;

                // When properties are given, every field except the canonicalization method
                // replaces its default, even when the new value is null or false.
                if (signConfig.XmlSignProperties != null)
                {
                    xmlRef = signConfig.XmlSignProperties.NodeToSign;
                    nodeToPlaceSignature = signConfig.XmlSignProperties.NodeToPlaceSignature;
                    // Only CanonicalizationMethod keeps the default when the caller left it as
                    // UNDEF.
                    if (signConfig.XmlSignProperties.CanonicalizationMethod != GXmlSignature.CanonMethodEnum.UNDEF)
                    {
                        canonMethodEnum = signConfig.XmlSignProperties.CanonicalizationMethod;
                    }
                    signatureType = signConfig.XmlSignProperties.TransformMethod;
                    attributeName = signConfig.XmlSignProperties.ReferenceAttributeName;
                    attributeValue = signConfig.XmlSignProperties.ReferenceAttributeValue;
                    addAttributeToReferencedNode = signConfig.XmlSignProperties.AddAttributeToReferencedNode;
                    addQualifyingProperties = signConfig.XmlSignProperties.AddQualifyingProperties;
                    addSubjectNameToKeyData = signConfig.XmlSignProperties.AddSubjectNameToKeyData;
                    signatureElemPrefix = signConfig.XmlSignProperties.SignElementPrefix;
                    includeKeyValue = signConfig.XmlSignProperties.IncludeKeyValue;
                    addLocation = signConfig.XmlSignProperties.AddXadesSchemaLocation;
                }

                // With no NodeToSign, the reference is built as an XPath to the root element, and
                // every namespace in scope is passed along so the prefix can be resolved.
                if (xmlRef == null)
                {
                    List<GNSDef> listOfNamespaces = new List<GNSDef>();

                    // Najde root elemen, ktery na ktery se bude odkazovat reference(a tedy bude podepisovan) v XML dokumentu
                    XmlDocument document = new XmlDocument();
                    document.Load(xmlFilePath);

                    XmlNamespaceManager nsmgr = GXmlWorker.CreateNamespaceManager(document);

                    string namespaceAbbr = "";
                    // Collects all namespaces the manager reports and remembers the prefix whose
                    // URI equals the root's namespace; if several prefixes map to that URI, the
                    // last one seen wins.
                    foreach (var kvp in nsmgr.GetNamespacesInScope(XmlNamespaceScope.All))
                    {
                        listOfNamespaces.Add(new GNSDef(kvp.Key, kvp.Value));
                        if (kvp.Value == document.DocumentElement.NamespaceURI)
                        {
                            namespaceAbbr = kvp.Key;
                        }
                    }
                    string localName = document.DocumentElement.LocalName;
                    // Only the prefix, local name and namespace list are needed, so the loaded
                    // document is dropped before signing reopens the file.
                    document = null;

                    // For a root element inv:Invoice bound to the prefix inv, the XPath is
                    // //inv:Invoice; when no prefix matched, it is //Invoice.
                    xmlRef = new GXmlRef($"//{(string.IsNullOrEmpty(namespaceAbbr) ? "" : namespaceAbbr + ":")}{localName}", listOfNamespaces.ToArray());
                }

                using (GCertStore store = new GCertStore(null))
                {
                    // The signing certificate is looked up by thumbprint across all stores, unlike
                    // the chain-based routines, which go through CheckStore.
                    GCertificate cert = store.GetCertByTPrintFromAllStores(signConfig.CertificateThumbprint);

                    // EnhanceCert returns at once for a null certificate, so a certificate that
                    // was not found reaches GXmlSignature.Sign as null.
                    this.EnhanceCert(signConfig, cert);

                    GXAdESDescriptor xAdESDsc = null;
                    // Only these two types get a XAdES 1.3.2 descriptor, which carries the
                    // timestamp config when AddTimestamp is set; XAdESdetachedTrustedList signs
                    // without one.
                    if (signConfig.SignatureType == SignatureType.XAdESenveloped || signConfig.SignatureType == SignatureType.XAdESdetachedInDOM)
                    {
                        xAdESDsc = new GXAdESDescriptor()
                        {
                            AddProductionPlace = false,
                            TimeStampInfo = signConfig.AddTimestamp ? signConfig.TimestampConfig : null,
                            XAdESVersion = GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_3_2
                        };
                    }

                    using (GXmlSignature sign = new GXmlSignature(this.Logger))
                    { 
                        // Both algorithms derive from SgnHash. Sign modifies the temp file, which
                        // is why the result is read back from xmlFilePath afterwards.
                        sign.Sign(xmlFilePath, xmlRef, nodeToPlaceSignature, cert,
                        canonMethodEnum, signatureType, GetSignatureAlg(signConfig.SgnHash), GetDigestMethod(signConfig.SgnHash), true,
                        addAttributeToReferencedNode, true, attributeName, attributeValue, addQualifyingProperties, addSubjectNameToKeyData, xAdESDsc,
                        signatureElemPrefix, includeKeyValue, addLocation);
                    }
                }

                // The signed temp file is read back whole into SignedFile; the .xml extension is
                // fixed regardless of the input's name.
                signConfig.SignedFile.Set(GIOSupport.FileToBytes(xmlFilePath), ".xml");
            }
            catch (Exception _ex)
            {
                // Every failure, from file IO to signing, is wrapped in a GException with the
                // original as inner exception.
                throw new GException(29500007, 29550005, _ex, _ex.Message);
            }
        }

        /// <summary>
        /// Entry point. It normalizes the config, chooses between a remote signing service and
        /// local signing, runs the matching routine and logs the final config. Results land in
        /// signConfig, typically in SignedFile, ExternalSignatureData, ExternalTimestampData or the
        /// distributed-signing byte fields. Any failure comes out as a GException whose text
        /// includes the stack trace.
        /// </summary>
        public void SignFile(ref GSignCreateConfig signConfig)
        {
            try
            {
                // The default extension is the input's own; SignASiC, SignCAdES and SignPdf
                // overwrite it.
                signConfig.SignedFileExtension = Path.GetExtension(signConfig.FileToSign.FileName);

                // Clearing TimestampConfig when no timestamp is wanted means routines that read it
                // directly, such as the Monet sealer below, get null unless AddTimestamp is set.
                if (!signConfig.AddTimestamp)
                {
                    signConfig.TimestampConfig = null;
                }

                // A SigningTime more than 60 minutes away from the local clock, in either
                // direction, is replaced by the current UTC time and logged. For example, a time
                // two hours in the past is reset, while one 30 minutes off is kept. An unset
                // DateTime lies far in the past and is therefore replaced too.
                if (Math.Abs(DateTime.Now.Subtract(signConfig.SigningTime).TotalMinutes) > 60)
                {
                    signConfig.SigningTime = DateTime.UtcNow;
                    WriteLn("Signing time set to far - setting to current machine time: ", GSecServiceCommon.DateToLocalWithOffset(signConfig.SigningTime));
                }

                // Local signing needs all of these: no web service type on the certificate info,
                // and no {EZ} or {EZT} thumbprint. A thumbprint starting with {ICARS}, {MONRS} or
                // {S602} is allowed only for a plain Timestamp_RFC3161, and no remote service type
                // may be set on the config. For example, {ICARS} with Timestamp_RFC3161 signs
                // locally, while {ICARS} with any other type goes remote. CertificateThumbprint
                // must be non-null here, since StartsWith is called on it.
                bool signLocally = (signConfig.SigningCertificateInfo == null || !signConfig.SigningCertificateInfo.SgnWebServiceType.HasValue)
                    && !signConfig.CertificateThumbprint.StartsWith("{EZ}") && !signConfig.CertificateThumbprint.StartsWith("{EZT}")
                    && !(signConfig.CertificateThumbprint.StartsWith("{ICARS}") && signConfig.SignatureType != SignatureType.Timestamp_RFC3161)
                    && !(signConfig.CertificateThumbprint.StartsWith("{MONRS}") && signConfig.SignatureType != SignatureType.Timestamp_RFC3161)
                    && !(signConfig.CertificateThumbprint.StartsWith("{S602}") && signConfig.SignatureType != SignatureType.Timestamp_RFC3161)
                    && signConfig.SgnWebServiceType != GSgnWebserviceType.CEZ
                    && signConfig.SgnWebServiceType != GSgnWebserviceType.Ica_RemoteSeal
                    && signConfig.SgnWebServiceType != GSgnWebserviceType.Monet_RemoteSeal
                    && signConfig.SgnWebServiceType != GSgnWebserviceType.CESYP
                    && signConfig.SgnWebServiceType != GSgnWebserviceType.S602
                    && !(signConfig.SgnWebServiceType == GSgnWebserviceType.DKS && !string.IsNullOrEmpty(signConfig.SgnWebServiceUrl) && signConfig.CertificateThumbprint.StartsWith("{EZ}"))
                    && !(signConfig.SgnWebServiceType == GSgnWebserviceType.ETSOCKS && !string.IsNullOrEmpty(signConfig.SgnWebServiceUrl) && signConfig.CertificateThumbprint.StartsWith("{EZ}"));

                if (!signLocally)
                {
                    // A thumbprint prefix overrides whatever service type the config carries.
                    if (signConfig.CertificateThumbprint.StartsWith("{ICARS}"))
                    {
                        signConfig.SgnWebServiceType = GSgnWebserviceType.Ica_RemoteSeal;
                    }
                    else if (signConfig.CertificateThumbprint.StartsWith("{MONRS}"))
                    {
                        signConfig.SgnWebServiceType = GSgnWebserviceType.Monet_RemoteSeal;
                    }
                    else if (signConfig.CertificateThumbprint.StartsWith("{S602}"))
                    {
                        signConfig.SgnWebServiceType = GSgnWebserviceType.S602;
                    }
                    else if (!signConfig.SgnWebServiceType.HasValue)
                    {
                        // When no type is set, an {EZ} or {EZT} thumbprint selects ETSOCKS.
                        if (signConfig.CertificateThumbprint.StartsWith("{EZ}") || signConfig.CertificateThumbprint.StartsWith("{EZT}"))
                        {
                            signConfig.SgnWebServiceType = GSgnWebserviceType.ETSOCKS;
                        }
                    }

                    // DKS and ETSOCKS both go through GRemoteSign, which receives the config by
                    // ref and fills in the results itself.
                    if (signConfig.SgnWebServiceType == GSgnWebserviceType.DKS)
                    {
                        new GRemoteSign(GetCertificateStore(), Logger).SignFileOnDks(ref signConfig);
                    }
                    else if (signConfig.SgnWebServiceType == GSgnWebserviceType.ETSOCKS)
                    {
                        new GRemoteSign(GetCertificateStore(), Logger).CreateRemoteSignature(ref signConfig);
                    }
                    else if (signConfig.SgnWebServiceType == GSgnWebserviceType.CESYP)
                    {
                        try
                        {
                            // The CESYP client receives the file bytes, the signature type and the
                            // visual signature settings. SgnWebServiceTimeout is multiplied by
                            // 1000, so a value of 30 is passed as 30000, the timeout in
                            // milliseconds.
                            var cesypSignData = new GCesypSign(signConfig.CesypConfig, Logger).SignFile(signConfig.FileToSign.GetFileData(),
                            signConfig.FileToSign.FileName, signConfig.SignatureType.Value, null, signConfig.SigningTime, signConfig.SignReason, "", false, "",
                            signConfig.AddTimestamp ? signConfig.TimestampConfig : null, signConfig.VisualSignConfig, signConfig.VisualSignText,
                            signConfig.SgnWebServiceTimeout * 1000, out Guid operationId, signConfig.SgnHash);

                            // The operation id returned by the call is kept on CesypConfig as a
                            // string.
                            signConfig.CesypConfig.OperationId = operationId.ToString();

                            // Where the returned bytes go depends on the type. A detached CAdES
                            // becomes ExternalSignatureData, a plain timestamp becomes
                            // ExternalTimestampData, and anything else becomes the signed file,
                            // with an extension chosen by GCesypSign. Empty or null data leaves
                            // the config untouched, but success is still logged below.
                            if (cesypSignData != null && cesypSignData.Length > 0)
                            {
                                if (signConfig.SignatureType == SignatureType.CAdESoutOfContainerTimestamp)
                                {
                                    signConfig.ExternalSignatureData = cesypSignData;

                                    // For a detached CAdES the timestamp comes from a second CESYP
                                    // call of type Timestamp_RFC3161 on the same file. The call is
                                    // made only when a timestamp is wanted and none exists yet,
                                    // and its operation id is discarded.
                                    if (signConfig.AddTimestamp && signConfig.ExternalTimestampData == null)
                                    {
                                        var cesypTimetStampData = new GCesypSign(signConfig.CesypConfig, Logger).SignFile(signConfig.FileToSign.GetFileData(),
                                        signConfig.FileToSign.FileName, SignatureType.Timestamp_RFC3161, null, signConfig.SigningTime, signConfig.SignReason, "", false, "",
                                        signConfig.AddTimestamp ? signConfig.TimestampConfig : null, signConfig.VisualSignConfig, signConfig.VisualSignText,
                                        signConfig.SgnWebServiceTimeout * 1000, out Guid _, signConfig.SgnHash);

                                        signConfig.ExternalTimestampData = cesypTimetStampData;
                                    }
                                }
                                else if (signConfig.SignatureType == SignatureType.Timestamp_RFC3161)
                                {
                                    signConfig.ExternalTimestampData = cesypSignData;
                                }
                                else
                                {
                                    signConfig.SignedFile.Set(cesypSignData, GCesypSign.GetFileExtensionForSignatureType(Path.GetExtension(signConfig.FileToSign.FileName), signConfig.SignatureType.Value));
                                }
                            }

                            // Success entries are added only after the calls have returned; the
                            // timestamp entry is added only when AddTimestamp is set.
                            signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.CesypSeal, GSignatureAttemptStatus.OK, $"CESYP OK: {signConfig.FileToSign.FileName}"));
                            if (signConfig.AddTimestamp)
                            {
                                signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.OK, $"{Path.GetFileName(signConfig.FileToSign.FileName)} - OK"));
                            }
                        }
                        catch (Exception ex)
                        {
                            // The failure entry is recorded only when AddTimestamp is set; the
                            // exception then propagates to the outer handler of SignFile.
                            if (signConfig.AddTimestamp)
                            {
                                signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.CesypSeal, GSignatureAttemptStatus.Failed, $"CESYP Error: {Path.GetFileName(signConfig.FileToSign.FileName)}"));
                            }
                            throw ex;
                        }
                    }
                    else if (signConfig.SgnWebServiceType == GSgnWebserviceType.S602)
                    {
                        // The S602 client gets its own URL, user and password, an auth certificate
                        // thumbprint and the decoded KeyExchange secret, and ReportingProgress
                        // forwards its progress to OnProgress. It returns the signed file, plus an
                        // optional detached signature and timestamp through out parameters.
                        var secuSignData = ReportingProgress(new GSecuSign(signConfig.SecuSignUrl, signConfig.SecuSignUserId, new GStringBasedPasswordSecret(signConfig.SecuSignUserPassword), Logger)
                        {
                            CertificateThumbprint = signConfig.SgnWebServiceAuthCertThumbprint,
                        }).SignFile(signConfig.FileToSign.FileData,
                            signConfig.FileToSign.FileName, signConfig.SignatureType.Value, signConfig.SgnWebServiceTimeout * 1000,
                            signConfig.SigningCertificateInfo, GWin32.FromGinisCoverString(signConfig.KeyExchange), signConfig.VisualSignConfig, signConfig.VisualSignText,
                            signConfig.AddTimestamp ? signConfig.TimestampConfig : null, signConfig.SigningTime, signConfig.SignReason, out string forSignExtension, out byte[] extSgnData, out byte[] extTimeStampData);

                        // SignedFile is replaced only when the service returned file data, whereas
                        // the external signature and timestamp are always overwritten, possibly
                        // with null.
                        if (secuSignData != null)
                        {
                            signConfig.SignedFile.Set(secuSignData, forSignExtension);
                        }

                        signConfig.ExternalSignatureData = extSgnData;
                        signConfig.ExternalTimestampData = extTimeStampData;
                    }
                    else if (signConfig.SgnWebServiceType == GSgnWebserviceType.CEZ)
                    {
                        // The type is cleared before the config is sent to the CEZ duplex service
                        // and restored to CEZ at the end, so the copy the service receives carries
                        // no remote service type. If the call throws, the type stays null in the
                        // caller's config.
                        signConfig.SgnWebServiceType = null;
                        GSignerDuplexServiceClient cezSignerService = new GSignerDuplexServiceClient();

                        // The auth token for the service is built from the configured certificate
                        // user and user group through GRemoteSign's DKS token generator.
                        var dksToken = GRemoteSign.GenerateDksToken(signConfig.SgnWebServiceCertificateUser, signConfig.SgnWebServiceCertificateUserGroup);
                        var certConfFromService = cezSignerService.Sign(GDksAuthToken.GenerateToken(dksToken.Properties), signConfig);

                        // Only values the service actually returned are copied back, so fields it
                        // left empty keep what the caller had.
                        if (certConfFromService.SignedFile.IsSet())
                        {
                            signConfig.SignedFile.Set(certConfFromService.SignedFile.GetFileData(), certConfFromService.SignedFile.Extension);
                        }

                        if (certConfFromService.DataPreparedForDistributedSignature != null)
                        {
                            signConfig.DataPreparedForDistributedSignature = certConfFromService.DataPreparedForDistributedSignature;
                        }

                        if (certConfFromService.DistributivelySignedPreparedData != null)
                        {
                            signConfig.DistributivelySignedPreparedData = certConfFromService.DistributivelySignedPreparedData;
                        }

                        if (certConfFromService.ExternalSignatureData != null)
                        {
                            signConfig.ExternalSignatureData = certConfFromService.ExternalSignatureData;
                        }

                        if (certConfFromService.ExternalTimestampData != null)
                        {
                            signConfig.ExternalTimestampData = certConfFromService.ExternalTimestampData;
                        }

                        // Unlike the fields above, the extension is copied without a null check.
                        signConfig.SignedFileExtension = certConfFromService.SignedFileExtension;
                        signConfig.SgnWebServiceType = GSgnWebserviceType.CEZ;
                    }
                    else if (signConfig.SgnWebServiceType == GSgnWebserviceType.Ica_RemoteSeal)
                    {
                        // The seal client gets this signer's logger only for the duration of the
                        // call; the logger is detached in finally, before the client is disposed.
                        using (GIcaRemoteSeal remSeal = new GIcaRemoteSeal())
                        {
                            remSeal.Logger = this.Logger;
                            try
                            {
                                remSeal.Sign(ref signConfig);
                            }
                            finally
                            {
                                remSeal.Logger = null;
                            }
                        }

                        // LTV completion runs only when a signed file came back and LTV is wanted;
                        // CompleteLtv picks PAdES or CAdES completion from the file's extension.
                        if (signConfig.SignedFile.IsSet() && signConfig.LtvAdditionType != GLtvAdditionType.NoLtv)
                        {
                            CompleteLtv(signConfig);
                        }
                    }
                    else if (signConfig.SgnWebServiceType == GSgnWebserviceType.Monet_RemoteSeal)
                    {
                        // The Monet seal service signs through a PDF sealer that also receives the
                        // timestamp config and hash; CreateTimeStamp in the settings decides
                        // whether the timestamp is used.
                        var proIdQSealService = new ProIdQSealService(signConfig.UrlMonetPlus, signConfig.MonetPlusUser, signConfig.MonetPlusPassword) { Logger = this.Logger };
                        var pdfSealer = new PdfFileSealService(signConfig.TimestampConfig, signConfig.SgnHash, proIdQSealService, Logger);

                        var fileToSealSettings = new SealFileSettings()
                        {
                            CreateTimeStamp = signConfig.AddTimestamp,
                            VisualSignConfig = signConfig.VisualSignConfig,
                            VisualSgnText = signConfig.VisualSignText
                        };

                        // The thumbprint of the certificate info takes precedence over the
                        // config's; in both cases the prefix, such as {MONRS}, is removed by
                        // GetThumbprintWithoutPrefix.
                        if (signConfig.SigningCertificateInfo != null && !string.IsNullOrEmpty(signConfig.SigningCertificateInfo.Thumbprint))
                        {
                            fileToSealSettings.CertificateThumbprint = GRemoteSignInfo.GetThumbprintWithoutPrefix(signConfig.SigningCertificateInfo.Thumbprint);
                        }
                        else if (!string.IsNullOrEmpty(signConfig.CertificateThumbprint))
                        {
                            fileToSealSettings.CertificateThumbprint = GRemoteSignInfo.GetThumbprintWithoutPrefix(signConfig.CertificateThumbprint);
                        }

                        using (GFileToSignStreamer stream = new GFileToSignStreamer(signConfig.FileToSign))
                        {
                            // The asynchronous seal is waited for synchronously. The sealed result
                            // is then read back from the same stream and stored with the input's
                            // extension.
                            pdfSealer.SealFileAsync(stream.FileToSignStream, fileToSealSettings).GetAwaiter().GetResult();
                            signConfig.SignedFile.Set(stream.FileToSignStream, signConfig.FileToSign.Extension);
                        }

                        // The logger is detached from the seal service after use, as with the ICA
                        // client above.
                        proIdQSealService.Logger = null;

                        if (signConfig.SignedFile.IsSet() && signConfig.LtvAdditionType != GLtvAdditionType.NoLtv)
                        {
                            // onlyLastSignature is true, which for a PDF limits completion to the
                            // last signature in the document.
                            CompleteLtv(signConfig, true);
                        }
                    }
                }
                else if (signConfig.SignatureType == null)
                {
                    // Local signing needs an explicit SignatureType; null is rejected before the
                    // type dispatch.
                    throw new GNotImplementedException(29500008, 29550006, signConfig.SignatureType.ToString());
                }
                else if (signConfig.SignatureType == SignatureType.PAdESDocTSToPDF || signConfig.SignatureType == SignatureType.PAdEStoPDF ||
                    signConfig.SignatureType == SignatureType.PAdESNTtoPDF)
                {
                    // All three PAdES variants share SignPdf.
                    SignPdf(ref signConfig);
                }
                else if (signConfig.SignatureType == SignatureType.CAdEStoCMS)
                {
                    SignCAdES(ref signConfig);
                }
                else if (signConfig.SignatureType == SignatureType.CAdESinASiC || signConfig.SignatureType == SignatureType.XAdESinASiC || signConfig.SignatureType == SignatureType.Timestamp_RFC3161_ASiC) 
                {
                    // ASiC containers for CAdES, XAdES or a plain timestamp are all built by
                    // SignASiC.
                    SignASiC(ref signConfig);

                }
                else if (signConfig.SignatureType == SignatureType.XAdESenveloped || signConfig.SignatureType == SignatureType.XAdESdetachedInDOM ||
                    signConfig.SignatureType == SignatureType.XAdESdetachedTrustedList)
                {
                    // All three XML variants go to SignXml, which attaches a XAdES descriptor only
                    // to the first two.
                    SignXml(ref signConfig);
                }
                else if (signConfig.SignatureType == SignatureType.Timestamp_RFC3161_PDF)
                {
                    // A PDF document timestamp uses AddDocumentTimestamp, which has its own retry
                    // loop.
                    AddDocumentTimestamp(ref signConfig);
                }
                else if (signConfig.SignatureType == SignatureType.CAdESoutOfContainerTimestamp)
                {
                    // Detached CAdES with a separate timestamp: AddTimestamp is switched off so
                    // that SignCAdES creates no embedded timestamp. It is then restored, and
                    // CreateTimeStampTst stores a standalone RFC 3161 token in
                    // ExternalTimestampData. Either value of DistributedSignature leads to
                    // SignCAdES. If SignCAdES throws, AddTimestamp remains false in the caller's
                    // config.
                    bool timestampState = signConfig.AddTimestamp;

                    if (signConfig.AddTimestamp)
                    {
                        signConfig.AddTimestamp = !signConfig.AddTimestamp;
                    }

                    if (signConfig.DistributedSignature == true)
                    {
                        SignCAdES(ref signConfig);
                    }
                    else
                    {
                        SignCAdES(ref signConfig);
                    }

                    if (timestampState)
                    {
                        signConfig.AddTimestamp = true;
                        CreateTimeStampTst(ref signConfig);
                    }
                }
                else if (signConfig.SignatureType == SignatureType.Timestamp_RFC3161)
                {
                    // A plain timestamp goes through CreateTimeStampTst, which does nothing when
                    // AddTimestamp is false.
                    CreateTimeStampTst(ref signConfig);
                }
                else
                {
                    throw new GNotImplementedException(29500008, 29550006, signConfig.SignatureType.ToString());
                }

                // The whole config is logged only after a successful run.
                WriteLn(signConfig.ToString());
            }
            catch (Exception ex)
            {
                WriteLn(ex, "Failed to sign file");
                // Every exception, including a GException from the routines above, is wrapped
                // again, with the message and stack trace joined by a newline.
                throw new GException(29500057, 29550062, ex, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Convenience overload. It resolves the chain by thumbprint, reads the whole stream from
        /// its start and returns the signature bytes as a new MemoryStream. The stream is rewound
        /// first, so its current position is ignored, and it must be seekable.
        /// </summary>
        public Stream CreateSignature(Stream fileToSign, string thumbPrint, GSecServiceCommon.HashAlgEnum hashAlg, DateTime signingTime)
        {
            try
            {
                var certChain = GetCertChain(thumbPrint);

                byte[] outFileData = new byte[0];
                fileToSign.Seek(0, SeekOrigin.Begin);
                byte[] sourceFileData = fileToSign.StreamToBytes();

                Stream sign = null;
                // The byte overload throws on failure, so sign is set whenever that overload
                // returns normally.
                if (CreateSignature(sourceFileData, out outFileData, certChain, hashAlg, signingTime))
                {
                    sign = new MemoryStream(outFileData);
                }

                return sign;
            }
            catch (GException)
            {
                // GExceptions, such as the one GetCertChain throws for an unknown thumbprint, pass
                // through unchanged; other exceptions are wrapped.
                throw;
            }
            catch (Exception _ex)
            {
                throw new GException(29500009, 29550007, _ex);
            }
        }

        /// <summary>
        /// Signs raw bytes with the given chain through GSignature and returns true with the
        /// signature in elPodpis. On failure it does not return false: it clears elPodpis and
        /// throws a GException whose text ends with the result code in parentheses, for example ":
        /// (8219)".
        /// </summary>
        public bool CreateSignature(byte[] dataToSign, out byte[] elPodpis, GCertificate[] signCertChain, GSecServiceCommon.HashAlgEnum hashAlg, DateTime signTime)
        {
            try
            {
                bool ret = true;

                // GSignature is created without a logger; signTime and hashAlg are passed through
                // unchanged.
                if (!new GSignature(null).Sign(dataToSign, signCertChain, signTime, false, hashAlg, null, out elPodpis, out int resultCode, out string resultText))
                {
                    elPodpis = null;
                    ret = false;

                    resultText += ": (" + resultCode.ToString() + ")";

                    // For result code 8219, two resource texts are appended to the message; both
                    // the code and the texts come from GSignature and GResources.
                    if (resultCode == 8219)
                    {
                        resultText += GResources.GetResourceText(29550008);
                        resultText += Environment.NewLine + GResources.GetResourceText(29550009);
                    }

                    throw new GException(29500002, 29550001, resultText);
                }

                return ret;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception _ex)
            {
                throw new GException(29300004, 29550007, _ex);
            }
        }

        /// <summary>
        /// Creates a standalone RFC 3161 timestamp in ExternalTimestampData, with retries. It
        /// returns without doing anything when no timestamp is wanted, when one already exists, or
        /// when a distributed signature is only prepared and not yet finished. A missing
        /// TimestampConfig or URL throws.
        /// </summary>
        internal void CreateTimeStampTst(ref GSignCreateConfig config)
        {
            if (!config.AddTimestamp)
            { return; }

            if (config.ExternalTimestampData != null)
            {
                WriteLn("Timestamp already created!");
                return;
            }

            // In the preparation phase of a distributed signature, the timestamp waits for the
            // call that completes the signature, when ExternalSignatureData is set.
            if (config.DataPreparedForDistributedSignature != null && config.ExternalSignatureData == null)
            {
                WriteLn("Timestamp will not be created now - just prepared data for ditributively created signature!");
                return;
            }

            if (config.TimestampConfig == null)
            {
                throw new GException(29500061, 29550064);
            }

            if (string.IsNullOrEmpty(config.TimestampConfig.URL))
            {
                throw new GException(29500062, 29550065);
            }

            bool tsOkState = false;
            // Saved so the finally block can restore the primary URL on the shared TimestampConfig
            // object, whatever the loop did to it.
            string primaryTsUrl = config.TimestampConfig.URL;

            try
            {
                int _attempts = 0;
                bool _alternativeSet = false;

                // The loop stops once data exists or once the attempt count exceeds
                // MaxTimestampAttempts. With MaxTimestampAttempts 2, calls happen at attempts 0, 1
                // and 2, three in all, with a sleep of TimestampAttemptDelayMs before the second
                // and third. A failure of the third call throws.
                do
                {
                    _alternativeSet = false;

                    // Each retry first logs the previous failure, then waits.
                    if (_attempts > 0)
                    {
                        if (config.AddTimestamp)
                        {
                            config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, $"TS Call Error: {Path.GetFileName(config.FileToSign.FileName)}"));
                        }

                        Thread.Sleep(config.TimestampAttemptDelayMs);
                    }

                    try
                    {
                        // When a distributed signature kept an unchanged original, the timestamp
                        // is taken over that copy rather than over FileToSign, which may by then
                        // hold signed data.
                        if (config.UnchangedOriginalFile != null && config.UnchangedOriginalFile.IsSet())
                        {
                            config.ExternalTimestampData = new GTStamp(null).CreateTimeStamp(config.UnchangedOriginalFile.GetFileData(), config.TimestampConfig);
                        }
                        else
                        {
                            config.ExternalTimestampData = new GTStamp(null).CreateTimeStamp(config.FileToSign.GetFileData(), config.TimestampConfig);
                        }

                        tsOkState = true;
                    }
                    catch (Exception ex)
                    {
                        // Failures before the last attempt are swallowed and retried; the one at
                        // the last attempt is thrown. Before throwing, AlternativeURL is copied
                        // into URL, and the finally block then restores the primary URL.
                        if (_attempts == config.MaxTimestampAttempts)
                        {
                            if (!string.IsNullOrEmpty(config.TimestampConfig.AlternativeURL))
                            {
                                _alternativeSet = true;
                                config.TimestampConfig.URL = config.TimestampConfig.AlternativeURL;
                            }

                            throw new GException(29500011, 29550011, ex);
                        }
                    }

                    _attempts++;
                }
                while (config.ExternalTimestampData == null && _attempts <= config.MaxTimestampAttempts && !_alternativeSet);
            }
            finally
            {
                // The URL is restored even after an exception, so the next use of the same
                // TimestampConfig starts from the primary server.
                if (config.TimestampConfig != null)
                {
                    config.TimestampConfig.URL = primaryTsUrl;
                }

                // The final log entry says OK only if a timestamp call succeeded in this run.
                if (config.AddTimestamp)
                {
                    config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, tsOkState ? GSignatureAttemptStatus.OK : GSignatureAttemptStatus.Failed,
                        string.Format(tsOkState ? "{0} - OK" : "TS Call Error: {0}", Path.GetFileName(config.FileToSign.FileName))));
                }
            }
        }

        /// <summary>
        /// Adds a PDF document timestamp to FileToSign and stores the result in SignedFile. It
        /// tries up to MaxTimestampAttempts times, waiting TimestampAttemptDelayMs between tries.
        /// </summary>
        internal void AddDocumentTimestamp(ref GSignCreateConfig config)
        {
            bool tsOkState = false;

            try
            {
                // Counting from 1 makes MaxTimestampAttempts the number of tries: with 3, tries
                // happen at 1, 2 and 3, and only a failure at 3 throws.
                int _attempts = 1; // Na počátku by měl být už aspoň 1 pokus

                do
                {
                    if (_attempts > 1)
                    {
                        if (config.AddTimestamp)
                        {
                            config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, $"TS Call Error: {Path.GetFileName(config.FileToSign.FileName)}"));
                        }

                        Thread.Sleep(config.TimestampAttemptDelayMs);
                    }

                    try
                    {
                        using (GFileToSignStreamer ftsStreamer = new GFileToSignStreamer(config.FileToSign))
                        {
                            int timeStampedResult;
                            string timeStampedError;

                            // AddDocumentTimeStamp works on the streamer's stream and reports
                            // failure through its return value plus a result code and text.
                            // TimestampConfig must be set, since its HashAlg is read here.
                            if (new GPdfSignSupport(GetCertificateStore(), Logger)
                                .AddDocumentTimeStamp(ftsStreamer.FileToSignStream, config.TimestampConfig, config.TimestampConfig.HashAlg, config.SignReason,
                                config.VisualSignConfig, config.VisualSignText, out timeStampedResult, out timeStampedError))
                            {
                                tsOkState = true;

                                // A streamer fed from memory is copied into SignedFile as .pdf; a
                                // file-backed one makes SignedFile point at the same path, so the
                                // file on disk is the output.
                                if (!ftsStreamer.IsFromFile())
                                {
                                    config.SignedFile.Set(ftsStreamer.FileToSignStream, ".pdf");
                                }
                                else if (!string.IsNullOrEmpty(config.FileToSign.FilePath))
                                { config.SignedFile.FilePath = config.FileToSign.FilePath; }
                            }
                            else if (_attempts >= config.MaxTimestampAttempts)
                            {
                                // A false return at the last try becomes a GException; the catch
                                // just below wraps it again in a GException with other codes.
                                throw new GException(29500012, 29550012, timeStampedError, timeStampedResult);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions before the last try are dropped and the loop retries.
                        if (_attempts >= config.MaxTimestampAttempts)
                        {
                            throw new GException(29500013, 29550013, ex, ex.Message);
                        }
                    }

                    _attempts++;
                }
                while (!config.SignedFile.IsSet() && _attempts <= config.MaxTimestampAttempts);


            }
            finally
            {
                // With AddTimestamp set, the in-memory copy of the input is released and the
                // outcome logged; with it unset, neither happens.
                if (config.AddTimestamp)
                {
                    config.FileToSign.FileData = null;
                    config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, tsOkState ? GSignatureAttemptStatus.OK : GSignatureAttemptStatus.Failed,
                        string.Format(tsOkState ? "{0} - OK" : "TS Call Error: {0}", Path.GetFileName(config.FileToSign.FileName))));                    
                }
            }
        }

        /// <summary>
        /// Returns the sorted signing chain for a thumbprint from this object's certificate store.
        /// If the store has no chain, it takes the signing certificate and tries to complete a
        /// chain around it; if neither is found, it throws GNonFatalException.
        /// </summary>
        public GCertificate[] GetCertChain(string thumbprint)
        {
            var certDtoChain = GetCertificateStore().GetCertificateChain(thumbprint, true);
            if (certDtoChain == null)
            {
                var cert = GetCertificateStore().GetCertificateForSign(thumbprint);
                if (cert != null)
                {
                    certDtoChain = new GCertificateChain(GetCertificateStore(), null)
                    {
                        SigningCert = cert
                    };
                    // The chain built around the single certificate is used even if completion
                    // fails.
                    certDtoChain.TryCompleteChain(out string chainCompletitionError);
                    WriteLn("Failed to complete certificate chain: {0}", chainCompletitionError);
                }
            }

            if (certDtoChain == null)
            {
                WriteLn("Certificate NOT found. " + thumbprint.ToString());
                throw new GNonFatalException(29500014, 29550014);
            }

            // GetSortedChain(false) decides the order of the array that CreateSignature passes on
            // to GSignature.Sign.
            return certDtoChain.GetSortedChain(false).ToArray();
        }

        /// <summary>
        /// Creates or extends a CAdES signature, or runs one phase of a distributed CAdES
        /// signature. The phase depends on the config: DistributivelySignedPreparedData set means
        /// finish, DataPreparedForDistributedSignature set means sign the prepared data, and
        /// otherwise signing starts from the file. Output goes to SignedFile with extension .p7m,
        /// or to ExternalSignatureData with extension .p7s for a detached signature.
        /// </summary>
        internal void SignCAdES(ref GSignCreateConfig signConfig)
        {
            bool signResult = false;

            signConfig.SignedFileExtension = signConfig.SignatureType == SignatureType.CAdESoutOfContainerTimestamp ? ".p7s" : ".p7m";

            // Finishing phase: merges the externally signed data into the signature, then clears
            // both the input bytes and the signed data, so a repeated call with the same config
            // does not finish twice. It returns before the LTV step at the end.
            if (signConfig.DistributivelySignedPreparedData != null)
            {
                // Finishing needs the partly built CMS that the first phase left in FileToSign.
                if (!signConfig.IsFileToSignAvailable())
                {
                    throw new GException(29500039, 29550029);
                }

                // UnchangedOriginalFile, saved in the first phase, is passed as well so the
                // finishing code has the unsigned content.
                using (GFileToSignStreamer fts = new GFileToSignStreamer(signConfig.FileToSign))
                using (GFileToSignStreamer unchangedTFS = new GFileToSignStreamer(signConfig.UnchangedOriginalFile))
                {
                    Stream fileToSignStream = fts.FileToSignStream;
                    Stream unchangedFileStream = unchangedTFS.FileToSignStream;

                    using (Stream distributivelySignedPreparedData = signConfig.DistributivelySignedPreparedData.GetStream())
                    {
                        try
                        {
       
                            Stream tsaStream;
                            WriteLn("Finishing distributed CAdES");

                            using (GCAdES cades = new GCAdES(GetCertificateStore(), null))
                            {
                                // For a detached signature, the existing ExternalSignatureData is
                                // the base instead of the file, and no timestamp is added here,
                                // because that type gets its own token from CreateTimeStampTst.
                                // The result always replaces ExternalSignatureData.
                                signConfig.ExternalSignatureData = cades.FinishDistributedSignature(distributivelySignedPreparedData,
                                    signConfig.SignatureType == SignatureType.CAdESoutOfContainerTimestamp ? signConfig.ExternalSignatureData.GetStream() : fileToSignStream,
                                    unchangedFileStream, signConfig.FileToSign.FileName,
                                    signConfig.SgnHash, ((signConfig.AddTimestamp && signConfig.SignatureType != SignatureType.CAdESoutOfContainerTimestamp)) ? signConfig.TimestampConfig : null,
                                    out tsaStream, signConfig.SignatureType == SignatureType.CAdESoutOfContainerTimestamp);
                                
                                // Only for CAdEStoCMS does the stream from the tsaStream out
                                // parameter become the signed file.
                                if (signConfig.SignatureType == SignatureType.CAdEStoCMS)
                                { signConfig.SignedFile.Set(tsaStream, signConfig.SignedFileExtension); }
                            }

                            if (signConfig.AddTimestamp && signConfig.SignatureType != SignatureType.CAdESoutOfContainerTimestamp)
                            { signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.OK, $"TS OK: {signConfig.FileToSign.FileName}")); }

                        }
                        catch (Exception ex)
                        {
                            // The timestamp failure entry uses the exception message, and the
                            // exception is rethrown unchanged.
                            if (signConfig.AddTimestamp && signConfig.SignatureType != SignatureType.CAdESoutOfContainerTimestamp)
                            { signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, $"TS Call Error: {ex.Message}")); }

                            throw;
                        }
                    }
                }

                signConfig.FileToSign.FileData = null;
                signConfig.DistributivelySignedPreparedData = null;
                return;
            }
            else if (signConfig.DataPreparedForDistributedSignature != null)
            {
                // Middle phase: signs the prepared data with the chain loaded by thumbprint and
                // hands the result back in DistributivelySignedPreparedData. The prepared data is
                // cleared so the next call finishes. The PDF support's signature routine is used
                // for the CAdES data too.
                using (GCertStore store = new GCertStore(null))
                {
                    GCertificateChain certChain = GCertificateChain.LoadByThumbprint(signConfig.CertificateThumbprint, this.Logger, CheckStore(signConfig));
                    this.EnhanceChain(signConfig, certChain);

                    using (Stream dataPreparedForDistributedSignature = signConfig.DataPreparedForDistributedSignature.GetStream())
                    {
                        using (MemoryStream result = new MemoryStream())
                        {
                            GPdfSignSupport.MakePDFDcSignature(dataPreparedForDistributedSignature, result, certChain.GetSortedChain(false).ToArray());

                            signConfig.DistributivelySignedPreparedData = result.StreamToBytes();
                            signConfig.DataPreparedForDistributedSignature = null;

                            return;
                        }
                    }
                }
            }
            else if (signConfig.IsFileToSignAvailable() && (signConfig.DistributedSignature != true || signConfig.DataPreparedForDistributedSignature == null))
            {
                // First phase, or an ordinary signature. The chain loaded by thumbprint wins, and
                // SigningCertChain from the config is the fallback, completed if possible. A
                // fallback chain without a private key is only logged.
                try
                {
                    WriteLn("Loading certificate chain by thumbprint.");

                    GCertificateChain certChain = GCertificateChain.LoadByThumbprint(signConfig.CertificateThumbprint, this.Logger, CheckStore(signConfig));
                    if (certChain == null || certChain.SigningCert == null)
                    {
                        certChain = signConfig.SigningCertChain;
                        if (certChain == null || certChain.SigningCert == null)
                        {
                            throw new GException(29500063, 29550068, signConfig.CertificateThumbprint);
                        }

                        string chainCompletitionError;
                        if (!certChain.IsChainComplete(out chainCompletitionError))
                        {
                            WriteLn("Provided chain is not complete [{0}]. Trying to complete...", chainCompletitionError);

                            if (!certChain.TryCompleteChain(out chainCompletitionError))
                            {
                                WriteLn("Failed to complete certificate chain: {0}", chainCompletitionError);
                            }
                        }

                        if (!certChain.SigningCert.HasPrivateKey)
                        {
                            WriteLn("Private key not available");
                        }
                    }

                    this.EnhanceChain(signConfig, certChain);

                    // UPRAVA #91200 potrebujeme ponechat nepodepsany puvodni soubor pouze pokud je to distribuovany podpis a bude se dopodepisovavat
                    if (signConfig.DistributedSignature == true)
                    {
                        // A distributed signature keeps the unsigned input in
                        // UnchangedOriginalFile and saves it to temp, because the finishing phase
                        // and CreateTimeStampTst read it later. A file-backed input is referenced
                        // by path; an in-memory one is copied with the input's extension.
                        if (signConfig.FileToSign.IsFromFile())
                        {
                            signConfig.UnchangedOriginalFile.FilePath = signConfig.FileToSign.FilePath;
                        }
                        else
                        {
                            signConfig.UnchangedOriginalFile.Set(signConfig.FileToSign.FileData, Path.GetExtension(signConfig.FileToSign.FileName));
                        }
                        signConfig.UnchangedOriginalFile.SaveToTemp();
                    }

                    WriteLn("Creating stream from file to sign");
                    using (GFileToSignStreamer fts = new GFileToSignStreamer(signConfig.FileToSign))
                    {
                        Stream fileToSign = fts.FileToSignStream;

                        using (GCAdES cades = new GCAdES(GetCertificateStore(), Logger))
                        {
                            // An input with extension .p7m, compared case-insensitively and
                            // ignoring the dot, is an existing CMS and gets another signer;
                            // anything else gets a new CAdES.
                            if (signConfig.FileToSign.Extension.ToUpper().TrimStart('.') == "P7M")
                            {
                                WriteLn("Sign existing CAdES");
                                using (Stream signed = cades.SignExistingCMS(fileToSign,
                                    out Stream signedDataPreparedForDistributedSignature, out int signerCount, certChain?.SigningCert, (signConfig.AddTimestamp ? signConfig.TimestampConfig : null),
                                    signConfig.SgnHash, signConfig.DistributedSignature == true))
                                {
                                    // When the library returns prepared data, signing continues as
                                    // a distributed signature: the prepared data is stored, and
                                    // the partly built CMS replaces FileToSign and is saved to
                                    // temp for the finishing phase. Otherwise the signature is
                                    // final.
                                    if (signedDataPreparedForDistributedSignature != null)
                                    {
                                        signConfig.DataPreparedForDistributedSignature = signedDataPreparedForDistributedSignature.StreamToBytes();

                                        signConfig.FileToSign.FileData = signed.StreamToBytes();
                                        signConfig.FileToSign.SaveToTemp();
                                    }
                                    else
                                    {
                                        signConfig.SignedFile.Set(signed, signConfig.SignedFileExtension);
                                        signResult = true;
                                    }
                                }
                            }
                            else
                            {
                                WriteLn("Create new CAdES");
                                using (Stream created = cades.CreateNewCAdES(fileToSign, out Stream signedDataPreparedForDistributedSignature, (certChain != null ? certChain.SigningCert : null),
                                     (signConfig.AddTimestamp ? signConfig.TimestampConfig : null), signConfig.SgnHash, signConfig.DistributedSignature == true))
                                {
                                    if (signedDataPreparedForDistributedSignature != null)
                                    {
                                        signConfig.DataPreparedForDistributedSignature = signedDataPreparedForDistributedSignature.StreamToBytes();

                                        // A detached signature keeps the CMS in
                                        // ExternalSignatureData in both cases; only other types
                                        // write FileToSign or SignedFile.
                                        if (signConfig.SignatureType == SignatureType.CAdESoutOfContainerTimestamp)
                                        {
                                            signConfig.ExternalSignatureData = created.StreamToBytes();
                                        }
                                        else
                                        {
                                            signConfig.FileToSign.FileData = created.StreamToBytes();
                                            signConfig.FileToSign.SaveToTemp();
                                        }
                                    }
                                    else
                                    {
                                        if (signConfig.SignatureType == SignatureType.CAdESoutOfContainerTimestamp)
                                        {
                                            signConfig.ExternalSignatureData = created.StreamToBytes();
                                        }
                                        else
                                        {
                                            signConfig.SignedFile.Set(created, signConfig.SignedFileExtension);
                                        }
                                        signResult = true;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If the failure happened after prepared data was stored, that data is
                    // cleared, so the next call does not take the middle phase, and a GException
                    // with its own codes is thrown.
                    if (signConfig.DataPreparedForDistributedSignature != null)
                    {
                        signConfig.DataPreparedForDistributedSignature = null;
                        throw new GException(29500036, 29550019, ex);
                    }

                    // Other GExceptions pass through; all remaining exceptions are wrapped with
                    // their message.
                    if (ex is GException)
                    { throw; }
                    else
                    { throw new GException(29500037, 29550067, ex, ex.Message); }
                }
                finally
                {
                    WriteLn("Logging timestamp");

                    // The timestamp entry is written only when DistributedSignature is explicitly
                    // false; with null or true, nothing is logged here.
                    if (signConfig.AddTimestamp && signConfig.DistributedSignature == false)
                    { signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, signResult ? GSignatureAttemptStatus.OK : GSignatureAttemptStatus.Failed,
                        string.Format(signResult ? "{0} - OK" : "TS Call Error: {0}", Path.GetFileName(signConfig.FileToSign.FileName))));  }

                }
            }


            // LTV completion runs only for a result in SignedFile, so detached signatures and
            // unfinished distributed ones skip it. The local path of CompleteCAdES_LTV catches its
            // own exceptions and returns a result, so this check is what enforces
            // FailIfLtvAdditionNotSuccessful.
            if (signConfig.SignedFile.IsSet() && signConfig.LtvAdditionType != GLtvAdditionType.NoLtv)
            {
                GLtvCompletitionResult result = CompleteCAdES_LTV(signConfig, signConfig.SigningTime);
                if (!result.AdditionResult && signConfig.FailIfLtvAdditionNotSuccessful)
                {
                    throw new GNonFatalException(29500038, 29550021, result.Error);
                }
            }
        }

        /// <summary>
        /// Sends SignedFile to a DocConv server at LtvServerUrl for LTV completion and stores the
        /// returned file and results on the config. Failures are recorded in LtvCompletitionResult
        /// and become a GNonFatalException only when FailIfLtvAdditionNotSuccessful is set.
        /// </summary>
        void CompleteOnDks(GSignCreateConfig signConfig, bool onlyLastSignature = false)
        {
            try
            {
                // Falls back to SignedFileExtension when the signed file carries no extension.
                string extension = Path.GetExtension(signConfig.SignedFile.Extension);
                if (extension.IsNullOrEmpty())
                {
                    extension = signConfig.SignedFileExtension;
                }

                GCommandParameters inParams = new GCommandParameters()
                {
                    Prm_Template = GCommandParameters.TemplateType.NOT_DEFINED,
                    Prm_SourceFileExtension = extension,
                    Prm_OriginalFilename = signConfig.SignedFile.FileName,
                    Prm_DemandTrustedVerification = false,
                    Prm_Timeout = signConfig.LtvServerTimeout,
                    Prm_LtvCompleteOnlyLast = onlyLastSignature,
                    Prm_VerifyAfterCompletition = signConfig.LtvServerVerifyAfterCompletition,
                };

                // Missing verification parameters are created with the local machine name and user
                // name and stored on the config, so later calls reuse them.
                if (signConfig.LtvServerSignatureVerificationParams == null)
                {
                    signConfig.LtvServerSignatureVerificationParams = new GCommandParameters()
                    {
                        Prm_ApplicantMachineName = Environment.MachineName,
                        Prm_ApplicantName = Environment.UserName
                    };
                }

                // Applicant and verification options are always copied from the config's
                // verification parameters and override the defaults set in the initializer above.
                inParams.Prm_ApplicantMachineName = signConfig.LtvServerSignatureVerificationParams.Prm_ApplicantMachineName;
                inParams.Prm_ApplicantName = signConfig.LtvServerSignatureVerificationParams.Prm_ApplicantName;
                inParams.Prm_ApplicationName = signConfig.LtvServerSignatureVerificationParams.Prm_ApplicationName;
                inParams.Prm_DemandTrustedVerification = signConfig.LtvServerSignatureVerificationParams.Prm_DemandTrustedVerification;
                inParams.Prm_OcspEnabled = signConfig.LtvServerSignatureVerificationParams.Prm_OcspEnabled;
                inParams.Prm_UseCurrentCrl = signConfig.LtvServerSignatureVerificationParams.Prm_UseCurrentCrl;
                inParams.Prm_VerifyToSigningTimeEnabled = signConfig.LtvServerSignatureVerificationParams.Prm_VerifyToSigningTimeEnabled;

                GDocConvClient client = new GDocConvClient(signConfig.LtvServerUrl, true, signConfig.LtvServerUser, signConfig.LtvServerPassword, signConfig.LtvServerUseNtlm);
                using (Stream stream = signConfig.SignedFile.GetFileData().BytesToStream())
                {
                    // The request is synchronous; the server's task id is only logged.
                    client.ProcessDocumentSync(signConfig.LtvServerUrl, stream, inParams, out GCommandParameters outParams, out byte[] outFile, out string outFileExt, out string taskId);
                    Logger.WriteLn("{0}", taskId);

                    if (outParams != null)
                    {
                        // The server's result XML is parsed into LtvCompletitionResult;
                        // Prm_LtvCompletitionResult must hold XML for LoadXml to succeed.
                        signConfig.SignaturesVerificationReport = outParams.Prm_SignaturesVerificationResult;

                        XmlDocument document = new XmlDocument();
                        document.LoadXml(outParams.Prm_LtvCompletitionResult);
                        signConfig.LtvCompletitionResult = GXmlWorker.DeserializeXml<GLtvCompletitionResult>(document);

                        // The signed file is replaced only when both the operation and the LTV
                        // addition succeeded.
                        if (outParams.Prm_OperationSuccess && signConfig.LtvCompletitionResult.AdditionResult)
                        {
                            signConfig.SignedFile.Set(outFile, Path.GetExtension(signConfig.SignedFile.FileName));
                        }
                        else if (signConfig.FailIfLtvAdditionNotSuccessful)
                        {
                            throw new GNonFatalException(29500058, 29550021,
                                signConfig.LtvCompletitionResult.Error);
                        }
                    }
                    else
                    {
                        // With no output parameters, the text returned in outFileExt is taken as
                        // the error.
                        signConfig.LtvCompletitionResult = new GLtvCompletitionResult()
                        {
                            AdditionResult = false,
                            Error = outFileExt
                        };

                        Logger.WriteLn("Out params from DKS empty. Err: {0}", outFileExt);

                        if (signConfig.FailIfLtvAdditionNotSuccessful)
                        {
                            throw new GNonFatalException(29500059, 29550021,
                                outFileExt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Throws from inside the try, including the two above, also land here: the result
                // is replaced by one carrying the exception message, and a new GNonFatalException
                // with these codes is thrown when the flag is set.
                signConfig.LtvCompletitionResult = new GLtvCompletitionResult()
                {
                    AdditionResult = false,
                    Error = ex.Message
                };

                if (signConfig.FailIfLtvAdditionNotSuccessful)
                {
                    throw new GNonFatalException(29500060, 29550063, ex);
                }
            }
        }

        /// <summary>
        /// Chooses PAdES or CAdES completion from the signed file's extension, or from
        /// SignatureType when no extension is known. For example, a SignedFile named report.pdf
        /// gives PDF and PAdES completion, .p7m gives CAdES, and .p7s or .asice is only logged. The
        /// CAdES result is not returned to the caller.
        /// </summary>
        public void CompleteLtv(GSignCreateConfig signConfig, bool onlyLastSignature = false)
        { 
            string extension = string.IsNullOrEmpty(signConfig.SignedFile.FileName) ?
                    signConfig.SignedFileExtension : Path.GetExtension(signConfig.SignedFile.FileName);
            // The extension is upper-cased and stripped of its dot, so .pdf and .PDF both match
            // PDF.
            extension = extension?.ToUpper().TrimStart('.');

            if (!string.IsNullOrEmpty(extension))
            {
                switch (extension)
                {
                    case "PDF":
                        CompletePAdES_LTV(ref signConfig, DateTime.Now, onlyLastSignature);
                        break;
                    case "P7M":
                        CompleteCAdES_LTV(signConfig, DateTime.Now);
                        break;
                    default:
                        WriteLn("File [{0}] cannot be completed.", extension);
                        break;
                }
            }
            else if (signConfig.SignatureType != null)
            {
                // Without an extension, the signature type decides: both PDF signature types and
                // the PDF document timestamp use PAdES completion, and both CMS types use CAdES.
                switch (signConfig.SignatureType)
                {
                    case SignatureType.PAdEStoPDF:
                    case SignatureType.PAdESNTtoPDF:
                    case SignatureType.Timestamp_RFC3161_PDF:
                        CompletePAdES_LTV(ref signConfig, DateTime.Now, onlyLastSignature);
                        break;
                    case SignatureType.CAdEStoCMS:
                    case SignatureType.CMStoCMS:
                        CompleteCAdES_LTV(signConfig, DateTime.Now);
                        break;
                    default:
                        WriteLn("Signature of type [{0}] cannot be completed.", signConfig.SignatureType);
                        break;
                }
            }
            else
            {
                // With neither an extension nor a signature type, nothing is completed and no
                // error is raised.
                WriteLn("Cannot decide whether to complete signature or not");
            }
        }

        /// <summary>
        /// Supplies the private key PIN to a certificate. It uses KeyExchange, decoded by
        /// GWin32.FromGinisCoverString, when that is set; otherwise it asks the secured store
        /// through TryGetSecretForCertificate. Errors are logged and swallowed, so signing
        /// continues.
        /// </summary>
        void EnhanceCert(GSignCreateConfig signConfig, GCertificate cert)
        {
            if (cert == null) { return; }

            try
            {
                if (!string.IsNullOrEmpty(signConfig.KeyExchange))
                {
                    WriteLn("Secret for certificate provided");
                    cert.SetKeyExchangePin(GWin32.FromGinisCoverString(signConfig.KeyExchange));
                }
                else
                {
                    WriteLn("Trying to load certificate's secret from secured vault");

                    string secret = GSupportSignCommon.TryGetSecretForCertificate(signConfig.CertificateThumbprint, this.Logger);

                    if (!string.IsNullOrEmpty(secret))
                    {
                        // Only the secret's length is logged, never its value.
                        WriteLn("Secret for certificate found. Length {0}", secret.Length);

                        cert.SetKeyExchangePin(GWin32.FromGinisCoverString(signConfig.KeyExchange));
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLn(ex, string.Format("Attempt to load secret for certificate [{0}] failed", cert.Thumbprint));
            }
        }
        /// <summary>
        /// Null-tolerant wrapper: does nothing when the chain or its signing certificate is
        /// missing.
        /// </summary>
        void EnhanceChain(GSignCreateConfig signConfig, GCertificateChain chain)
        {
            if (chain != null && chain.SigningCert != null)
            {
                this.EnhanceCert(signConfig, chain.SigningCert);
            }
        }
        /// <summary>
        /// Returns a PKCS#11-backed store built from the config's driver path, slot, PIN and NSS
        /// mode when that config is present, otherwise null; callers hand the result to
        /// GCertificateChain.LoadByThumbprint.
        /// </summary>
        private GCertStore CheckStore(GSignCreateConfig config)
        {
            if (config.Pkcs11StorageConfig != null)
            {
                return new GCertStore(config.Pkcs11StorageConfig.DriverDllPath, config.Pkcs11StorageConfig.SlotIndex, config.Pkcs11StorageConfig.PIN, config.Pkcs11StorageConfig.UseNSSMode, this.Logger);
            }

            return null;
        }

        /// <summary>
        /// PDF counterpart of SignCAdES with the same three phases: finish when
        /// DistributivelySignedPreparedData is set, sign the prepared data when
        /// DataPreparedForDistributedSignature is set, otherwise create a PAdES signature or
        /// prepare one. The extension is always .pdf, and when a result reaches SignedFile the last
        /// signature gets LTV completion.
        /// </summary>
        internal void SignPdf(ref GSignCreateConfig signConfig)
        {
            bool signResult = false;
            signConfig.SignedFileExtension = ".pdf";

            if (signConfig.DistributivelySignedPreparedData != null)
            {
                WriteLn("Distributively signed data available");
                // Only the two PAdES signature types can be finished; any other type with signed
                // data throws GNotImplementedException.
                switch (signConfig.SignatureType)
                {
                    case SignatureType.PAdEStoPDF:
                    case SignatureType.PAdESNTtoPDF:
                        {
                            if (!signConfig.IsFileToSignAvailable())
                            {
                                throw new GException(29500024, 29550029);
                            }

                            // The file bytes must be in memory here, since FileData is read
                            // directly rather than through a streamer.
                            using (Stream fileStream = signConfig.FileToSign.FileData.GetStream())
                            using (Stream completedDataStream = signConfig.DistributivelySignedPreparedData.GetStream())
                            {
                                try
                                {
                                    WriteLn("Finishing distributed PAdES");
                                    using (GPdfSignSupport signSupport = new GPdfSignSupport(GetCertificateStore(), this.Logger))
                                    {
                                        // The signature is written into fileStream, which then
                                        // becomes SignedFile; timestamp retries use the same
                                        // attempt count and delay as elsewhere.
                                        signSupport.FinishDistributedSignature(completedDataStream, fileStream,
                                            true, signConfig.SgnHash, (signConfig.AddTimestamp ? signConfig.TimestampConfig : null), signConfig.MaxTimestampAttempts, signConfig.TimestampAttemptDelayMs);
                                        WriteLn("** Distributed signature finished succesfully **");
                                    }

                                    signConfig.SignedFile.Set(fileStream, ".pdf");

                                    if (signConfig.AddTimestamp)
                                    {
                                        signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.OK, $"TS OK: {signConfig.FileToSign.FileName}"));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (signConfig.AddTimestamp)
                                    {
                                        signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, $"TS Call Error: {ex.Message}"));
                                    }


                                    throw;
                                }
                            }

                            // Cleared so a repeated call does not finish again and the input bytes
                            // are not kept.
                            signConfig.FileToSign.FileData = null;
                            signConfig.DistributivelySignedPreparedData = null;
                            break;
                        }
                    default:
                        throw new GNotImplementedException(signConfig.SignatureType.ToString());
                }
            }
            else if (signConfig.DataPreparedForDistributedSignature != null)
            {
                WriteLn("Data prepared for distributed signature available");
                using (GCertStore store = new GCertStore(Logger))
                {
                    WriteLn("Loading certificate chain by thumbprint " + signConfig.CertificateThumbprint);
                    // Middle phase: the prepared data is signed with the chain loaded by
                    // thumbprint, and the result is returned for finishing in a later call, with
                    // no LTV step. LoadByThumbprint must return a chain here, since GetSortedChain
                    // is called on it.
                    GCertificateChain certChain = GCertificateChain.LoadByThumbprint(signConfig.CertificateThumbprint, this.Logger, CheckStore(signConfig));
                    this.EnhanceChain(signConfig, certChain);

                    using (Stream dataPreparedForDistributedSignature = signConfig.DataPreparedForDistributedSignature.GetStream())
                    using (MemoryStream result = new MemoryStream())
                    {
                        WriteLn("Signing prepared data");                        
                        GPdfSignSupport.MakePDFDcSignature(dataPreparedForDistributedSignature, result, certChain.GetSortedChain(false).ToArray());
                        signConfig.DistributivelySignedPreparedData = result.StreamToBytes();
                        signConfig.DataPreparedForDistributedSignature = null;

                        WriteLn("** Distributively signed data created **");
                        return;
                    }
                }
            }
            else if (signConfig.DistributedSignature != true || signConfig.DataPreparedForDistributedSignature == null)
            {
                // With no file to sign, this phase does nothing and the method ends at the LTV
                // check without a new result.
                if (signConfig.IsFileToSignAvailable())
                {
                    GCertificateChain certChain = null;
                    try
                    {
                        WriteLn("Checking certificate chain");
                        try
                        {
                            // A chain in SigningCertChain is completed if needed; otherwise one is
                            // loaded by thumbprint. Any error while checking falls back to loading
                            // by thumbprint.
                            certChain = signConfig.SigningCertChain;
                            if (certChain != null && certChain.SigningCert != null)
                            {
                                string chainCompletitionError;
                                if (!certChain.IsChainComplete(out chainCompletitionError))
                                {
                                    WriteLn("Provided chain is not complete [{0}]. Trying to complete...", chainCompletitionError);

                                    if (!certChain.TryCompleteChain(out chainCompletitionError))
                                    {
                                        WriteLn("Failed to complete certificate chain: {0}", chainCompletitionError);
                                    }
                                }
                            }
                            else
                            {
                                WriteLn("Loading certificate chain by thumbprint.");
                                certChain = GCertificateChain.LoadByThumbprint(signConfig.CertificateThumbprint, this.Logger, CheckStore(signConfig));
                            }
                        }
                        catch (Exception ex)
                        {
                            WriteLn(ex, "Checking certificate chain failed.");
                            certChain = GCertificateChain.LoadByThumbprint(signConfig.CertificateThumbprint, this.Logger, CheckStore(signConfig));
                        }

                        this.EnhanceChain(signConfig, certChain);

                        using (GPdfSignSupport signSupport = new GPdfSignSupport(GetCertificateStore(), this.Logger))
                        {
                            // UPRAVA #91200 Podpisovaný soubor musí být dostupný v těch částech kde se bude dopodepisovat, takže prepIsFinalBytesOfFileDataPreparedForDistributedSignature a FileToSign.Save
                            if (signConfig.DistributedSignature == true)
                            {
                                // For a distributed signature, the input is saved to temp and its
                                // FileId copied to the config, so the finishing call works on the
                                // same file.
                                signConfig.FileToSign.SaveToTemp();
                                signConfig.FileId = signConfig.FileToSign.FileId; // File ID = Jméno souboru
                            }

                            using (GFileToSignStreamer fts = new GFileToSignStreamer(signConfig.FileToSign))
                            {
                                Stream fileToSign = fts.FileToSignStream;

                                // The streamer was created first, so the config's reference to the
                                // bytes can be dropped, and a full collection is forced before the
                                // signing work starts.
                                signConfig.FileToSign.FileData = null;
                                GC.Collect();
                                GC.WaitForPendingFinalizers();


                                WriteLn(" ** Creating PAdES signature **");
                                // PrepareOrSignPDFPAdES either signs fileToSign in place or, for a
                                // distributed signature, returns prepared data. The chain array is
                                // null when no chain was found.
                                using (Stream filePreparedForDistributedSignature = signSupport.PrepareOrSignPDFPAdES(fileToSign,
                                    signConfig.DistributedSignature == true, certChain?.GetSortedChain(false).ToArray(), signConfig.SigningTime, signConfig.SgnHash, "", false, "", signConfig.SignReason, (signConfig.AddTimestamp ? signConfig.TimestampConfig : null),
                                    signConfig.VisualSignConfig, signConfig.VisualSignText, signConfig.SignaturePolicy, signConfig.MaxTimestampAttempts, signConfig.TimestampAttemptDelayMs,
                                    out int signResultCode, out string signResultText))
                                {
                                    signResult = true;
                                    // The prepared data and the file's current content are both
                                    // kept on the config for the middle and finishing phases.
                                    if (filePreparedForDistributedSignature != null)
                                    {
                                        WriteLn("** Data prepared for distributed signature created **");
                                        signConfig.DataPreparedForDistributedSignature = filePreparedForDistributedSignature.StreamToBytes();
                                        signConfig.FileToSign.FileData = fileToSign.StreamToBytes();
                                    }

                                    // A non-zero code or any result text counts as failure even
                                    // though the call returned.
                                    if (signResultCode != 0 || !string.IsNullOrEmpty(signResultText))
                                    {
                                        WriteLn(string.Format("Failed to sign: {0}, {1}", signResultText, signResultCode));

                                        // Code 8219 gets its own non-fatal exception; every other
                                        // failure gets one naming the file and the result text.
                                        if (signResultCode == 8219)
                                        {
                                            throw new GNonFatalException(29500016, 29550016);
                                        }

                                        string message = GResources.GetResourceText(29550017, signConfig.FileToSign.FileName, signResultText);
                                        WriteLn(message);
                                        throw new GNonFatalException(29500017, 29550018, signConfig.FileToSign.FileName, signResultText);
                                    }
                                    else
                                    {
                                        WriteLn(" ** PAdES signature created succesfully **");
                                    }

                                    // Only a non-distributed signature produces SignedFile here;
                                    // for a file-backed input, SignedFile takes over the input's
                                    // path and name.
                                    if (signConfig.DistributedSignature != true)
                                    {
                                        if (!fts.IsFromFile())
                                        {
                                            WriteLn("Setting signed file from stream.");
                                            signConfig.SignedFile.Set(fileToSign, ".pdf");
                                        }
                                        else if (!string.IsNullOrEmpty(signConfig.FileToSign.FilePath))
                                        {
                                            WriteLn("Setting signed file path.");
                                            signConfig.SignedFile.FilePath = signConfig.FileToSign.FilePath;
                                            signConfig.SignedFile.FileName = signConfig.FileToSign.FileName;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in SignCAdES, prepared data from a failed run is discarded so the
                        // next call starts over; GExceptions pass through and other errors are
                        // wrapped.
                        if (signConfig.DataPreparedForDistributedSignature != null)
                        {
                            signConfig.DataPreparedForDistributedSignature = null;
                            throw new GException(29500018, 29550019, ex);
                        }

                        if (ex is GException)
                        { throw; }
                        else
                        { throw new GException(29500019, 29550020, ex, ex.Message); }
                    }
                    finally
                    {
                        // Logged only when DistributedSignature is explicitly false.
                        if (signConfig.AddTimestamp && signConfig.DistributedSignature == false)
                        {
                            WriteLn("Logging timestamp");
                            signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, signResult ? GSignatureAttemptStatus.OK : GSignatureAttemptStatus.Failed,
                                string.Format(signResult ? "{0} - OK" : "TS Call Error: {0}", Path.GetFileName(signConfig.FileToSign.FileName)))); 
                        }

                        // The chain is disposed only when the config had no SigningCertChain; a
                        // chain supplied there stays the caller's.
                        if (signConfig.SigningCertChain == null)
                        {
                            certChain?.Dispose();
                        }
                    }
                }
            }

            // true limits PAdES completion to the last signature in the PDF.
            if (signConfig.SignedFile.IsSet() && signConfig.LtvAdditionType != GLtvAdditionType.NoLtv)
            {
                CompleteLtv(signConfig, true);
            }
        }

        /// <summary>
        /// Adds revocation data to every signature of a CAdES file and returns the outcome. An
        /// already successful result is reused, a detached CAdES is refused, and with LtvServerUrl
        /// set the work goes to CompleteOnDks. Locally, exceptions are caught and returned as a
        /// failed result instead of being thrown; the completed CMS of a successfully checked
        /// signature is written back to SignedFile.
        /// </summary>
        public GLtvCompletitionResult CompleteCAdES_LTV(GSignCreateConfig config, DateTime completitionDate)
        {
            // completitionDate nemusí být nutně now, LTV musí být doplněné tak, aby v daný den bylo možné doložit platnost podpisu
            // zde dochází k dopočtu RevInfo a přidání vazby na signal atributu podpisu
            // od tohoto kroku již nelze dělat zásah do žádných sekvencí vlastností podpisu (jinak by podpis nebyl platný)
            if (config.LtvCompletitionResult != null && config.LtvCompletitionResult.AdditionResult)
            {
                return config.LtvCompletitionResult;
            }

            GLtvCompletitionResult result = new GLtvCompletitionResult();

            // #69379 - podporujeme LTV completition zatím pouze pro normální CAdES; u extCAdESu by se musel dělat ASN parsing a zpětně odstraňovat external data -> komplikované
            if (config.ExternalSignatureData != null)
            {
                // ExternalSignatureData means a detached signature, which is reported as not
                // added, with no error text.
                result.AdditionResult = false;
                return result;
            }

            // DKS
            if (!string.IsNullOrEmpty(config.LtvServerUrl))
            {
                // The DKS path stores its outcome on the config and may throw when
                // FailIfLtvAdditionNotSuccessful is set, since this call sits outside the try
                // below.
                CompleteOnDks(config);
                return config.LtvCompletitionResult;
            }

            // vlastni cast
            try
            {
                // Starts optimistic; an invalid signature, a missing revocation check or an
                // exception turns it false.
                result.AdditionResult = true;

                WriteLn("Completing LTV signature. CRLs or OCSP responses will be added if necessary and available.");

                Stream sgnn = null;

                try
                {
                    if (config.ExternalSignatureData != null)
                    {
                        sgnn = config.ExternalSignatureData.BytesToStream();
                    }
                    else
                    {
                        sgnn = config.SignedFile.GetFileData().BytesToStream();
                    }

                    using (GCAdES cades = new GCAdES(GetCertificateStore(), Logger))
                    {
                        // All signatures are read from the same stream that completion later
                        // modifies.
                        GCAdESSignInfo gSgn = cades.GetAllSignInfo(sgnn, null);

                        WriteLn("Pocet detekovanych podpisu: " + gSgn.Signatures.Length);

                        // An unsigned file returns at once with IsSigned false; the finally block
                        // still closes the stream.
                        if (gSgn == null || gSgn.Signatures == null || gSgn.Signatures.Length == 0)
                        {
                            result.IsSigned = false;
                            result.AdditionResult = false;
                            result.Error = "Soubor není podepsaný";
                            return result;
                        }

                        result.IsSigned = true;
                        result.AdditionTime = completitionDate;

                        for (int i = 0; i < gSgn.Signatures.Length; i++)
                        {
                            GCAdESSign sgnItem = gSgn.Signatures[i];
                            List<GCertificate> sgnCerts = new List<GCertificate>();
                            GCertificate sgnCert = null;

                            // An invalid signature marks the result failed but is still completed.
                            if (!sgnItem.IsValid)
                            {
                                string errorText = GResources.GetResourceText(29550022, sgnItem.ValidateResult);
                                WriteLn(errorText);
                                result.AdditionResult = false;
                                result.Error = errorText;
                            }

                            // A placeholder without a certificate is recorded when the signing
                            // certificate cannot be found; the finally block adds whichever info
                            // exists.
                            GLtvSignatureInfo itemInfo = new GLtvSignatureInfo(null, i, false);

                            try
                            {
                                foreach (GCertificate cert in sgnItem.Certificates)
                                {
                                    sgnCerts.Add(cert);
                                }

                                WriteLn("Dohledani podpisoveho certifikatu");
                                // FindSgnCertificate prefers certificates flagged as signing and
                                // otherwise guesses the leaf of the set. If this fails, sgnCert
                                // stays null and GetIssuerCert below receives null.
                                sgnCert = FindSgnCertificate(sgnCerts.ToArray())[0];

                                itemInfo = new GLtvSignatureInfo(sgnCert, i, false);
                                itemInfo.SigningDate = sgnItem.SigningTime;

                                WriteLn("podpisovy certifikat: " + sgnCert.Thumbprint);
                            }
                            catch (Exception ex)
                            {
                                WriteLn(ex, "pri nacitani podpisoveho certifikatu doslo k chybe.");
                            }
                            finally
                            {
                                result.Signatures.Add(itemInfo);
                            }

                            // find certificate issuer to download crl
                            GCertificate certAuthority = null;
                            using (GCertStore store = new GCertStore(Logger))
                            {
                                WriteLn("Dohledani autority certifikatu");
                                certAuthority = store.GetIssuerCert(sgnCert);
                                WriteLn("certifikat autority: " + (certAuthority == null ? "null" : certAuthority.Thumbprint));
                            }

                            WriteLn("Pocet CRL pred kompletaci: " + (sgnItem.CRLs == null ? "null" : sgnItem.CRLs.Length.ToString()));
                            WriteLn("Pocet OCSP pred kompletaci: " + (sgnItem.OCSPs == null ? "null" : sgnItem.OCSPs.Length.ToString()));

                            string[] ocspUrls = new string[0];
                            // The method is chosen as follows: OnlyOCSP gives useOCSP, PreferOCSP
                            // gives preferOCSP, and any other setting gives useCRL. Extra OCSP
                            // URLs come from AdditionalOcspUrlsDel, keyed by the issuer's
                            // thumbprint, and are requested only when OCSP is allowed and the
                            // issuer is known.
                            bool ocspAllowed = (config.LtvAdditionType == GLtvAdditionType.OnlyOCSP || config.LtvAdditionType == GLtvAdditionType.PreferOCSP);
                            WriteLn("OCSP povoleno: " + ocspAllowed);

                            GPAdESNT.RevocInfoDownloadMethodEnum infoCompleteMethod = GPAdESNT.RevocInfoDownloadMethodEnum.useCRL;
                            if (ocspAllowed)
                            {
                                if (config.AdditionalOcspUrlsDel != null && certAuthority != null && !string.IsNullOrEmpty(certAuthority.Thumbprint))
                                {
                                    WriteLn("Calling AdditionalOcspUrlsDel");
                                    ocspUrls = config.AdditionalOcspUrlsDel(certAuthority.Thumbprint);
                                }

                                infoCompleteMethod = GPAdESNT.RevocInfoDownloadMethodEnum.preferOCSP;
                            }

                            if (ocspAllowed && config.LtvAdditionType == GLtvAdditionType.OnlyOCSP)
                            {
                                infoCompleteMethod = GPAdESNT.RevocInfoDownloadMethodEnum.useOCSP;
                            }

                            WriteLn("Kompletuji podpis " + i.ToString() + " ...");
                            // Completion writes into sgnn for signature i; the signature is then
                            // read again, so the check below sees the added CRLs and OCSPs and any
                            // changed signing time.
                            cades.AutoCompleteRevocationInfoToSignature(sgnn, i, false, string.Empty, null, infoCompleteMethod, null, ocspUrls, config.LtvAllowAddCurrentInfo, config.SbbDnsEnabled);
                            WriteLn("Hotovo");


                            GCAdESSign detailSgnAfterComplete = cades.GetAllSignInfo(sgnn, null).Signatures[i];
                            itemInfo.SigningDate = detailSgnAfterComplete.SigningTime; // pokud se změní časovka, přepíše se i itemInfo.SigningDate



                            List<GCertificate> newAddedCertificates = new List<GCertificate>();

                            WriteLn("Pocet CRL po kompletaci: " + (detailSgnAfterComplete.CRLs == null ? "null" : detailSgnAfterComplete.CRLs.Length.ToString()));
                            WriteLn("Pocet OCSP po kompletaci: " + (detailSgnAfterComplete.OCSPs == null ? "null" : detailSgnAfterComplete.OCSPs.Length.ToString()));

                            // The check covers the certificates embedded in signature i, at its
                            // signing time after completion.
                            if (CheckRevocationInfoAvailable(detailSgnAfterComplete.CRLs, detailSgnAfterComplete.OCSPs, config.LtvAllowAddCurrentInfo, sgnCerts.ToArray(),
                                detailSgnAfterComplete.SigningTime, out newAddedCertificates, Logger, GetCertificateStore()))
                            {
                                // hotovo
                                WriteLn("Kompletace uspesne dokoncena.");
                                itemInfo.Completed = true;
                                result.AdditionResult = result.AdditionResult;

                                // On success the whole stream is saved to SignedFile after each
                                // completed signature, so a later failure does not undo earlier
                                // completions. AdditionResult keeps any false value set earlier.
                                sgnn.Seek(0, SeekOrigin.Begin);
                                if (config.ExternalSignatureData != null)
                                {
                                    config.ExternalSignatureData = sgnn.StreamToBytes();
                                }
                                else
                                {
                                    config.SignedFile.Set(sgnn.StreamToBytes(), config.SignedFileExtension);
                                }
                            }
                            else
                            {
                                WriteLn("Completition not succesful");
                            }
                        }
                    }
                }
                finally
                {
                    // The stream is closed even when an unsigned file returns early or completion
                    // throws.
                    if (sgnn != null)
                    {
                        sgnn.Close();
                        sgnn = null;
                    }
                }

                // This throw is inside the try, so the catch below turns it into a failed result
                // instead of letting it propagate.
                if (!result.AdditionResult && config.FailIfLtvAdditionNotSuccessful)
                {
                    throw new GNonFatalException(29500040, 29550021, result.Error);
                }
            }
            catch (Exception ex)
            {
                result.AdditionResult = false;
                result.Error = ex.Message;

                WriteLn(ex, "Failed to complete CAdES");
            }
            return result;
        }

        /// <summary>
        /// PDF counterpart: completes revocation data for all signatures, or only the last, stores
        /// the outcome in config.LtvCompletitionResult and rewrites SignedFile. With LtvServerUrl
        /// set, CompleteOnDks does the work instead. Failures throw only when
        /// FailIfLtvAdditionNotSuccessful is set, and throws from inside the try are rewrapped by
        /// the catch with its own codes.
        /// </summary>
        void CompletePAdES_LTV(ref GSignCreateConfig config, DateTime completitionDate, bool onlyLastSignature = false)
        {
            if (config.LtvCompletitionResult != null && config.LtvCompletitionResult.AdditionResult)
            { return; }

            // DKS
            if (!string.IsNullOrEmpty(config.LtvServerUrl))
            {
                CompleteOnDks(config, onlyLastSignature);
                return;
            }

            // Pokud již není inicializován, inicializuje se zde nová komplet. info
            config.LtvCompletitionResult = new GLtvCompletitionResult();

            // vlastni cast
            try
            {
                // Starts true and is lowered by any signature that cannot be completed.
                config.LtvCompletitionResult.AdditionResult = true;

                WriteLn("Completing LTV signature. CRLs or OCSP responses will be added if necessary and available.");

                using (GPdfSignSupport signSupport = new GPdfSignSupport(GetCertificateStore(), Logger))
                using (GFileToSignStreamer fSts = new GFileToSignStreamer(config.SignedFile))
                {
                    FileStream fileForSign = fSts.FileToSignStream;
                    // The streamer holds the data; SignedFile is released so it can be set again
                    // from the completed stream at the end.
                    config.SignedFile.Release();

                    using (GTElPDFDocument pdfDoc = new GTElPDFDocument(fileForSign, Logger))
                    {
                        GC.Collect();
                        GC.WaitForPendingFinalizers();

                        using (GPdfSgnInfo sgnInfo = signSupport.GetPdfSgnInfo(pdfDoc, false))
                        {
                            // An unsigned PDF is recorded as failed, yet the code after the loop
                            // still writes the stream back as SignedFile.
                            if (sgnInfo == null || sgnInfo.Signatures == null || !sgnInfo.Signed || sgnInfo.Signatures.Count == 0)
                            {
                                WriteLn("File is not signed");
                                config.LtvCompletitionResult.IsSigned = false;
                                config.LtvCompletitionResult.AdditionResult = false;
                                config.LtvCompletitionResult.Error = GResources.GetResourceText(29550043);
                            }
                            else
                            {
                                WriteLn("Signatures detected: {0}", sgnInfo.Signatures.Count);

                                if (onlyLastSignature)
                                {
                                    WriteLn("Completing only the last signature");
                                }

                                config.LtvCompletitionResult.IsSigned = true;

                                GAIBConnection ocspTelvovioProxyConfiguration = config.RevocationInfoTelvovioProxyConfiguration;
                                GHTTPProxy ocspSystemProxyConfiguration = config.RevocationInfoSystemProxyConfiguration;

                                using (GPAdESNT padesNT = new GPAdESNT(ocspTelvovioProxyConfiguration, ocspSystemProxyConfiguration, GetCertificateStore(), Logger))
                                {
                                    // The CRL delegates are handed to the completion engine, which
                                    // can then use stored CRLs and save downloaded ones.
                                    padesNT.GetCrlForCompletitionDel = config.GetCrlForCompletitionDel;
                                    padesNT.SaveDownloadedCrlDel = config.SaveDownloadedCrlDel;

                                    config.LtvCompletitionResult.AdditionTime = completitionDate;

                                    for (int i = 0; i < sgnInfo.Signatures.Count; i++)
                                    {
                                        // With onlyLastSignature, every index except Count - 1 is
                                        // skipped; with three signatures only index 2 is
                                        // completed.
                                        if (onlyLastSignature && i != sgnInfo.Signatures.Count - 1)
                                        {
                                            WriteLn("Not the last signature, skipping...");
                                            continue;
                                        }

                                        KeyValuePair<int, GPdfSign> sgnKVP = sgnInfo.Signatures.ElementAt(i);
                                        GPdfSign sgn = sgnKVP.Value;
                                        sgn.SetCertificateStore(GetCertificateStore());

                                        WriteLn("Completing signature at position {0} - {1}, signing time {2}",
                                            sgnKVP.Key, sgn.SignatureName, GSecServiceCommon.DateToLocalWithOffset(sgn.SigningTimeUTC));

                                        var signatureInfo = new GLtvSignatureInfo(null, sgnKVP.Key, false);

                                        GCertificate sgnCert = null;

                                        try
                                        {
                                            signatureInfo.SigningDate = sgn.SigningTimeUTC;

                                            WriteLn("Finding signing certificate.");
                                            // The signature's certificates are searched as in the
                                            // CAdES path; on failure sgnCert stays null.
                                            sgnCert = FindSgnCertificate(sgn.Certificates.Values.ToArray())[0];
                                            signatureInfo = new GLtvSignatureInfo(sgnCert, sgnKVP.Key, false);

                                            WriteLn("Signing certificate thumbprint: {0}", sgnCert.Thumbprint);
                                        }
                                        catch (Exception ex)
                                        {
                                            WriteLn(ex, "Failed to get signing certificate.");
                                        }
                                        finally
                                        {
                                            config.LtvCompletitionResult.Signatures.Add(signatureInfo);
                                        }


                                        // An invalid signature is not completed; it marks the
                                        // result failed, and the loop moves on.
                                        if (!sgn.Valid)
                                        {
                                            WriteLn("Signature is not valid! Completition will not continue.");

                                            string errorText = GResources.GetResourceText(29550022, sgn.LastValidationResult);
                                            WriteLn(errorText);

                                            config.LtvCompletitionResult.AdditionResult = false;
                                            config.LtvCompletitionResult.Error = errorText;
                                            config.LtvCompletitionResult.Signatures.Add(signatureInfo);
                                            continue;
                                        }


                                        // Only PAdES signatures and document timestamps are
                                        // completed; any other kind marks the result failed.
                                        if (sgn.SignatureType == GPdfSign.SignatureTypeEnum.PAdES_Enhanced ||
                                            sgn.SignatureType == GPdfSign.SignatureTypeEnum.PAdES_Basic ||
                                            sgn.SignatureType == GPdfSign.SignatureTypeEnum.PAdES_TimeStamp)
                                        {
                                            // pdfDoc.Close(true) at the end of each completed
                                            // signature closes the document, so the next signature
                                            // reopens it from the start of the stream.
                                            if (!pdfDoc.IsOpened)
                                            {
                                                fileForSign.Position = 0;
                                                pdfDoc.Update(fileForSign);
                                            }

                                            GCertificateInfoDTO issuerCert = null;
                                            WriteLn("Looking for certificate's issuer");
                                            // The issuer is used only to ask AdditionalOcspUrlsDel
                                            // for more OCSP URLs.
                                            issuerCert = GetCertificateStore().GetIssuerCertificate(new GCertificateInfoDTO(sgnCert));
                                            WriteLn("Issuer certificate: " + (issuerCert == null ? "null" : issuerCert.Thumbprint));

                                            WriteLn("CRL count before completition: " + (sgn.CRLSet == null ? "null" : sgn.CRLSet.Count.ToString()));
                                            WriteLn("OCSP response count before completition: " + (sgn.OCSPSet == null ? "null" : sgn.OCSPSet.Count.ToString()));

                                            string[] ocspUrls = new string[0];
                                            bool ocspAllowed = config.LtvAdditionType == GLtvAdditionType.OnlyOCSP || config.LtvAdditionType == GLtvAdditionType.PreferOCSP;

                                            WriteLn("OCSP {0} allowed", ocspAllowed ? "is" : "is NOT");

                                            GPAdESNT.RevocInfoDownloadMethodEnum infoCompleteMethod = GPAdESNT.RevocInfoDownloadMethodEnum.useCRL;
                                            if (ocspAllowed)
                                            {
                                                if (config.AdditionalOcspUrlsDel != null && issuerCert != null && !string.IsNullOrEmpty(issuerCert.Thumbprint))
                                                {
                                                    WriteLn("Getting additional OCSP urls");
                                                    ocspUrls = config.AdditionalOcspUrlsDel(issuerCert.Thumbprint);
                                                }

                                                infoCompleteMethod = GPAdESNT.RevocInfoDownloadMethodEnum.preferOCSP;
                                            }

                                            if (ocspAllowed && config.LtvAdditionType == GLtvAdditionType.OnlyOCSP)
                                            { infoCompleteMethod = GPAdESNT.RevocInfoDownloadMethodEnum.useOCSP; }

                                            WriteLn("Trying to complete certificate chains");
                                            // Completing the chain first lets revocation data also
                                            // cover intermediate certificates; a failure is only
                                            // logged.
                                            if (!sgn.TryCompleteCertificateChain(out string chainCompletitionError))
                                            {
                                                WriteLn("Completition of certificate chains was NOT succesful - {0}", chainCompletitionError);
                                            }

                                            // The engine adds CRLs or OCSP responses to sgn by the
                                            // chosen method; LtvAllowAddCurrentInfo and
                                            // SbbDnsEnabled are passed through from the config.
                                            padesNT.AutoCompleteRevocationInfoToSignature(sgn, config.LtvAllowAddCurrentInfo, infoCompleteMethod,
                                                null, ocspUrls, config.SbbDnsEnabled);

                                            WriteLn("CRL count after completition: " + (sgn.CRLSet == null ? "null" : sgn.CRLSet.Count.ToString()));
                                            WriteLn("OCSP responds count after completition: " + (sgn.OCSPSet == null ? "null" : sgn.OCSPSet.Count.ToString()));


                                            signatureInfo.SigningDate = sgn.SigningTimeUTC; // pokud se změní časovka, přepíše se i signatureInfo.SigningDate

                                            List<GCertificate> newAddedCertificates = new List<GCertificate>();

                                            // The certificate to check is the signature's own
                                            // signing certificate, then any certificate flagged as
                                            // signing, then the one FindSgnCertificate chose.
                                            GCertificate certForCheck = sgn.SigningCertificate;

                                            if (certForCheck == null)
                                            {
                                                GCertificate cert = sgn.Certificates.Values.FirstOrDefault(item => item.Signing);
                                                if (cert != null)
                                                {
                                                    certForCheck = cert;
                                                }
                                                else
                                                { certForCheck = sgnCert; } 
                                            }

                                            // A chain built from that certificate and the
                                            // signature's certificates is checked; when no
                                            // certificate was found, all of the signature's
                                            // certificates are checked.
                                            GCertificate[] chain = null;
                                            if (certForCheck != null)
                                            {
                                                GCertificateChain certChain = new GCertificateChain(GetCertificateStore(), Logger);
                                                certChain.Load(certForCheck, sgn.Certificates.Values.ToArray());
                                                chain = certChain.GetSortedChain(false).ToArray();
                                            }
                                            else
                                            {
                                                chain = sgn.Certificates.Values.ToArray();
                                            }

                                            // Null CRL or OCSP sets become empty arrays. On
                                            // failure, newAddedCertificates lists the certificates
                                            // still without revocation data, and these are what
                                            // TryResolveUncompletedLtvCompletition tries to cover.
                                            if (CheckRevocationInfoAvailable(sgn.CRLSet == null ? new GCRL[0] : sgn.CRLSet.Values.ToArray(), 
                                                sgn.OCSPSet == null ? new GOCSP[0] : sgn.OCSPSet.Values.ToArray(),  
                                                config.LtvAllowAddCurrentInfo, chain, sgn.SigningTimeUTC, out newAddedCertificates, Logger, GetCertificateStore()))
                                            {
                                                WriteLn("LTV completition was successful");
                                                signatureInfo.Completed = true;
                                                config.LtvCompletitionResult.AdditionResult = config.LtvCompletitionResult.AdditionResult;
                                                config.LtvCompletitionResult.IsSigned = true;
                                            }
                                            else if (config.LtvAdditionType == GLtvAdditionType.OnlyOCSP)
                                            {
                                                // With OnlyOCSP, the CRL fallback is not attempted
                                                // and AdditionResult is not lowered here.
                                                WriteLn("Adding OCSP respond is not allowed");
                                            }
                                            else if (TryResolveUncompletedLtvCompletition(config, sgn, newAddedCertificates,
                                                sgn.SigningTimeUTC, ref config.LtvCompletitionResult, ref signatureInfo))
                                            {
                                                WriteLn("Pocet CRL po kompletaci: " + (sgn.CRLSet == null ? "null" : sgn.CRLSet.Count.ToString()));
                                                WriteLn("Pocet OCSP po kompletaci: " + (sgn.OCSPSet == null ? "null" : sgn.OCSPSet.Count.ToString()));

                                                GCRL[] crls = sgn.CRLSet == null ? new GCRL[0] : sgn.CRLSet.Values.ToArray();
                                                GOCSP[] ocsps = sgn.OCSPSet == null ? new GOCSP[0] : sgn.OCSPSet.Values.ToArray();

                                                // After CRLs from GetCrlForCompletitionDel have been
                                                // added, the check is repeated; only a second
                                                // failure records this generic error text.
                                                if (CheckRevocationInfoAvailable(crls, ocsps, config.LtvAllowAddCurrentInfo, chain, sgn.SigningTimeUTC, out newAddedCertificates, Logger, GetCertificateStore()))
                                                {
                                                    WriteLn("Kompletace uspesne dokoncena 2.");
                                                    signatureInfo.Completed = true;
                                                    config.LtvCompletitionResult.AdditionResult = config.LtvCompletitionResult.AdditionResult;
                                                    config.LtvCompletitionResult.IsSigned = true;
                                                }
                                                else
                                                {
                                                    WriteLn("Pokus o kompletaci informacemi z databáze nebyl úspěšný - nebyly doplněny všechny informace o odvolání");
                                                    config.LtvCompletitionResult.AdditionResult = signatureInfo.Completed = false;
                                                    config.LtvCompletitionResult.Error = GResources.GetResourceText(29550023);
                                                }
                                            }

                                            // Closing here is why the next iteration reopens the
                                            // document.
                                            pdfDoc.Close(true);
                                        }
                                        else
                                        {
                                            WriteLn("Podpis {0} NENI PAdES [{1}]", sgnKVP.Key.ToString(), sgn.SignatureType);
                                            config.LtvCompletitionResult.AdditionResult = false;
                                            // The error names the position key of the signature
                                            // that is not PAdES.
                                            config.LtvCompletitionResult.Error = GResources.GetResourceText(29550024, sgnKVP.Key);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Thrown inside the try, so the catch below converts it into its own
                    // GNonFatalException.
                    if (!config.LtvCompletitionResult.AdditionResult && config.FailIfLtvAdditionNotSuccessful)
                    {
                        throw new GNonFatalException(29500020, 29550021,
                            config.LtvCompletitionResult.Error);
                    }

                    // A memory-backed input is stored from the modified stream. For a file-backed
                    // input, the file itself is the output, and SignedFile points at FileToSign's
                    // path when that is set.
                    if (!fSts.IsFromFile())
                    {
                        WriteLn("Setting signed file from memory");
                        config.SignedFile.Set(fileForSign, ".pdf");
                    }
                    else
                    {
                        WriteLn("Setting signed file from file");
                        if (!string.IsNullOrEmpty(config.FileToSign.FilePath))
                        {
                            config.SignedFile.FilePath = config.FileToSign.FilePath;
                        }
                    }
                    WriteLn("Signed file set");
                }
            }
            catch (Exception ex)
            {
                // Any failure marks the result failed with the exception message; it is thrown on
                // only when FailIfLtvAdditionNotSuccessful is set.
                config.LtvCompletitionResult.AdditionResult = false;
                config.LtvCompletitionResult.Error = ex.Message;

                WriteLn(ex, "Failed to complete PAdES");

                if (config.FailIfLtvAdditionNotSuccessful)
                {
                    throw new GNonFatalException(29500044, 29550021, ex, config.LtvCompletitionResult.Error);
                }
            }
        }

        /// <summary>
        /// For each certificate, asks GetCrlForCompletitionDel for a CRL from its issuer covering
        /// 'from' up to the issuer's NotAfter, and adds it to the PDF signature. A certificate goes
        /// into notAdded when the delegate is missing, the issuer is unknown, the delegate returns
        /// nothing, or an error occurs.
        /// </summary>
        Stream AddCrlsFromDelegate(GSignCreateConfig config, GPdfSign sgn, List<GCertificate> certs, DateTime from, out List<GCertificate> notAdded)
        {
            notAdded = new List<GCertificate>();
            MemoryStream ms = null;
            foreach (GCertificate cert in certs)
            {
                // Without a delegate, every certificate ends up in notAdded.
                if (config.GetCrlForCompletitionDel == null)
                {
                    WriteLn("Delegate for getting CRL was not filled.");
                    notAdded.Add(cert);
                    continue;
                }

                try
                {
                    bool OK = false;
                    GCertificate crlIssuer = null;
                    using (GCertStore store = new GCertStore(this.Logger))
                    {
                        // podle certifkatu vydeleni autority a nasledne navaze skladani crl
                        WriteLn("Dohledani autority certifikatu");
                        crlIssuer = store.GetIssuerCert(cert);
                        WriteLn(("certifikat autority: " + (crlIssuer == null ? "null" : crlIssuer.Thumbprint)));

                        if (crlIssuer != null)
                        {
                            // The delegate is keyed by the issuer's thumbprint; an empty or null
                            // array counts as no CRL.
                            byte[] crl = config.GetCrlForCompletitionDel(crlIssuer.Thumbprint, from, crlIssuer.NotAfter);
                            if (crl != null && crl.Length > 0)
                            {
                                GCRL objCrl = new GCRL(crl, null);
                                if (objCrl != null)
                                {
                                    sgn.AddRevocationInfoToSignature(new GCRL[] { objCrl }, null);
                                    OK = true;
                                }
                            }
                        }
                    }

                    if (!OK) { notAdded.Add(cert); }
                }
                catch (Exception ex)
                {
                    // Errors are logged per certificate, and the loop continues with the next one.
                    WriteLn("Selhalo pridani CRL z databaze: " + ex.Message);
                    notAdded.Add(cert);
                }
            }
            return ms;
        }

        /// <summary>
        /// Same procedure as the overload above, but each CRL is added through GPAdESNT to
        /// signature signatureIndex of the given file stream.
        /// </summary>
        void AddCrlsFromDelegate(GSignCreateConfig config, Stream file, int signatureIndex, GPAdESNT pades, List<GCertificate> certs, DateTime from, out List<GCertificate> notAdded)
        {
            notAdded = new List<GCertificate>();
            foreach (GCertificate cert in certs)
            {
                if (config.GetCrlForCompletitionDel == null)
                {
                    WriteLn("Delegate for getting CRL was not filled.");
                    notAdded.Add(cert);
                    continue;
                }

                try
                {
                    bool OK = false;
                    GCertificate crlIssuer = null;
                    using (GCertStore store = new GCertStore(this.Logger))
                    {
                        // podle certifkatu vydeleni autority a nasledne navaze skladani crl
                        WriteLn("Dohledani autority certifikatu");
                        crlIssuer = store.GetIssuerCert(cert);
                        WriteLn(("certifikat autority: " + (crlIssuer == null ? "null" : crlIssuer.Thumbprint)));

                        if (crlIssuer != null)
                        {
                            byte[] crl = config.GetCrlForCompletitionDel(crlIssuer.Thumbprint, from, crlIssuer.NotAfter);
                            if (crl != null && crl.Length > 0)
                            {
                                GCRL objCrl = new GCRL(crl, null);
                                if (objCrl != null)
                                {
                                    pades.AddRevocationInfoToSignature(file, signatureIndex, new GCRL[] { objCrl }, null);
                                    OK = true;
                                }
                            }
                        }
                    }

                    if (!OK) { notAdded.Add(cert); }
                }
                catch (Exception ex)
                {
                    WriteLn("Selhalo pridani CRL z databaze: " + ex.Message);
                    notAdded.Add(cert);
                }
            }
        }

        /// <summary>
        /// Tries to cover the certificates that still lack revocation data with CRLs from the
        /// delegate, and updates result and complSigInfo. It returns true when every certificate
        /// got a CRL, and the caller then checks again. Otherwise the error names each missing
        /// certificate.
        /// </summary>
        bool TryResolveUncompletedLtvCompletition(GSignCreateConfig config, GPdfSign sgn, List<GCertificate> certs, DateTime from, ref GLtvCompletitionResult result, ref GLtvSignatureInfo complSigInfo)
        {
            WriteLn("Trying to resolve uncompleted LTV completition");

            List<GCertificate> missedCrls = new List<GCertificate>();
            AddCrlsFromDelegate(config, sgn, certs, from, out missedCrls);

            if (missedCrls.Count > 0)
            {
                // Builds text such as "[Subject A, thumb1], [Subject B, thumb2]" for the resource
                // message.
                string certsText = "";
                foreach (GCertificate cert in missedCrls)
                {
                    if (!string.IsNullOrEmpty(certsText))
                    {
                        certsText += ", ";
                    }
                    certsText += string.Format("[{0}, {1}]", cert.SubjectSimpleName, cert.Thumbprint);
                }

                string error = GResources.GetResourceText(29550025, certsText);

                WriteLn("Kompletace se nepovedla - {0}", error);
                complSigInfo.Completed = false;
                result.AdditionResult = false;
                result.Error = error;
                return false;
            }

            // Success also clears any error text left in the result by an earlier signature.
            complSigInfo.Completed = true;
            result.AdditionResult = true;
            result.Error = "";
            return true;
        }

        /// <summary>
        /// Checks that every certificate of a signature has revocation data at the signing time,
        /// trying CRLs first and OCSP second. Uncovered certificates are listed in notAddedCrls,
        /// but only those not self-signed make the result false, so a chain whose only gap is a
        /// self-signed root still passes. A null or empty certificate list returns false.
        /// </summary>
        public static bool CheckRevocationInfoAvailable(GCRL[] crlSet, GOCSP[] ocspSet, bool allowAddCurrent, GCertificate[] certsOfSignature, DateTime signingTimeUtc, out List<GCertificate> notAddedCrls, IGDocConvLog log, IGCertificateStore store, GVerifyCertConfig verifConfig = null)
        {
            notAddedCrls = new List<GCertificate>();
            if (certsOfSignature == null || certsOfSignature.Length == 0) { return false; }

            bool result = true;
            foreach (GCertificate cert in certsOfSignature)
            {
                GVerifyCertResult verResult = new GVerifyCertResult();
                // OCSP is consulted only for certificates the CRLs did not cover.
                if (GCertificateValidator.VerifyCertificateByCrl(new GCertificateInfoDTO(cert), crlSet, signingTimeUtc, allowAddCurrent, ref verResult, verifConfig, store, log, true))
                {
                    log.WriteLn("Revocation info available [CRL].");
                    continue;
                }
                if (GCertificateValidator.VerifyCertificateByOcsp(new GCertificateInfoDTO(cert), ocspSet, signingTimeUtc, allowAddCurrent, ref verResult, log, true))
                {
                    log.WriteLn("Revocation info available [OCSP].");
                    continue;
                }
                log.WriteLn("No revocation info available in form of CRL or OCSP for certificate {0}.", cert);
                notAddedCrls.Add(cert);
                // SelfSigned != true treats a null value as not self-signed.
                if (cert.SelfSigned != true)
                { result = false; }
            }
            return result;
        }

        /// <summary>
        /// Returns the certificates flagged as signing or, when none is flagged, a one-element
        /// array with the certificate guessed by FindCertifikate, with the last certificate as the
        /// default. Callers take element [0].
        /// </summary>
        public static GCertificate[] FindSgnCertificate(GCertificate[] certs)
        {
            return FindSgnCertificate(certs.AsEnumerable());
        }
        static GCertificate[] FindSgnCertificate(IEnumerable<GCertificate> certs)
        {
            List<GCertificate> ret = new List<GCertificate>();
            foreach (GCertificate cert in certs)
            {
                if (cert.Signing)
                { ret.Add(cert); }
            }

            // Inicializuji certifikaty, protoze funkce FindCertifikat potrebuje dostat
            //  seznam vsech certifikátů podpisu
            if (ret.Count == 0)
            { ret.Add(FindCertifikate(certs, 1)); }

            return ret.ToArray();
        }

        /// <summary>
        /// Indexes the certificates 0, 1, 2 and so on, in enumeration order, so they can be picked
        /// by position.
        /// </summary>
        private static GCertificate FindCertifikate(IEnumerable<GCertificate> certs, int defPozice)
        {
            Dictionary<int, GCertificate> dict = new Dictionary<int, GCertificate>();
            foreach (GCertificate cert in certs)
            {
                dict.Add(dict.Count, cert);
            }

            return FindCertifikate(dict, defPozice);
        }

        /// <summary>
        /// Guesses the leaf of a set. First it finds the certificates whose serial number no
        /// certificate names as its issuer serial; if there is exactly one, it is returned. Then it
        /// does the same with subject DNS names against issuer DNS names. Otherwise, defPozice 0
        /// gives the first certificate and any other value the last. For example, a root, an
        /// intermediate and a leaf linked by issuer serials leave only the leaf without a child, so
        /// the leaf is returned. An empty set ends in a lookup of key -1 and a
        /// KeyNotFoundException.
        /// </summary>
        private static GCertificate FindCertifikate(Dictionary<int, GCertificate> certs, int defPozice)
        {
            List<int> vubec_Nesedi = new List<int>();

            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                if (!FoundCertChild(certs, item.Value.SerialNumber.Trim()))
                {
                    vubec_Nesedi.Add(item.Key);
                }
            }
            if (vubec_Nesedi.Count == 1)
            {
                return certs[vubec_Nesedi[0]];
            }
            // A second pass runs only when the serial comparison left zero or several candidates.
            vubec_Nesedi.Clear();
            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                if (!FoundCertChildByDns(certs, item.Value.SubjectDnsName.Trim()))
                {
                    vubec_Nesedi.Add(item.Key);
                }
            }
            if (vubec_Nesedi.Count == 1)
            {
                return certs[vubec_Nesedi[0]];
            }
            if (defPozice == 0)
            {
                return certs[0];
            }
            else

            {
                return certs[certs.Count - 1];
            }
        }

        /// <summary>
        /// True when some certificate's issuer DNS name equals dns, ignoring case and surrounding
        /// spaces. An empty name counts as having a child, so that certificate is not a leaf
        /// candidate.
        /// </summary>
        private static bool FoundCertChildByDns(Dictionary<int, GCertificate> certs, string dns)
        {
            dns = dns.ToUpper();
            if (dns.Trim().Equals(string.Empty))
            {
                return true;
            }
            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                if (item.Value.IssuerDnsName.Trim().ToUpper().Equals(dns))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Serial numbers match exactly and case-sensitively after trimming; an empty serial counts
        /// as having a child.
        /// </summary>
        private static bool FoundCertChild(Dictionary<int, GCertificate> certs, string serialNumber)
        {
            if (serialNumber.Trim().Equals(string.Empty))
            {
                return true;
            }
            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                if (item.Value.IssuerSerialNumber.Trim().Equals(serialNumber))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
