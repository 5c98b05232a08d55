/*
 * Runs the native client's file-signing request: ProcessMessage checks the caller's version
 * against the Version attribute on SignFile, reads the JSON sign config from the message and
 * passes it to SignFile. SignFile signs through GFileSigner with LTV turned off for the call, can
 * write the signed bytes next to the client file or into the temp directory, and returns the
 * updated config as JSON. The Get*Log helpers build a diagnostic dump of the config in which
 * credentials and binary payloads appear only as lengths or counts. CheckVersion finds SignFile by
 * reflection, so the signature of SignFile and the type array used for that lookup must stay in
 * step.
 */
using Telvovio.Support.Sign;
using Telvovio.Security.Service;
using Newtonsoft.Json;
using System;
using SBUtils;
using System.Text;
using System.Reflection;
using Telvovio.DocConv.Common;
using Telvovio.General;
using System.IO;

namespace Telvovio.Calletix.NativeClient
{
    public class GSignerManager : GBaseManager
    {
        /// <summary>
        /// Creates the "Signer" logger on first access and reuses it after that, so every call on
        /// one instance writes to the same logger.
        /// </summary>
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                    _logger = new GNativeClientLogger("Signer", true);
                return _logger;
            }
        }
        /// <summary>
        /// Returns the name with its extension swapped for the configured one when the two differ,
        /// ignoring case; for example, "report.pdf" with ".p7s" gives "report.p7s", while
        /// "report.pdf" with ".PDF" stays unchanged. A null extension leaves the name as it is.
        /// When the name is replaced, any directory part is dropped, because only
        /// GetFileNameWithoutExtension is used.
        /// </summary>
        private static string GetFileName(string fileName, string extensionFromConfig)
        {
            string extFile = Path.GetExtension(fileName).ToLower();
            string sName = fileName;
            if (extensionFromConfig != null && !extFile.Equals(extensionFromConfig.ToLower()))
            {
                sName = Path.GetFileNameWithoutExtension(fileName) + extensionFromConfig;
            }
            return sName;
        }

        /// <summary>
        /// Writes proxy settings for the log with the username, password and host reduced to their
        /// lengths. A null proxy gives "n/a" or 0 for each line.
        /// </summary>
        private static string GetHTTPProxyLog(GHTTPProxy proxy)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(string.Format("UseNTLMAuth: {0}", proxy?.UseNTLMAuth.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("ProxyUsername length: {0}", proxy?.ProxyUsername.Length ?? 0));
            sb.AppendLine(string.Format("ProxyPassword length: {0}", proxy?.ProxyPassword.Secret.Length ?? 0));
            sb.AppendLine(string.Format("ProxyPort: {0}", proxy?.ProxyPort.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("ProxyHost length: {0}", proxy?.ProxyHost.Length ?? 0));
            return sb.ToString();
        }
        /// <summary>
        /// Logs the AIB URL in full but the user and password only as lengths; a null connection
        /// gives "n/a" and 0.
        /// </summary>
        private static string GetAIBLog(GAIBConnection aIBConnection)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(string.Format("AIBUrl: {0}", aIBConnection?.AIBUrl ?? "n/a"));
            sb.AppendLine(string.Format("AIBUser length: {0}", aIBConnection?.AIBUser.Length ?? 0));
            sb.AppendLine(string.Format("AIBPass length: {0}", aIBConnection?.AIBPass.Secret.Length ?? 0));

            return sb.ToString();
        }
        /// <summary>
        /// Builds a multi-line dump of the whole sign config for the input log. Secrets, file
        /// contents and byte arrays show only as lengths or counts, and nested objects appear as
        /// "n/a" or "is available", so the log carries no credentials or document data. Certificate
        /// chain and LTV result are serialized to JSON.
        /// </summary>
        private static string GetSignCreateConfigInfo(GSignCreateConfig config)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(string.Format("CertificateThumbprint: {0}", config.CertificateThumbprint));
            sb.AppendLine(string.Format("AddTimestamp: {0}", config.AddTimestamp));
            sb.AppendLine(string.Format("DataPreparedForDistributedSignature length: {0}", config.DataPreparedForDistributedSignature?.Length.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("DistributedSignature: {0}", config.DistributedSignature?.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("DistributivelySignedPreparedData length: {0}", config.DistributivelySignedPreparedData?.Length.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("ExternalSignatureData length: {0}", config.ExternalSignatureData?.Length.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("ExternalTimestampData length: {0}", config.ExternalTimestampData?.Length.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("FailIfLtvAdditionNotSuccessful: {0}", config.FailIfLtvAdditionNotSuccessful));
            sb.AppendLine(string.Format("DataPreparedForDistributedSignature length: {0}", config.DataPreparedForDistributedSignature?.Length.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("FileId: {0}", config.FileId));
            sb.AppendLine(string.Format("FileToSign length: {0}", config.FileToSign?.GetFileLength().ToString() ?? "n/a"));
            sb.AppendLine(string.Format("IcaRemoteSealFolder: {0}", config.IcaRemoteSealFolder));
            sb.AppendLine(string.Format("IxsLpc: {0}", config.IxsLpc));
            sb.AppendLine(string.Format("LtvAdditionType: {0}", config.LtvAdditionType.ToString()));
            sb.AppendLine(string.Format("LtvAllowAddCurrentInfo: {0}", config.LtvAllowAddCurrentInfo));
            sb.AppendLine(string.Format("LtvCompletitionResult: {0}", config.LtvCompletitionResult == null ? "n/a" : JsonConvert.SerializeObject(config.LtvCompletitionResult)));
            sb.AppendLine(string.Format("MaxTimestampAttempts: {0}", config.MaxTimestampAttempts));
            sb.AppendLine(string.Format("OtherFilesToSign count: {0}", config.OtherFilesToSign?.Count.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("RemoteSealActivationFile length: {0}", config.RemoteSealActivationFile?.Length.ToString() ?? "n/a"));
            sb.AppendLine("RevocationInfoTelvovioProxyConfiguration AIB");
            sb.AppendLine(GetAIBLog(config.RevocationInfoTelvovioProxyConfiguration));
            sb.AppendLine("RevocationInfoTelvovioProxyConfiguration Proxy");
            sb.AppendLine(GetHTTPProxyLog(config.RevocationInfoTelvovioProxyConfiguration?.Proxy));
            sb.AppendLine("RevocationInfoSystemProxyConfiguration Proxy");
            sb.AppendLine(GetHTTPProxyLog(config.RevocationInfoSystemProxyConfiguration));
            sb.AppendLine(string.Format("SbbDnsEnabled: {0}", config.SbbDnsEnabled));
            sb.AppendLine(string.Format("SgnAttemptLogItems count: {0}", config.SgnAttemptLogItems?.Count.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("SgnHash: {0}", config.SgnHash.ToString()));
            sb.AppendLine(string.Format("SgnWebServiceCheckTemplate: {0}", config.SgnWebServiceCheckTemplate));
            sb.AppendLine(string.Format("SgnWebServicePassword length: {0}", config?.SgnWebServicePassword?.Length.ToString() ?? "n/a"));
            sb.AppendLine("SgnWebServiceProxy Proxy");
            sb.AppendLine(GetHTTPProxyLog(config.SgnWebServiceProxy));
            sb.AppendLine(string.Format("SgnWebServiceTimeout: {0}", config.SgnWebServiceTimeout));
            sb.AppendLine(string.Format("SgnWebServiceType: {0}", config.SgnWebServiceType?.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("SgnWebServiceUrl: {0}", config.SgnWebServiceUrl));
            sb.AppendLine(string.Format("SgnWebServiceUseNtlm: {0}", config.SgnWebServiceUseNtlm));
            sb.AppendLine(string.Format("SgnWebServiceUser length: {0}", config?.SgnWebServiceUser?.Length.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("SignatureType: {0}", config.SignatureType?.ToString() ?? "n/a"));
            sb.AppendLine("SignCreateTelvovioProxyConfiguration AIB");
            sb.AppendLine(GetAIBLog(config.SignCreateTelvovioProxyConfiguration));
            sb.AppendLine("SignCreateTelvovioProxyConfiguration Proxy");
            sb.AppendLine(GetHTTPProxyLog(config.SignCreateTelvovioProxyConfiguration?.Proxy));
            sb.AppendLine(string.Format("SignedFile length: {0}", config.SignedFile == null ? "n/a" : config.SignedFile.GetFileLength().ToString()));
            sb.AppendLine(string.Format("SignedFileExtension: {0}", config.SignedFileExtension));
            sb.AppendLine(string.Format("SigningCertChain: {0}", config.SigningCertChain == null ? "n/a" : JsonConvert.SerializeObject(config.SigningCertChain)));
            sb.AppendLine(string.Format("SigningTime: {0}", config.SigningTime));
            sb.AppendLine(string.Format("SignReason: {0}", config.SignReason));
            sb.AppendLine(string.Format("TimestampAttemptDelayMs: {0}", config.TimestampAttemptDelayMs));
            sb.AppendLine("TimestampConfig");
            sb.AppendLine(string.Format("AIB password length: {0}", config.TimestampConfig?.AIB_Password?.Secret.Length ?? 0));
            sb.AppendLine(string.Format("AIB url: {0}", config.TimestampConfig?.AIB_URL ?? "n/a"));
            sb.AppendLine(string.Format("AIB user name length: {0}", config.TimestampConfig?.AIB_UserName?.Length ?? 0));
            sb.AppendLine(string.Format("Alternative url: {0}", config.TimestampConfig?.AlternativeURL ?? "n/a"));
            sb.AppendLine(string.Format("AuthorizeCerStorageAccess: {0}", config.TimestampConfig?.AuthorizeCerStorageAccess.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("AuthorizeCerStoreId: {0}", config.TimestampConfig?.AuthorizeCerStoreId.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("AuthorizeCertificate: {0}", config.TimestampConfig?.AuthorizeCertificate == null? "n/a" : "is available"));
            sb.AppendLine(string.Format("AuthorizePassword length: {0}", config.TimestampConfig?.AuthorizePassword?.Secret.Length ?? 0));
            sb.AppendLine(string.Format("AuthorizeUserName length: {0}", config.TimestampConfig?.AuthorizeUserName?.Length ?? 0));
            sb.AppendLine(string.Format("Certificates count: {0}", config.TimestampConfig?.Certificates?.Length ?? 0));
            sb.AppendLine(string.Format("CTsMethos: {0}", config.TimestampConfig?.CTsMethos.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("HashAlg: {0}", config.TimestampConfig?.HashAlg.ToString() ?? "n/a"));
            sb.AppendLine("Timestamp config proxy");
            sb.AppendLine(GetHTTPProxyLog(config.TimestampConfig?.HTTPProxy));
            sb.AppendLine(string.Format("IgnoreBadNonce: {0}", config.TimestampConfig?.IgnoreBadNonce.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("MessageImprint: {0}", config.TimestampConfig?.MessageImprint ?? "n/a"));
            sb.AppendLine(string.Format("PreparedForOnlineTS: {0}", config.TimestampConfig?.PreparedForOnlineTS.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("TimeUTC: {0}", config.TimestampConfig?.TimeUTC));
            sb.AppendLine(string.Format("TSA_DNSName length: {0}", config.TimestampConfig?.TSA_DNSName?.Length ?? 0));
            sb.AppendLine(string.Format("TSA_EMail length: {0}", config.TimestampConfig?.TSA_EMail?.Length ?? 0));
            sb.AppendLine(string.Format("TSA_IPAddress length: {0}", config.TimestampConfig?.TSA_IPAddress?.Length ?? 0));
            sb.AppendLine(string.Format("TSA_RegisteredID length: {0}", config.TimestampConfig?.TSA_RegisteredID?.Length ?? 0));
            sb.AppendLine(string.Format("TSA_URI length: {0}", config.TimestampConfig?.TSA_URI?.Length ?? 0));
            sb.AppendLine(string.Format("URL length: {0}", config.TimestampConfig?.URL?.Length ?? 0));
            sb.AppendLine(string.Format("Use AIB: {0}", config.TimestampConfig?.UseAIB.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("VerifStatus: {0}", config.TimestampConfig?.VerifStatus.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("VerifyStatusNum: {0}", config.TimestampConfig?.VerifyStatusNum.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("VerifyStatusText: {0}", config.TimestampConfig?.VerifyStatusText ?? "n/a"));
            sb.AppendLine(string.Format("UnchangedOriginalFile length: {0}", config.UnchangedOriginalFile == null ? "n/a" : config.UnchangedOriginalFile.GetFileLength().ToString()));
            sb.AppendLine(string.Format("UrlMonetPlus length: {0}", config?.UrlMonetPlus?.Length.ToString() ?? "n/a"));
            sb.AppendLine(string.Format("VisualSignConfig: {0}", config.VisualSignConfig == null ? "n/a" : "is available"));
            sb.AppendLine(string.Format("VisualSignText: {0}", config.VisualSignText == null ? "n/a" : "is available"));
            return sb.ToString();
        }

        /// <summary>
        /// CheckVersion reads this attribute by reflection, and the value is compared with the
        /// version the web side sends; changing the parameter list breaks that lookup, which then
        /// reports "-1".
        /// </summary>
        [Version("2.0")]
        public static ResultDto SignFile(GCustomSignCreateConfig l_oCustomSignConfig, GNativeClientLogger logger = null, string msgID = "")
        {
            ResultDto ret = new ResultDto();
            try
            {
                // The custom config is used through its base type for signing, so the changes
                // GFileSigner makes through the ref argument land in the same object that is
                // returned at the end.
                GSignCreateConfig l_oSignConfig = l_oCustomSignConfig;
                GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Input config: {1} ", msgID, GetSignCreateConfigInfo(l_oSignConfig)), logger);
                if (l_oSignConfig != null)
                {
                    // A non-empty ClientPath replaces the file path to sign and must point to an
                    // existing file; otherwise the exception ends the call through the catch, and
                    // its message becomes the response.
                    if (!string.IsNullOrWhiteSpace(l_oCustomSignConfig.ClientPath))
                    {
                        if (File.Exists(l_oCustomSignConfig.ClientPath))
                        {
                            l_oSignConfig.FileToSign.FilePath = l_oCustomSignConfig.ClientPath;
                        }
                        else
                        {
                            throw new Exception(String.Format("Soubor {0} neexistuje", l_oCustomSignConfig.ClientPath));
                        }
                    }
                    // The chain is always reloaded from the thumbprint, so any chain sent in the
                    // JSON is overwritten before signing.
                    l_oSignConfig.SigningCertChain = GCertificateChain.LoadByThumbprint(l_oCustomSignConfig.CertificateThumbprint);
                    // LTV is turned off only for the GFileSigner call and then put back, so the
                    // serialized result still carries the LTV type the caller asked for.
                    var ltv = l_oSignConfig.LtvAdditionType;
                    l_oSignConfig.LtvAdditionType = GLtvAdditionType.NoLtv;
                    new GFileSigner().SignFile(ref l_oSignConfig);
                    l_oSignConfig.LtvAdditionType = ltv;

                    // The signed file is written to disk only when DistributedSignature is
                    // explicitly false (null skips it) and SaveOnClient is true, and only when
                    // signing produced data.
                    if (l_oSignConfig.DistributedSignature != null && (bool)!l_oSignConfig.DistributedSignature && l_oCustomSignConfig.SaveOnClient == true)
                    {
                        if (l_oSignConfig.SignedFile?.GetFileData() != null)
                        {
                            // The output goes beside the original client file, or into the temp
                            // directory when no client path was given.
                            string dirPath = string.IsNullOrEmpty(l_oCustomSignConfig.ClientPath) ? GTempFiles.GetTempDirectory() : Path.GetDirectoryName(l_oCustomSignConfig.ClientPath);
                            string signedFileName = l_oSignConfig.FileToSign.FileName;
                            if (l_oSignConfig.SignedFileExtension != null && !Path.GetExtension(signedFileName).ToLower().Equals(l_oSignConfig.SignedFileExtension.ToLower()))
                            {
                                signedFileName = Path.GetFileNameWithoutExtension(signedFileName) + l_oSignConfig.SignedFileExtension;
                            }
                            // Keeps only the last path component, so the final path always lies
                            // directly inside dirPath; an empty result, "." or ".." is rejected.
                            signedFileName = Path.GetFileName(signedFileName);
                            if (string.IsNullOrEmpty(signedFileName) || signedFileName == "." || signedFileName == "..")
                            {
                                throw new Exception("Bad arguments.");
                            }
                            string sPath = Path.Combine(dirPath, signedFileName);
                            // After the bytes are written, the in-memory signed data is released
                            // and ClientPath is set to the new file, so the caller receives the
                            // path on disk instead of the data.
                            GIOSupport.BytesToFile(l_oSignConfig.SignedFile.GetFileData(), sPath);
                            l_oSignConfig.SignedFile.Release();
                            l_oCustomSignConfig.ClientPath = sPath;
                        }
                    }
                    // Gives the returned FileToSign name the signed extension, using the same rule
                    // as the saved file name.
                    if (l_oSignConfig.FileToSign?.FileName != null)
                    {
                        l_oSignConfig.FileToSign.FileName = GetFileName(l_oSignConfig.FileToSign.FileName, l_oSignConfig.SignedFileExtension);
                    }
                    GCustomSignCreateConfig newItem = l_oSignConfig as GCustomSignCreateConfig;
                    newItem.ClientPath = l_oCustomSignConfig.ClientPath;
                    ret.Response = new ResultMessageDto("OK", JsonConvert.SerializeObject(newItem)).ToJson();

                    // Frees all memory held by the SecureBlackbox SSL environment once the result
                    // has been serialized, so native buffers do not build up across repeated
                    // signing requests.
                    var sslEnv = SBSSLCommon.__Global.SSLEnvironment();
                    sslEnv.MemoryManager.ReleaseAll();
                    ret.HasError = false;
                    l_oSignConfig = null;
                }
                else
                {
                    GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Config is empty", msgID), logger);
                    ret.HasError = true;
                    ret.Response = "Bad arguments.";
                }

            }
            catch (Exception ex)
            {
                GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Exception", msgID), logger);
                ret.HasError = true;
                ret.Response = ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Handles one sign message. Version checking comes first and can end the request early;
        /// only a current client version goes on to signing, and every outcome carries the version
        /// state.
        /// </summary>
        public override ResultDto ProcessMessage(GMessage message)
        {
            ResultDto handleResult = new ResultDto();
            try
            {
                GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Begin signing ... ", message.msgID), Logger);
                VersionStateDto currentNativeClientVersion = CheckVersion(message.version, "signFile");

                // A versionCheck-only message returns the version information without signing
                // anything.
                if (message.versionCheck)
                {
                    GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Version OK ... ", message.msgID), Logger);
                    handleResult.HasError = false;
                    handleResult.Response = JsonConvert.SerializeObject(new { Result = "OK", NativeClientVersion = currentNativeClientVersion});
                    handleResult.VersionState = currentNativeClientVersion.state.ToString();
                    return handleResult;
                }
                // Refuses to sign when the client is outdated or its version cannot be determined.
                if (currentNativeClientVersion.state == VersionStateEnum.updateNeeded || currentNativeClientVersion.state == VersionStateEnum.unknownState)
                {
                    GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Need update ... ", message.msgID), Logger);
                    handleResult.HasError = true;
                    handleResult.Response = "Need update";
                    handleResult.VersionState = currentNativeClientVersion.state.ToString();
                    return handleResult;
                }

                // Bulk-sign messages carry the config under "signConfig", and all other types
                // carry it under "configDto".
                string signConfig = message.Type == GMessageType.BulkSign ?message.GetData("signConfig") : message.GetData("configDto");
              
                // An empty JSON object counts as a missing config, just like a blank string.
                if (!string.IsNullOrWhiteSpace(signConfig) && signConfig != "{}")
                {
                    GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Signing ", message.msgID), Logger);
                    // SignFile returns its own ResultDto with the serialized config, which
                    // replaces the one created above; the version state is set on it afterwards.
                    handleResult = SignFile(JsonConvert.DeserializeObject<GCustomSignCreateConfig>(signConfig));
                }
                else
                {
                    GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Bad config ... ", message.msgID), Logger);
                    handleResult.HasError = true;
                    handleResult.Response = "Bad config.";
                }
                handleResult.VersionState = currentNativeClientVersion.state.ToString();
            }
            catch (Exception ex)
            {
                // Any failure here, including bad JSON, reports the version state as unknown
                // rather than the value just computed.
                GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Exception ... ", message.msgID), Logger);
                handleResult.HasError = true;
                handleResult.Response = "Sign error: " + getUTF8String(ex.Message);
                handleResult.VersionState = unknownVersionState;
            }

            return handleResult;
        }
        /// <summary>
        /// Only "signFile" maps to a method; any other request stays unknownState with
        /// extensionVersion "?". If the method or its Version attribute is not found, "-1" is
        /// compared with the web version.
        /// </summary>
        public override VersionStateDto CheckVersion(string version, string request)
        {
            string fName = null;
            VersionStateDto ret = new VersionStateDto() { webVersion = version, state = VersionStateEnum.unknownState, extensionVersion = "?" };

            if (request == "signFile")
                fName = "SignFile";

            if (fName != null)
            {
                string serviceVersion = typeof(GSignerManager).GetRuntimeMethod(fName, new Type[] { typeof(GCustomSignCreateConfig), typeof(GNativeClientLogger), typeof(string) })?.GetCustomAttribute<VersionAttribute>()?.Version ?? "-1";
                ret.extensionVersion = serviceVersion;
                ret.state = CompareVersions(serviceVersion, version);
            }

            return ret;
        }
    }
}
