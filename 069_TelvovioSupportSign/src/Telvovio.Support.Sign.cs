using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Support.Sign.AibSignFile;
using Newtonsoft.Json;
using RSeCv2.NET;
using RSeCv2.NET.Builders;
using RSeCv2.NET.DTO.Signatures;
using RSeCv2.NET.DTO.Signatures.SignatureOptions;
using RSeCv2.NET.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Timers;
using System.Web.Services;
using System.Xml;
using System.Xml.Linq;

namespace Telvovio.Support.Sign
{
    public class GWsSignerClient
    {
        private System.Uri m_SgnWsBaseUrl;
        private string m_PrimaryTsUrl;
        private string m_AlternativeTsUrls;
        private int m_Timeout;
        private string m_AuthCertificateThumbprint;
        private System.Net.NetworkCredential m_Credential;

        private void L_Logger_LogCallback(object sender, Telvovio.DocConv.Common.GLogCallbackEventArgs args)
        {
            Log.Debug(args.LogEntry);
        }

        private NLog.Logger Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This class is created to ease transition from Telvovio.Security.Service.GSignerWSClient.
        /// Implementation is based on Telvovio.Security.Service.GSignerWSClient.
        /// Class encapsulates thread unsafe proxy client and its management. 
        /// It also enables to easily set-up sign ws client for ex.: to use primary and alternative TS servers etc.
        /// </summary>
        /// <param name="sgnServiceUrl">URL of AIB SGNService</param>
        /// <param name="timestampServerUrls">One or more timestamp server urls </param>
        /// <param name="timeoutSec">timeout in sec</param>
        /// <param name="authCertIssuerThumbprint">MTLS auth certificate. SHA1 thumb to user cert. Specify in case AIB SGN WebService configured to require Client Cert authentication</param>
        /// <param name="credentials">Credentials to use when sending sign request to AIB SGN WebService. If not specified, or if autCert specified no credentials will be used</param>
        public GWsSignerClient(System.Uri sgnServiceUrl, string timestampServerUrls = "http://timestamp.digicert.com;http://timestamp.sectigo.com;http://timestamp.sectigo.com/qualified", int timeoutSec = 30, string authCertIssuerThumbprint = "", System.Net.NetworkCredential credentials = null)
        {
            m_SgnWsBaseUrl = sgnServiceUrl;
            m_Timeout = timeoutSec;
            var urls = timestampServerUrls.Split(';').ToList();
            if (timestampServerUrls.Length > 0)
            {
                m_PrimaryTsUrl = urls[0];
                urls.RemoveAt(0);
                if (timestampServerUrls.Length > 0)
                {
                    m_AlternativeTsUrls = string.Join(";", urls);
                }
            }
            if (!authCertIssuerThumbprint.IsNullOrEmpty())
            {
                using (GCertStore s = new GCertStore())
                {
                    var cert = s.GetCertificate(authCertIssuerThumbprint, GCertificateExtendedKeyUsage.ClientAuthentication);
                    if (cert != null)
                    {
                        m_AuthCertificateThumbprint = cert.Thumbprint;
                    }
                }
            }
            m_Credential = credentials;
            if (m_AuthCertificateThumbprint.IsNullOrEmpty() && credentials == null)
            {
                m_Credential = CredentialCache.DefaultNetworkCredentials;
            }
        }
        /// <summary>
        /// Sign with strong name code.
        /// </summary>
        /// <param name="inputFilePath">file to sign path</param>
        /// <param name="outputFilePath">path to store result. If equal to inputFilePath, file will be signed inplace</param>
        /// <param name="distributiveSign">if true, prepares the file signed with WinStrign tool to be executed on machine with no certificate instaled </param>
        /// <param name="msSnToolExePath"> Path to WinSDK strong name tool on sign WS machine. Sign WS is not able to locate a tool automatically </param>
        public void StrongnameSign(string inputFilePath, string outputFilePath, bool distributiveSign = true, string msSnToolExePath = "")
        {
            Sign(inputFilePath, outputFilePath, Telvovio.Security.Service.SignatureType.MicrosoftStrongSign, null, distributiveSign, msSnToolExePath);
        }

        /// <summary>
        /// Sign file with authenticode signature.
        /// </summary>
        /// <param name="inputFilePath">file to sign path</param>
        /// <param name="outputFilePath">path to store result. If equal to inputFilePath, the file will be sign in place</param>
        /// <param name="distributiveSign">if true, prepares the file signed with SignTool to be executed on machine with no certificate instaled </param>
        /// <param name="msSigntolExeFilePath"> Path to WinSDK SignTool on sign WS machine. Sign WS is not able to locate a tool automatically </param>
        public void AuthenticodeSign(string inputFilePath, string outputFilePath, bool distributiveSign = true, string msSigntolExeFilePath = "")
        {
            Sign(inputFilePath, outputFilePath, Telvovio.Security.Service.SignatureType.MicrosoftAuthenticodeSign, GCertificateExtendedKeyUsage.CodeSigning, distributiveSign, msSigntolExeFilePath);
        }

        private void Sign(string inputFilePath, string outputFilePath, Telvovio.Security.Service.SignatureType signatureType, GCertificateExtendedKeyUsage? keyUsageToCheck, bool distributiveSign = true, string msSigningToolExePath = "")
        {
            GDocConvLog logger = new GDocConvLog();
            logger.LogCallback += L_Logger_LogCallback;

            GSignCreateConfig config = new GSignCreateConfig()
            {
                SgnWebServiceUrl = new Uri(m_SgnWsBaseUrl, "Telvovio.Security.WebService.GSigner.asmx").ToString(),
                SgnWebServiceType = GSgnWebserviceType.ETSOCKS,
                SgnWebServiceTimeout = m_Timeout,
                SignatureType = signatureType,
                DistributedSignature = distributiveSign,
                SgnWebServiceCheckTemplate = false,
                AddTimestamp = !m_PrimaryTsUrl.IsNullOrEmpty(),
                TimestampConfig = new GTimeStampInfo(logger)
                { 
                    URL = m_PrimaryTsUrl,
                    AlternativeURL = m_AlternativeTsUrls
                },
                SgnWebServiceAuthCertThumbprint = m_AuthCertificateThumbprint,
            };
            if(signatureType == Telvovio.Security.Service.SignatureType.MicrosoftAuthenticodeSign)
            {
                config.MsSignToolExeFilePath = msSigningToolExePath;
            }
            else if(signatureType == Telvovio.Security.Service.SignatureType.MicrosoftStrongSign)
            {
                config.MsStrongnameToolExeFilePath = msSigningToolExePath;
            }
            config.FileToSign.FileName = System.IO.Path.GetFileName(inputFilePath);
            config.FileToSign.FilePath = inputFilePath;
            config.SgnWebServiceCredential = m_Credential;                     
           var sign = new GRemoteSign(null, null);
            System.Data.DataTable templates;
            string error;
            templates = sign.CreateWsClient(config).WSTemplatesFull(out error);
            if (string.IsNullOrEmpty(error))
            {
                foreach (var item in templates.Rows)
                {
                    byte[] certRaw = Convert.FromBase64String(((System.Data.DataRow)item)["signingcert_rawdata"].ToString());
                    if(certRaw == null || certRaw.Length == 0)
                    {
                        continue;
                    }

                    GCertificate cert = new GCertificate(certRaw, null);  
                    
                    GCertificateInfoDTO certInfo = new GCertificateInfoDTO(cert);                    
                    if (certInfo.ValidFrom <= DateTime.Now && certInfo.ValidTo >= DateTime.Now)
                    {
                        // Check for key usage 
                        if (keyUsageToCheck != null && keyUsageToCheck != cert.ExtendedKeyUsage)
                        {
                            continue;
                        }
                        config.SigningCertificateInfo = certInfo;
                        config.CertificateThumbprint = cert.Thumbprint;
                        certInfo.SgnWebServiceType = Telvovio.Security.Service.GSgnWebserviceType.Gts01;
                        break;
                    }
                }
            }

            if (config.DistributedSignature.GetValueOrDefault() && config.SigningCertificateInfo == null)
            {
                throw new Telvovio.General.GException(29500083, 29550080);
            }
                new GFileSigner(null, null).SignFile(ref config);
            if (config.SignedFile.IsFromFile())
            {
                if (config.SignedFile.FilePath.ToUpper() != outputFilePath.ToUpper())
                {
                    File.Copy(config.SignedFile.FilePath, outputFilePath, true);
                }
            }
            else
            {
                GIOSupport.BytesToFile(config.SignedFile.GetFileData(), outputFilePath, true);
            }
        }
    }

    /// <summary>
    /// Extends SignerWSClient. 
    /// Provides SignFile using a separate client instance per call, which allows to execute multiple signing in parallel.
    /// Ex.: sign multiple files concurrently.  
    /// </summary>
    public class GSignerWSClientEnhanced : GSignerWSClient
    {
        /// <summary>
        /// Extended ctor.
        /// </summary>
        /// <param name="cfg">Configuration. Same configuration is used by AibClientFactory to instantiate both GSignerWSClientEnhanced and GSignerWSClient.</param>
        public GSignerWSClientEnhanced(Telvovio.Security.Service.GSigningWebServiceConfig cfg) : base(cfg){}

        private GSignerWSReferenceEnhanced CreateClientInstance()
        {
            GSignerWSReferenceEnhanced client = new GSignerWSReferenceEnhanced();
            client.Setup(this.m_Configuration);
            return client;
        }

        /// <summary>
        /// Synchronous signing.
        /// </summary>
        /// <param name="cfg">File sigining gonfiguration</param>
        /// <returns>Configuration with signed result.</returns>
        public GSignCreateConfig SignFile(GSignCreateConfig cfg)
        {
            var client = CreateClientInstance();
            return client.SignFile(cfg);
        }
    }

    /// <summary>
    /// Extends SignerWSReference.
    /// Provides inline methods for making parallel call to SgnWebserivce. 
    /// </summary>
    public class GSignerWSReferenceEnhanced : GSignerWebReference.GSigner
    {
        private System.Threading.SendOrPostCallback SignFileOperationCompleted;

        public event SignFileCompletedEventHandler SignFileCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SignFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GSignCreateConfig SignFile(GSignCreateConfig config) 
        {
            object[] results = this.Invoke("SignFile", new object[] {
                        config});
            return ((GSignCreateConfig)(results[0]));
        }

        public void SignFileAsync(GSignCreateConfig config) 
        {
            this.SignFileAsync(config, null);
        }

        public void SignFileAsync(GSignCreateConfig config, object userState) 
        {
            if ((this.SignFileOperationCompleted == null)) 
            {
                this.SignFileOperationCompleted = new System.Threading.SendOrPostCallback(OnSignFileOperationCompleted);
            }
            this.InvokeAsync("SignFile", new object[] {
                        config}, this.SignFileOperationCompleted, userState);
        }

        private void OnSignFileOperationCompleted(object arg) 
        {
            if ((this.SignFileCompleted != null)) 
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SignFileCompleted(this, new SignFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class SignFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {
            private object[] results;
            internal SignFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState)
            {
                this.results = results;
            }

            public GSignCreateConfig Result
            {
                get
                {
                    this.RaiseExceptionIfNecessary();
                    return ((GSignCreateConfig)(this.results[0]));
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
        public delegate void SignFileCompletedEventHandler(object sender, SignFileCompletedEventArgs e);
    }

    /// <summary>
    /// Class was copied from Telvovio.Security.Service, because RemoteSeal require some minimal changes 
    /// for legacy ICA URL v2 RemoteSeal compatibility.
    /// </summary>
    public class GIcaRemoteSeal2: GIcaRemoteSealNew, IDisposable
    {
        public GIcaRemoteSeal2(
            string cfgFilePath,
            string icaWorkingDir,
            string pathToSecret,
            string accessFileContent,
            IPasswordSecret secret = null,
            IGDocConvLog logger = null)
            : base(cfgFilePath, icaWorkingDir, pathToSecret, accessFileContent, secret, logger)
        {
        }

        public void Sign(ref GSignCreateConfig config)
        {
            if (config.SignCreateTelvovioProxyConfiguration != null)
            {
                try
                {
                    Rs client = new Rs()
                    {
                        Url = config.SignCreateTelvovioProxyConfiguration.AIBUrl,
                        Credentials = new NetworkCredential(config.SignCreateTelvovioProxyConfiguration.AIBUser, (config.SignCreateTelvovioProxyConfiguration.AIBPass !=null && ((IExistable)config.SignCreateTelvovioProxyConfiguration.AIBPass).Exists)? config.SignCreateTelvovioProxyConfiguration.AIBPass.Secret : "")
                    };
                    GAIBConnection conn = config.SignCreateTelvovioProxyConfiguration;
                    config.SignCreateTelvovioProxyConfiguration = null;
                    config = client.SignFile(config);
                    config.SignCreateTelvovioProxyConfiguration = conn;
                }
                catch (Exception ex)
                {
                    throw new GException(29500075, 29550034, ex, ex.Message);
                }
            }
            else
            {
                var client = GetSealClient(config.SgnWebServiceProxy);
                Guid gTransactionId = Guid.NewGuid();
                SealRequestBuilder builder = new SealRequestBuilder();

                WriteLn("Transaction id: {0}", gTransactionId.ToString());
                if (config.SgnWebServiceProxy == null)
                {
                    WriteLn("Looking for system proxy to: {0}", "https://dsa1.ica.cz:8081");
                    if (GHTTPProxy.GetSystemProxy("https://dsa1.ica.cz:8081") == null)
                    {
                        WriteLn("Looking for system proxy to: {0}", "https://subca1.narodni-ca.cz:443");
                        GHTTPProxy.GetSystemProxy("https://subca1.narodni-ca.cz:443");
                    }
                }

                Boolean throwException = false;
                try
                {
                    RunningJobsCount++;

                    if (config.RemoteSealActivationFile == null ||
                        config.RemoteSealActivationFile.Length == 0)
                    {
                        throw new GException(29500074, 29550033);
                    }

                    if (config.SignatureType == null)
                    {
                        throw new GException(29500069, 29550037);
                    }

                    SignatureOptionsBuilder signatureOptionsBuilder = new SignatureOptionsBuilder();
                    signatureOptionsBuilder
                        .SetAddTimeStamp(config.AddTimestamp)
                        .SetSignatureHashAlgorithm(GetHashAlg(config));

                    if (!config.SignReason.IsNullOrEmpty())
                    {
                        signatureOptionsBuilder.SetSignReasonText(config.SignReason);
                    }

                    switch (config.SignatureType)
                    {
                        case Telvovio.Security.Service.SignatureType.PAdES_Basic:
                        case Telvovio.Security.Service.SignatureType.PadesCompleted:
                        case Telvovio.Security.Service.SignatureType.PAdES_Enhanced:
                            SignatureAppearanceBuilder signatureAppearanceBuilder = new SignatureAppearanceBuilder();
                            SignatureAppearance signatureAppearance = null;
                            if (config.VisualSignConfig != null)
                            {
                                signatureAppearanceBuilder.SetVisibleSignatureType(VisibleSignatureType.GraphicAndDescription);                               

                                if (config.VisualSignConfig.SignaturePositions == null || config.VisualSignConfig.SignaturePositions.Count == 0)
                                {
                                    using (Stream s = GIOSupport.BytesToStream(config.FileToSign.GetFileData()))
                                    {
                                        WriteLn("Loading visual signature position");
                                        config.VisualSignConfig.SignaturePositions = new GPdfVisualSign(null).GetNextSignaturePositions(s, config.VisualSignConfig);
                                    }
                                }

                                if (config.VisualSignConfig.PictureContent != null &&
                                !config.VisualSignConfig.EmptyBackground)
                                {
                                    WriteLn("Setting background image");
                                    signatureAppearanceBuilder.SetBackgroundImage(
                                       GPdfVisualSignConfig.GetImageFromRGB(config.VisualSignConfig.PictureContent,
                                       config.VisualSignConfig.ImageWidth, config.VisualSignConfig.ImageHeight));
                                }

                                base.ChangeVisualSignText(config);
                                signatureAppearanceBuilder.SetDescriptionText($"{config.VisualSignText}");

                                try
                                {
                                    if (config.VisualSignConfig.SignaturePositions != null && config.VisualSignConfig.SignaturePositions.Count > 0)
                                    {
                                        WriteLn("Setting visible signature options: {0}", config.VisualSignConfig.SignaturePositions[0]);

                                        var x = base.DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].X);
                                        var y = base.DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].Y);
                                        var cx = base.DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].Width);
                                        var cy = base.DynaPointToMm(config.VisualSignConfig.SignaturePositions[0].Height);

                                        WriteLn("Setting visible signature options: {0}, {1}, {2}, {3}", x, y, cx, cy);
                                        signatureAppearanceBuilder.SetVisibleSignatureDimensions(cx, cy, x, y);
                                        signatureAppearanceBuilder.SetPage(config.VisualSignConfig.SignaturePositions[0].PageIndex + 1);
                                    }
                                    else
                                    {
                                        int pageCount = 1;
                                        if (config.VisualSignConfig.PutSignToLastPage)
                                        {
                                            WriteLn("Getting last page number");
                                            using (Stream s = GIOSupport.BytesToStream(config.FileToSign.GetFileData()))
                                            {
                                                pageCount = new GTElPDFDocument(s, base.Logger).PageCount;
                                            }
                                        }

                                        var x = base.DynaPointToMm(config.VisualSignConfig.VerticalOffset);
                                        var y = base.DynaPointToMm(config.VisualSignConfig.HorizontalOffset);

                                        var cx = base.DynaPointToMm(100);
                                        var cy = base.DynaPointToMm(50);

                                        signatureAppearanceBuilder.SetVisibleSignatureDimensions(cx, cy, x, y);
                                        signatureAppearanceBuilder.SetPage(pageCount);
                                    }
                                    signatureAppearance = signatureAppearanceBuilder.BuildVisibleSignature();
                                }
                                catch (Exception ex)
                                {
                                    throw new GException(29500070, 29550040, ex, ex.Message);
                                }
                            }
                            else
                            {
                                signatureAppearance = signatureAppearanceBuilder.BuildInvisibleSignature();
                            }

                            signatureOptionsBuilder.SetSignatureAppearance(signatureAppearance);
                            PadesOptions padesOptions = signatureOptionsBuilder.BuildPadesSignatureOptions();
                            builder.SetSignatureOptions((CommonSignatureOptions)padesOptions);
                            break;
                        case Telvovio.Security.Service.SignatureType.CadesBesTimestamped:
                            signatureOptionsBuilder.SetCadesType(CadesType.Detached);
                            CadesOptions cadesOptions = signatureOptionsBuilder.BuildCadesSignatureOptions();
                            builder.SetSignatureOptions((CommonSignatureOptions)cadesOptions);
                            break;
                        case Telvovio.Security.Service.SignatureType.ASiC_S:
                        case Telvovio.Security.Service.SignatureType.ASiC_E:
                            signatureOptionsBuilder.SetFileName(config.FileToSign.FileName);
                            // PDF-34757 support 
                            signatureOptionsBuilder.SetMimeType(config.FileToSign.Mimetype);
                            //set file mimetype
                            signatureOptionsBuilder.SetCanonicalizationMethod(RSeCv2.NET.Enums.CanonicalizationMethod.Exclusive);
                            signatureOptionsBuilder.SetSignatureMethodAlgorithm(GetSignatureMethodAlg(config));

                            AsicOptions asicOptions = signatureOptionsBuilder.BuildAsicSignatureOptions();
                            builder.SetSignatureOptions((CommonSignatureOptions)asicOptions);
                            break;
                        case Telvovio.Security.Service.SignatureType.XadesEnveloping:
                            {
                                XadesReferenceOptionsBuilder xadesReferenceOptionsBuilder = new XadesReferenceOptionsBuilder();
                                xadesReferenceOptionsBuilder.SetUri("");
                                xadesReferenceOptionsBuilder.SetType("Object");
                                xadesReferenceOptionsBuilder.SetMimeType("text/xml");
                                xadesReferenceOptionsBuilder.AddXadesTransform(new XadesTransformBuilder().SetTransformAlgorithm(RSeCv2.NET.Enums.TransformAlgorithm.Base64).Build());
                                xadesReferenceOptionsBuilder.AddXadesTransform(new XadesTransformBuilder().SetTransformAlgorithm(RSeCv2.NET.Enums.TransformAlgorithm.XmlCanonicalization11).Build());
                                RSeCv2.NET.DTO.Signatures.SignatureOptions.XadesOptions.ReferenceOptions xadesReferenceOptions = xadesReferenceOptionsBuilder.Build();

                                XadesType xadesType = (XadesType)Enum.Parse(typeof(XadesType),
                                           m_RsecVersion.Major <= 2 && m_RsecVersion.Minor <= 3 ? "Enveloped" : "Enveloping");

                                WriteLn("XadesType: {0}", xadesType);

                                SignatureOptionsBuilder xadesSignBuilder = new SignatureOptionsBuilder();
                                xadesSignBuilder.SetAddTimeStamp(true);
                                xadesSignBuilder.SetSignatureHashAlgorithm(GetHashAlg(config));
                                xadesSignBuilder.SetXadesType(xadesType);
                                if (xadesType.ToString() == "Enveloped")
                                {
                                    string tempXmlPath = "";
                                    if (config.FileToSign.IsFromFile())
                                    {
                                        tempXmlPath = config.FileToSign.FilePath;
                                    }
                                    else
                                    {
                                        tempXmlPath = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), ".xml");
                                        GIOSupport.BytesToFile(config.FileToSign.GetFileData(), tempXmlPath);
                                    }
                                    Logger.WriteLn("Temp Xml path: " + tempXmlPath);

                                    XElement root = GIcaRemoteSealNew.GetXmlDocRootElement(tempXmlPath);
                                    var id = root.Attribute("id");
                                    if (m_RsecVersion != null && m_RsecVersion.MajorRevision <= 2 && m_RsecVersion.MinorRevision <= 3 && id == null)
                                    {
                                        throw new GException(29500079, 29550076);
                                    }

                                    xadesSignBuilder.SetEnvelopedSignatureParentElementId(root.Attribute("id").Value);
                                }
                                xadesSignBuilder.SetSignatureMethodAlgorithm(GetSignatureMethodAlg(config));
                                xadesSignBuilder.SetCanonicalizationMethod(RSeCv2.NET.Enums.CanonicalizationMethod.Xml_10cz);
                                xadesSignBuilder.SetXadesReferenceOptions(xadesReferenceOptions);
                                RSeCv2.NET.DTO.Signatures.SignatureOptions.XadesOptions.XadesOptions xadesOptions2 = xadesSignBuilder.BuildXadesSignatureOptions();
                                builder.SetSignatureOptions((CommonSignatureOptions)xadesOptions2);
                                break;
                            }
                        default:
                            {
                                signatureOptionsBuilder.SetCadesType(CadesType.Attached);
                                CadesOptions cadesOptions3 = signatureOptionsBuilder.BuildCadesSignatureOptions();
                                builder.SetSignatureOptions((CommonSignatureOptions)cadesOptions3);
                                break;
                            }
                    }

                    try
                    {
                        builder.SetTransactionId(gTransactionId);
                        builder.SetDefaultSubject(
                                 config.FileToSign.FileName.IsNullOrEmpty() ? gTransactionId.ToString() : config.FileToSign.FileName);
                        builder.SetInputDocument(config.FileToSign.GetFileData());

                        WriteLn("Calling SealData");
                        var result = client.SealData(builder.Build());
                        if (result.Result)
                        {
                            WriteLn("Sealed succesfully - sealed docs count: {0}", result.SealedDocs.Length);

                            if (config.SignatureType == Telvovio.Security.Service.SignatureType.CadesBesTimestamped)
                            {
                                config.ExternalSignatureData = result.SealedDocs[0].SignedDocument;
                            }
                            else if (!string.IsNullOrEmpty(config.FileToSign.FilePath) && File.Exists(config.FileToSign.FilePath))
                            {
                                GIOSupport.BytesToFile(result.SealedDocs[0].SignedDocument, config.FileToSign.FilePath);
                                config.SignedFile.FilePath = config.FileToSign.FilePath;
                            }
                            else
                            {
                                config.SignedFile.Set(result.SealedDocs[0].SignedDocument, ".pdf");
                            }
                        }
                        else
                        {
                            throw new GException(29500076, 29550073, result.ErrorCode, result.ErrorDetail);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new GException(29500071, 29550041, ex, ex.Message);
                    }
                    config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.IcaRemoteSeal, GSignatureAttemptStatus.OK, $"RemoteSeal OK: {config.FileToSign.FileName}"));
                    if (config.AddTimestamp)
                    {
                        config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.OK, $"TS OK: {config.FileToSign.FileName}"));
                    }
                }
                catch (Exception ex)
                {
                    config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.IcaRemoteSeal, GSignatureAttemptStatus.Failed, $"RemoteSeal Error: {ex.Message}"));

                    throwException = true;

                    WriteLn(ex, "Failed to create seal using RemoteSeal");
                    throw new GException(29500065, 29550028, ex.Message + ex.StackTrace, ex);
                }
                finally
                {
                    if (throwException)
                    {
                        WriteLn("Checking RemoteSeal logs");
                        WriteAllExistingIcaLogsToMyLog();
                    }

                    RunningJobsCount--;
                }
            }
        }
    }
}
