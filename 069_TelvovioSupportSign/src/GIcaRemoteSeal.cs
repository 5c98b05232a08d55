// using Telvovio.DocConv.Common.Model; (a namespace no part holds; nothing of it is used)
using Telvovio.General;
using Telvovio.Security.Service;
using RSeC.NET;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Signs or seals a document, either through a remote signing web service or locally through
    /// the RSeC library. Sign is the entry point: when a proxy signing configuration is present,
    /// the whole config goes to the remote service; otherwise it copies key material into the RSeC
    /// store, creates the RSeC instance and sets its network proxy. It then seals as PAdES, CAdES
    /// or XAdES and writes the result and attempt log items back into the config. The constructor
    /// hooks an assembly resolver for the process, and Dispose unhooks it, so every instance should
    /// be disposed.
    /// </summary>
    public class GIcaRemoteSeal : GSupportSignBase, IDisposable
    {
        public GIcaRemoteSeal()
            : base()
        {
            // The handler is attached for the whole AppDomain, not just this object, and stays
            // attached until Dispose runs.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
        }
        /// <summary>
        /// Called by the runtime when it cannot find an assembly itself; it looks for a DLL of the
        /// same simple name in the GIN directory. Every failure path returns null, so the runtime
        /// raises its usual load failure instead of an exception from here.
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {

            try
            {
                Log("trying to resolve assembly: {0}", args.Name);
                // The directory comes from the registry; if it is missing, the method gives up at
                // once rather than searching elsewhere.
                var l_CoreDir = GSupportSignCommon.GetDirGINfromRegistry();
                FileInfo[] list = new FileInfo[0];
                if (Directory.Exists(l_CoreDir))
                {
                    list = new DirectoryInfo(l_CoreDir).GetFiles("*.dll");
                }
                else
                {
                    Log("GIN dir doesn't exist");
                    return null;
                }
                var l_Name = new AssemblyName(args.Name).Name;
                FileInfo myDll = list.FirstOrDefault(fi =>
                {
                    // Uppercasing both sides makes the match case-insensitive, so a request for
                    // "Foo" finds "foo.dll".
                    return System.IO.Path.GetFileNameWithoutExtension(fi.Name).ToUpper() == l_Name.ToUpper();
                });

                if (myDll != null)
                {

                    Log("Loading assembly: " + myDll.FullName);
                    Assembly l_Assembly = null;
                    try
                    {
                        // LoadFile loads from the exact path; a load failure is only logged and
                        // null is returned.
                        l_Assembly = Assembly.LoadFile(myDll.FullName);
                    }
                    catch (Exception l_ex)
                    {
                        Log("Loading assembly failed! " + l_ex.Message);
                    }
                    return l_Assembly;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Maps the configured hash setting to the RSeC enum; SHA-1, SHA-256 and SHA-512 map
        /// directly, and any other value falls back to SHA-512.
        /// </summary>
        private RSeC.NET.CommonOptions.HashAlgorithm GetHashAlg(GSignCreateConfig config)
        {

            switch ((Telvovio.General.ApplicationInterface.GHashAlgEnum)config.SgnHash)
            {
                case GSecServiceCommon.HashAlgEnum.SHA1:
                    return RSeC.NET.CommonOptions.HashAlgorithm.haSHA1;

                case GSecServiceCommon.HashAlgEnum.SHA256:
                    return RSeC.NET.CommonOptions.HashAlgorithm.haSHA256;

                case GSecServiceCommon.HashAlgEnum.SHA512:
                    return RSeC.NET.CommonOptions.HashAlgorithm.haSHA512;

                default:
                    return RSeC.NET.CommonOptions.HashAlgorithm.haSHA512;
            }
        }

        /// <summary>
        /// Copies request, PKCS#12 and key files from the document temp directory into the given
        /// folder, if one is set, and into the RSeC store under local application data, if that
        /// exists. Existing files are never overwritten, one file's failure is logged and the rest
        /// continue, and the method itself never throws.
        /// </summary>
        private void TryCopyIcaFiles(string destFolder)
        {
            try
            {
                var l_docTempFolder = GTempFiles.GetTempDirectory();
                var icaTempFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"ICA\RSeC\store\");

                // The filter tests the lowercased path's ending, not its extension, so "a.P12"
                // matches and so does any name merely ending in those letters, such as "x.pkey".
                List<string> sourceFiles = Directory.GetFiles(l_docTempFolder, "*.*")
                    .Where(file => file.ToLower().EndsWith("req") || file.ToLower().EndsWith("p12") || file.ToLower().EndsWith("key")).ToList();
                if (!string.IsNullOrEmpty(destFolder))
                {
                    Log("dest folder set: {0}", destFolder);
                    if (sourceFiles != null && sourceFiles.Count > 0)
                    {
                        foreach (var l_sourceFile in sourceFiles)
                        {
                            try
                            {
                                var l_destFilePath = System.IO.Path.Combine(destFolder, System.IO.Path.GetFileName(l_sourceFile));
                                // Skipping existing files keeps whatever is already in the target;
                                // File.Copy with overwrite false would also throw on an existing
                                // file.
                                if (!File.Exists(l_destFilePath))
                                {
                                    File.Copy(l_sourceFile, l_destFilePath, false);
                                    Log("ICA file copied from {0} to {1}", l_sourceFile, l_destFilePath);
                                }
                            }
                            catch (Exception ex)
                            {
                                Log("Failed to copy ICA file {0}", l_sourceFile);
                                Log(ex);
                            }
                        }

                    }
                    else
                    {
                        Log("No ICA files found in temp dir");
                    }
                }


                // This second copy is independent of the first: it runs whether or not destFolder
                // was set, as long as the store directory exists.
                if (Directory.Exists(icaTempFolder))
                {
                    Log("ICA dir found: {0}", icaTempFolder);
                    if (sourceFiles != null && sourceFiles.Count > 0)
                    {
                        foreach (var l_sourceFile in sourceFiles)
                        {
                            try
                            {
                                var l_destFilePath = System.IO.Path.Combine(icaTempFolder, System.IO.Path.GetFileName(l_sourceFile));
                                if (!File.Exists(l_destFilePath))
                                {
                                    File.Copy(l_sourceFile, l_destFilePath, false);
                                    Log("ICA file copied from {0} to {1}", l_sourceFile, l_destFilePath);
                                }
                            }
                            catch (Exception ex)
                            {
                                Log("Failed to copy ICA file {0}", l_sourceFile);
                                Log(ex);
                            }
                        }

                    }
                    else
                    {
                        Log("No ICA files found in temp dir");
                    }
                }
                else
                {
                    Log("ICA dir NOT found in: {0}", icaTempFolder);
                }


            }
            catch (Exception ex)
            {
                Log("Failed to copy ICA files");
                Log(ex);

            }
        }

        /// <summary>
        /// Converts typographic points (72 per inch) to millimetres (25.4 per inch); e.g. 72 gives
        /// 25.4 and 100 gives about 35.28.
        /// </summary>
        private float DynaPointToMm(int val)
        {
            return ((25.4f * val) / 72);
        }



        /// <summary>
        /// Fills config.VisualSignText only when it is still null; a caller-supplied text is kept
        /// unchanged. It takes the text from the certificate info first, then from the certificate
        /// chain, and otherwise builds a text with no certificate data.
        /// </summary>
        private void ChangeVisualSignText(GSignCreateConfig config)
        {
            if (config.VisualSignText == null)
            {
                if (config.SigningCertificateInfo != null)
                {
                    Log("Signing certificate info is set - creating visual text");
                    // The GCertificate built from the info is disposed after the text is prepared,
                    // so the text must not depend on it afterwards.
                    using (var certificate = new GCertificate(config.SigningCertificateInfo))
                    {
                        config.VisualSignText = GVisualSgnText.PrepareVisualSgnText(config.SigningTime, certificate);
                        config.VisualSignText.ElSignatureCaption = GResources.GetResourceText(29550030);
                        config.VisualSignText.SignerTitle = GResources.GetResourceText(29550066);
                        // Both certificate branches blank the expiry and issuer fields, so the
                        // visible text shows neither.
                        config.VisualSignText.NotAfter = "";
                        config.VisualSignText.NotAfterStr = "";
                        config.VisualSignText.IssuerCaption = "";
                        config.VisualSignText.IssuerValue = "";
                    }
                }

                else
                {

                    if (config.SigningCertChain != null && config.SigningCertChain.SigningCert != null)
                    {
                        Log("Signing certificate chain is set - creating visual text");
                        config.VisualSignText = GVisualSgnText.PrepareVisualSgnText(config.SigningTime, config.SigningCertChain.SigningCert);
                        config.VisualSignText.ElSignatureCaption = GResources.GetResourceText(29550030);
                        config.VisualSignText.SignerTitle = GResources.GetResourceText(29550066);
                        config.VisualSignText.NotAfter = "";
                        config.VisualSignText.NotAfterStr = "";
                        config.VisualSignText.IssuerCaption = "";
                        config.VisualSignText.IssuerValue = "";
                    }


                    else
                    {
                        Log("Certificate info not set - creating visual text");
                        // With no certificate available, the caption and other parts come only
                        // from resource texts.
                        config.VisualSignText = new GVisualSgnText(GResources.GetResourceText(29550030), "", "", "", "", GResources.GetResourceText(29550031), GResources.GetResourceText(29550032), "", "");
                    }

                }
            }
        }

        /// <summary>
        /// Takes config by ref because the remote branch replaces the caller's object with the one
        /// returned by the service. On the local branch, results go into config.SignedFile or
        /// config.ExternalSignatureData, and the SignatureType may be changed to Detached.
        /// </summary>
        public void Sign(ref GSignCreateConfig config)
        {
            if (config.SignCreateTelvovioProxyConfiguration != null)
            {
                try
                {
                    // Remote branch: the service URL and basic credentials come from the proxy
                    // signing configuration, and the service returns the completed config.
                    var l_signer = new AibSignFile.Rs();

                    l_signer.Url = config.SignCreateTelvovioProxyConfiguration.AIBUrl;
                    l_signer.Credentials = new System.Net.NetworkCredential(config.SignCreateTelvovioProxyConfiguration.AIBUser, config.SignCreateTelvovioProxyConfiguration.AIBPass.Secret);

                    var l_proxyConf = config.SignCreateTelvovioProxyConfiguration;
                    // The proxy signing configuration is taken off the config while it is passed
                    // to SignFile, so it is not part of what the service receives, and it is put
                    // back on the returned object.
                    config.SignCreateTelvovioProxyConfiguration = null;
                    config = l_signer.SignFile(config);
                    config.SignCreateTelvovioProxyConfiguration = l_proxyConf;
                }
                catch (Exception ex)
                {
                    // Any remote failure, including from the credential setup, surfaces as a
                    // single GException wrapping the original.
                    throw new GException(29500026, 29550034, ex, ex.Message);
                }
            }
            else
            {
                RSeC.NET.RSeC rSeC = null;
                // The key files are copied before the RSeC instance is created, so they are
                // already in place when it is constructed.
                TryCopyIcaFiles(config.IcaRemoteSealFolder);
                try
                {

                    // An empty folder setting is passed as null, so RSeC uses its own default
                    // location.
                    if (string.IsNullOrEmpty(config.IcaRemoteSealFolder))
                    {
                        rSeC = new RSeC.NET.RSeC(null);
                    }
                    else
                    {
                        Log("ICA folder: {0}", config.IcaRemoteSealFolder);
                        rSeC = new RSeC.NET.RSeC(config.IcaRemoteSealFolder);
                    }
                }

                catch (Exception ex)
                {
                    throw new GException(29500027, 29550035, ex, ex.Message);
                }


                var proxy = config.SgnWebServiceProxy;

                // With no configured proxy, the system proxy is looked up for two fixed remote
                // hosts in turn; the second is tried only if the first yields none.
                if (proxy == null)
                {
                    Log("Looking for system proxy to: {0}", "https://dsa1.ica.cz:8081");
                    proxy = GHTTPProxy.GetSystemProxy("https://dsa1.ica.cz:8081");

                    if (proxy == null)
                    {
                        Log("Looking for system proxy to: {0}", "https://subca1.narodni-ca.cz:443");
                        proxy = GHTTPProxy.GetSystemProxy("https://subca1.narodni-ca.cz:443");
                    }

                }

                if (proxy != null)
                {
                    Log("System proxy found: {0}", proxy.ProxyHost);
                    // Builds "host:port" when a port is set, e.g. host "proxy" with port 8080
                    // gives "proxy:8080", and just "proxy" when the port is 0 or less.
                    rSeC.ConfigureProxy(string.Format("{0}{1}", proxy.ProxyHost, (proxy.ProxyPort > 0 ? ":" + proxy.ProxyPort.ToString() : "")), proxy.ProxyUsername, proxy.ProxyPassword.Secret);

                }

                bool l_wasError = false;
                // A new GUID per call gives each sealing run its own RSeC log file, so parallel
                // runs do not share one.
                var l_logFile = System.IO.Path.Combine(GSupportSignCommon.GetEleTempPath(), Guid.NewGuid().ToString() + ".txt");
                Log("Log temp file: {0}", l_logFile);
                try
                {
                    try
                    {
                        rSeC.InitializeLogging(l_logFile);
                    }

                    catch (Exception ex)
                    {
                        throw new GException(29500028, 29550036, ex, ex.Message);
                    }

                    // The activation file is required for every signature type; it is wrapped once
                    // as InputData and passed into each options object below.
                    if (config.RemoteSealActivationFile == null || config.RemoteSealActivationFile.Length == 0)
                    {
                        throw new GException(29500025, 29550033);
                    }

                    var ck = new InputData(config.RemoteSealActivationFile);

                    if (!config.SignatureType.HasValue)
                    {
                        throw new GException(29500029, 29550037);
                    }

                    // PAdES and both visual types seal the PDF; CAdES produces an external
                    // signature; XAdES signs the XML; any other type produces an enveloping .p7m.
                    switch (config.SignatureType.Value)
                    {
                        case SignatureType.PAdES:
                        case SignatureType.Visual:
                        case SignatureType.PAdESVisual:
                            {

                                VisibleSignatureOptions vso = null;
                                if (config.VisualSignConfig != null)
                                {
                                    InputData bckgd = null;

                                    // When no positions are configured, the next free signature
                                    // positions are computed from the PDF itself and stored back
                                    // on the config.
                                    if (config.VisualSignConfig.SignaturePositions == null || config.VisualSignConfig.SignaturePositions.Count == 0)
                                    {
                                        using (var stream = GIOSupport.BytesToStream(config.FileToSign.GetFileData()))
                                        {
                                            Log("Loading visual signature position");
                                            config.VisualSignConfig.SignaturePositions = new GPdfVisualSign(null).GetNextSignaturePositions(stream, config.VisualSignConfig);
                                        }
                                    }

                                    // A background image is built only when picture data exists
                                    // and EmptyBackground is false; otherwise bckgd stays null.
                                    if (config.VisualSignConfig.PictureContent != null && !config.VisualSignConfig.EmptyBackground)
                                    {
                                        Log("Creating background image");
                                        bckgd = new RSeC.NET.InputData(GPdfVisualSignConfig.GetImageFromRGB(config.VisualSignConfig.PictureContent, config.VisualSignConfig.ImageWidth, config.VisualSignConfig.ImageHeight));
                                    }

                                    // Must run before the options below, which read
                                    // config.VisualSignText.ToString().
                                    ChangeVisualSignText(config);

                                    try
                                    {


                                        // Only the first of the signature positions is used.
                                        if (config.VisualSignConfig.SignaturePositions != null && config.VisualSignConfig.SignaturePositions.Count > 0)
                                        {
                                            Log("Setting visible signature options: {0}", config.VisualSignConfig.SignaturePositions[0]);
                                            var l_left = DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].X);
                                            var l_top = DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].Y);
                                            var l_width = DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].Width);
                                            var l_height = DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].Height);
                                            // The position's PageIndex is treated as zero-based
                                            // and the page argument as one-based, matching the
                                            // other branch, which passes 1 for the first page and
                                            // PageCount for the last.
                                            vso = new VisibleSignatureOptions(VisibleSignatureOptions.VisibleSignatureType.vstTextOnly, config.VisualSignConfig.SignaturePositions[0].PageIndex + 1, bckgd, config.VisualSignText.ToString(), l_left, l_top, l_width, l_height, null);
                                        }
                                        else
                                        {
                                            // Without positions, the signature goes on page 1, or
                                            // on the last page when PutSignToLastPage is set,
                                            // which requires parsing the PDF to get its page
                                            // count.
                                            int pageIndex = 1;
                                            if (config.VisualSignConfig.PutSignToLastPage)
                                            {
                                                int pageCount = 1;
                                                Log("Getting last page number");
                                                using (var stream = GIOSupport.BytesToStream(config.FileToSign.GetFileData()))
                                                {
                                                    pageCount = new GTElPDFDocument(stream, Logger).PageCount;
                                                }
                                                pageIndex = pageCount;
                                            }


                                            // The offsets are converted to millimetres, and the
                                            // box is a fixed 100 by 50 points, about 35.28 by
                                            // 17.64 mm.
                                            vso = new VisibleSignatureOptions(VisibleSignatureOptions.VisibleSignatureType.vstTextOnly, pageIndex, bckgd, config.VisualSignText.ToString(),
                                                 DynaPointToMm(config.VisualSignConfig.VerticalOffset),
                                                 DynaPointToMm(config.VisualSignConfig.HorizontalOffset), DynaPointToMm(100), DynaPointToMm(50), null);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        throw new GException(29500032, 29550040, ex, ex.Message);
                                    }
                                }
                                else
                                {
                                    // With no visual config but a preset text, a text-only
                                    // signature is placed on page 1; with neither, vso stays null.
                                    if (config.VisualSignText != null)
                                    {
                                        try
                                        {
                                            Log("Setting visible signature options - text only");
                                            // These numbers are passed as they are, with no
                                            // point-to-millimetre conversion.
                                            vso = new VisibleSignatureOptions(VisibleSignatureOptions.VisibleSignatureType.vstTextOnly, 1, null, config.VisualSignText.ToString(), 0, 0, 55, 35, null);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new GException(29500035, 29550040, ex, ex.Message);
                                        }
                                    }
                                }
                                PadesOptions padesOptions = null;
                                try
                                {
                                    Log("Creating PAdES options");
                                    // vso may be null here, in which case the PAdES options carry
                                    // no visible signature.
                                    padesOptions = new PadesOptions(ck, GetHashAlg(config), config.AddTimestamp, null, config.SignReason, vso);
                                }
                                catch (Exception ex)
                                {
                                    throw new GException(29500034, 29550042, ex, ex.Message);
                                }
                                try
                                {
                                    var l_dataToSign = config.FileToSign.GetFileData();
                                    Log("Calling SealPades");
                                    byte[] data = rSeC.SealPades(padesOptions, l_dataToSign, config.FileToSign.FileName);

                                    Log("Sealed succesfully - result file size: {0}", data.Length);

                                    // If the source file exists on disk, it is overwritten with
                                    // the sealed bytes and SignedFile points to the same path;
                                    // otherwise the bytes are kept in SignedFile with a .pdf
                                    // extension.
                                    if (!string.IsNullOrEmpty(config.FileToSign.FilePath) && File.Exists(config.FileToSign.FilePath))
                                    {
                                        GIOSupport.BytesToFile(data, config.FileToSign.FilePath);
                                        config.SignedFile.FilePath = config.FileToSign.FilePath;
                                    }
                                    else
                                    {
                                        config.SignedFile.Set(data, ".pdf");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw new GException(29500033, 29550041, ex, ex.Message);
                                }

                                break;
                            }

                        // External CAdES leaves the document itself untouched and stores only the
                        // signature bytes in ExternalSignatureData.
                        case SignatureType.CAdES:

                            CadesOptions cadesOptions = new CadesOptions(ck, GetHashAlg(config), config.AddTimestamp, CadesOptions.CadesType.ctExternal);
                            config.ExternalSignatureData = rSeC.SealCades(cadesOptions, config.FileToSign.FileData, config.FileToSign.FileName);
                            // The type is switched to Detached after sealing, so the caller sees
                            // this as its result type.
                            config.SignatureType = SignatureType.Detached;
                            break;

                        case SignatureType.XAdES:

                            var l_XmlDoc = new XmlDocument();
                            var canonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
                            // The canonicalization argument defaults to the inclusive C14N URI and
                            // is replaced by a special marker string only for the no-attributes
                            // METS setting.
                            if (config.XmlSignProperties != null && config.XmlSignProperties.CanonicalizationMethod == GXmlSignature.CanonMethodEnum.CaMetsNoAttributes)
                            {
                                canonicalizationMethod = "!!!NSESSS-METS!!!";
                            }
                            using (var fileToSignStreamer = new GFileToSignStreamer(config.FileToSign))
                            {
                                // The XmlDocument is loaded from the stream, but the bytes later
                                // sealed are read from the same stream again.
                                l_XmlDoc.Load(fileToSignStreamer.FileToSignStream);

                                // The reference covers the whole document (empty URI) with the
                                // enveloped-signature transform and a SHA-256 digest.
                                var referenceData = new XmlReferenceData("application/xml", "<Reference URI=\"\" Id=\"xadesReference\">" +
                                    "<Transforms>" +
                                        "<Transform Algorithm=\"http://www.w3.org/2000/09/xmldsig#enveloped-signature\" />" +
                                    "</Transforms>" +
                                    "<DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\" />" +
                                "</Reference>");

                                // XAdES uses SHA-512 for both hash arguments regardless of the
                                // configured hash algorithm.
                                XadesOptions xadesOptions = new XadesOptions(ck,
                                    CommonOptions.HashAlgorithm.haSHA512,
                                    config.AddTimestamp,
                                    canonicalizationMethod,
                                    referenceData,
                                    CommonOptions.HashAlgorithm.haSHA512,
                                    "G_1500442d-81c3-4563-af86-8e95d3a5fbbe");

                                config.SignedFile.Set(rSeC.SealXades(xadesOptions, GIOSupport.StreamToBytes(fileToSignStreamer.FileToSignStream), config.FileToSign.FileName), ".xml");
                            }
                            config.SignatureType = SignatureType.Detached;
                            break;
                        // Any other signature type gets an internal CAdES signature, with the
                        // sealed content stored as .p7m.
                        default:
                            {
                                CadesOptions cadesOptions2 = new CadesOptions(ck, GetHashAlg(config), config.AddTimestamp,
                                    CadesOptions.CadesType.ctInternal);

                                config.SignedFileExtension = ".p7m";
                                config.SignedFile.Set(rSeC.SealCades(cadesOptions2, config.FileToSign.FileData, config.FileToSign.FileName), config.SignedFileExtension);
                                config.SignatureType = SignatureType.Detached;
                                break;
                            }

                    }
                    // Success items are added only after the switch completes; the timestamp item
                    // is added on the AddTimestamp flag alone, with no separate check of the
                    // result.
                    config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.IcaRemoteSeal, GSignatureAttemptStatus.OK, string.Format("RemoteSeal OK: {0}", config.FileToSign.FileName)));
                    if (config.AddTimestamp)
                    {
                        config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.OK, string.Format("TS OK: {0}", config.FileToSign.FileName)));
                    }

                }
                catch (Exception ex)
                {
                    // Any failure from the local branch, including the GExceptions thrown above
                    // with their own codes, is recorded as a failed attempt and then wrapped
                    // again.
                    config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.IcaRemoteSeal, GSignatureAttemptStatus.Failed, string.Format("RemoteSeal Error: {0}", ex.Message)));
                    l_wasError = true;
                    Log(ex);

                    // The wrapped message joins the original message and its stack trace.
                    throw new GException(29500023, 29550028, new object[] { ex.Message + ex.StackTrace, ex });

                }

                finally
                {
                    // The RSeC log is copied into this class's log only after an error; the temp
                    // log file is deleted in every case.
                    if (File.Exists(l_logFile))
                    {
                        if (l_wasError)
                        {
                            Log(File.ReadAllText(l_logFile));
                        }
                        GSupportSignCommon.TryDeleteFile(l_logFile);

                    }
                }
            }
        }
    }
}
