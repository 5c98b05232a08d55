/*
 * Wraps a remote signing SDK behind the signing-service base class, covering certificate listing,
 * whole-file sealing, remote hash signing, timestamping and signature validation. The constructor
 * applies process-wide SDK settings once per process, resolves the license password from
 * configuration or a secured vault, and opens one SDK instance bound to the given network
 * credentials. Whole-file signing and hash signing both resolve their secret through
 * CheckPinOrToken: a transaction id turns into a "Token:" value created by StartTransaction and
 * stored on the transaction, and without one the plain PIN is used. Validation calls the SDK
 * validator, deserializes the DocInfo element of the XML protocol report, and maps each
 * signature's status, certificate path, timestamps and revocation data onto verification DTOs.
 * When TimestampInternal is set to true, timestamps come through a delegate that reuses the hash
 * algorithm OID stored by the most recent SignHash call on the same instance.
 */
#pragma warning disable CSRE006 // Not using Using statement for an IGSecServiceLog defined into assembly 'Telvovio.Security.Service, Version=22.30.0.0, Culture=neutral, PublicKeyToken=null' defines Dispose method with non empty body.


namespace Telvovio.Security.Service
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security;
    using System.Xml;

    using Telvovio.DocConv.Common;
    using Telvovio.General;
    // using Telvovio.General.Shared; (a namespace no part holds; nothing of it is used)

    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Asn1.Tsp;
    using Org.BouncyCastle.Cms;
    using Org.BouncyCastle.Tsp;

    using Software602.SecuSign.SDK;

    using Config = Software602.SecuSign.SDK.SecuSignNET.Config;
    using DocType = Software602.SecuSign.SDK.DocType;
    using Param = Software602.SecuSign.SDK.Param;
    using ValidationProperties = Software602.SecuSign.SDK.ValidationProperties;


    /// <summary>
    /// Remote signing client built on GRemoteSigningServiceClientBase, whose constructor receives
    /// the logger and false; Logger, GetTransaction and ExternalTimestampDelegate used below come
    /// from that base.
    /// </summary>
    public class GSecuSign_DotNetApiWrapper : GRemoteSigningServiceClientBase
    {
        /// <summary>
        /// Endpoint written into the SDK's HSM_WS_URL setting when IsTestEnvironment is false;
        /// being a public static field, a change only takes effect if made before the first
        /// instance runs the one-time global configuration.
        /// </summary>
        public static string ProductionUrl = "https://rsmint.secusign.cz/default.asmx";
        /// <summary>
        /// Endpoint written into HSM_WS_URL when IsTestEnvironment is true, under the same one-time
        /// rule as the production endpoint.
        /// </summary>
        public static string TestUrl = "https://rsminttest.secusign.cz/default.asmx";
        public static string TimestampInternalFlag = "{SECUSIGN}";
        /// <summary>
        /// Shared by every instance in the process: once true, later constructors skip the global
        /// SDK Config block, so log path, environment, install directory, seal and URL settings
        /// from any later configuration are never applied; only the per-instance settings still
        /// follow each configuration.
        /// </summary>
        private static bool m_StaticConfigSet = false;

        /// <summary>
        /// Single SDK handle per wrapper; its LocalConfig is shared by signing and validation,
        /// which is why ValidateSignatures restores the authorization mode when it finishes.
        /// </summary>
        private readonly Software602.SecuSign.SDK.SecuSignNET m_ApiInstance;
        /// <summary>
        /// Caller identity sent as id_user on listing, sealing, token creation and timestamp
        /// requests; an empty value makes GetParams return an empty string so id_user is omitted.
        /// </summary>
        private readonly string m_UserId;
        private readonly bool m_SealEnabled;
        /// <summary>
        /// Only read by SignHash: when m_UserId is empty and the certificate is a seal, true lets
        /// the seal user id stand in for the missing caller id.
        /// </summary>
        private readonly bool AllowSealWithoutClientUserId;
        /// <summary>
        /// Requested separate listing of seal certificates; GetAvailableCertificates still only
        /// lists them separately when the caller is not the seal user or sealing is disabled.
        /// </summary>
        private readonly bool m_ListSealSeparately;
        /// <summary>
        /// Account that owns seal certificates; compared with m_UserId after ToUpper on both sides,
        /// so "Seal" and "SEAL" count as the same user.
        /// </summary>
        private readonly string m_SealUser = "";
        /// <summary>
        /// Identity passed as id_user when validating; when empty, validation runs with the enum's
        /// default authorization mode instead of DEFAULT_AND_ADDITIONAL.
        /// </summary>
        private readonly string m_ValidateUser = "";


        /// <summary>
        /// Starts true, but within this class only the TimestampInternal setter binds or clears
        /// ExternalTimestampDelegate, so the initial value alone attaches no delegate.
        /// </summary>
        private bool m_TimestampInternal = true;
        /// <summary>
        /// Hash algorithm OID of the latest SignHash call; the timestamp delegate builds its TSP
        /// request with it, so it stays empty until a hash has been signed on this instance.
        /// </summary>
        private string m_ThisAlgOid = "";

        /// <summary>
        /// Construction order matters: one-time global SDK configuration, then license password
        /// resolution, then creation of the SDK instance and per-instance settings; any exception
        /// along the way is logged and rethrown, so no half-built wrapper is returned.
        /// </summary>
        public GSecuSign_DotNetApiWrapper(GSecuSignConfiguration configuration,
            string userId,
            System.Net.NetworkCredential credentials,
            Telvovio.DocConv.Common.IGDocConvLog logger)
            : base(logger, false)
        {
            try
            {
                // Guards the global block so that only the first constructor in the process writes
                // the static SDK Config values.
                if (!m_StaticConfigSet)
                {
                    Software602.SecuSign.SDK.SecuSignNET.Config.Debug.LogPath = configuration.LogPath;
                    Logger.WriteLn("Log path: {0}", Software602.SecuSign.SDK.SecuSignNET.Config.Debug.LogPath);

                    Software602.SecuSign.SDK.SecuSignNET.Config.Debug.LogLevel = 6;

                    // IsTestEnvironment picks both the SDK environment code here and the endpoint
                    // URL further down, keeping the two consistent.
                    Software602.SecuSign.SDK.SecuSignNET.Config.Environment
                            = configuration.IsTestEnvironment ? EnvironmentCode.Test : EnvironmentCode.Production;
                    Logger.WriteLn("Environment: {0}", Software602.SecuSign.SDK.SecuSignNET.Config.Environment);
                    Software602.SecuSign.SDK.SecuSignNET.Config.InstallDir = configuration.InstallDirectory;
                    Logger.WriteLn("Install directory: {0}", Software602.SecuSign.SDK.SecuSignNET.Config.InstallDir);
                    // TrustUserId chooses DEFAULT_AND_ADDITIONAL, otherwise DEFAULT; the same
                    // choice is repeated on the instance's LocalConfig after it is created.
                    Software602.SecuSign.SDK.SecuSignNET.Config.AuthorizationMode = configuration.TrustUserId
                            ? Config.AuthMode.DEFAULT_AND_ADDITIONAL : (Config.AuthMode)Config.AuthMode.DEFAULT;
                    Logger.WriteLn("Authorization mode: {0}",
                        Software602.SecuSign.SDK.SecuSignNET.Config.AuthorizationMode);

                    // Set to false to disable verification of users restricted by application certificate
                    Software602.SecuSign.SDK.SecuSignNET.Config.VerifyUsersInSofa = !configuration.TrustUserId;
                    Logger.WriteLn("Verify users in sofa: {0}", Software602.SecuSign.SDK.SecuSignNET.Config.VerifyUsersInSofa);

                    // Seal certificates are enabled globally from the first configuration only;
                    // m_SealEnabled below keeps each instance's own flag for certificate listing.
                    Software602.SecuSign.SDK.SecuSignNET.Config.HSM.EnableAuthCertSeal = configuration.SealEnabled;
                    Logger.WriteLn("Enable auth cert seal: {0}", Software602.SecuSign.SDK.SecuSignNET.Config.HSM.EnableAuthCertSeal);

                    // EncodeADObjectGUID is set to 1 only for trusted user ids; otherwise it is
                    // left at whatever value the SDK already holds.
                    if (configuration.TrustUserId)
                    {
                        Software602.SecuSign.SDK.SecuSignNET.Config.EncodeADObjectGUID = 1;
                    }

                    // Set false to disable timestamp verification
                    Software602.SecuSign.SDK.SecuSignNET.Config.Set("VerifyUsersOfTSA", false.ToString());

                    // Selects the HSM web service endpoint from the two static URL fields.
                    Software602.SecuSign.SDK.SecuSignNET.Config.Set("HSM_WS_URL",
                        configuration.IsTestEnvironment ? TestUrl : ProductionUrl);

                    m_StaticConfigSet = true;
                }

                // Per-instance values are copied on every construction, regardless of whether the
                // global block ran.
                m_SealEnabled = configuration.SealEnabled;
                AllowSealWithoutClientUserId = configuration.AllowSealWithoutClientUserId;
                m_UserId = userId;

                // The vault is fetched up front but only consulted when configuration carries no
                // existing license password secret.
                var securedVault = GComponentCatalog.Mediate<IGSecuredVault>(false);
                IPasswordSecret licFilePassword;

                // Preference order: an explicit LicenseFilePassword that is non-null and Exists,
                // otherwise the vault secret named by LicenseFileSecretKey.
                if (configuration.LicenseFilePassword != null && configuration.LicenseFilePassword.Exists)
                {
                    licFilePassword = configuration.LicenseFilePassword;
                }
                else
                {
                    licFilePassword = securedVault.GetPasswordSecret(configuration.LicenseFileSecretKey);
                }

                // Without an existing secret the SDK instance is never created; the GException
                // thrown here is logged by the catch below and rethrown.
                if (!licFilePassword.Exists)
                {
                    throw new GException(29500186, 29550204);
                }

                var licPassword = licFilePassword.GetValue("");

                // The license file path and resolved password open the SDK instance; a failure
                // here also ends in the logging catch.
                m_ApiInstance = new Software602.SecuSign.SDK.SecuSignNET(configuration.LicenseFilePath, licPassword);

                // Instance-level authorization mode, set on every construction so it applies even
                // when the global block was skipped.
                m_ApiInstance.LocalConfig.AuthorizationMode = configuration.TrustUserId ? Config.AuthMode.DEFAULT_AND_ADDITIONAL : (Config.AuthMode)Config.AuthMode.DEFAULT;
                // The same credentials object is given to both the instance and its HSM part, so
                // both remote channels authenticate alike.
                m_ApiInstance.Credentials = m_ApiInstance.HSM.Credentials = credentials;
                m_StaticConfigSet = true;
                // Seal listing and validation settings are stored per instance and read later by
                // GetAvailableCertificates and ValidateSignatures.
                m_ListSealSeparately = configuration.ListSealSeparately;
                m_SealUser = configuration.SealUser;
                m_ValidateUser = configuration.SignVerifyUser;
            }
            catch (Exception e)
            {
                // Every construction failure is logged with the full exception before being
                // rethrown to the caller.
                Logger.WriteLn("Failed to create instance of SecuSign");
                Logger.WriteLn(e);
                throw e;
            }
        }

        /// <summary>
        /// Switches timestamping between this wrapper and the base class: true binds
        /// ExternalTimestampDelegate to GetTimestampDelegateMethod, false sets it to null.
        /// </summary>
        public bool TimestampInternal
        {
            get
            {
                return m_TimestampInternal;
            }
            set
            {
                m_TimestampInternal = value;
                if (m_TimestampInternal)
                {
                    ExternalTimestampDelegate = GetTimestampDelegateMethod;
                }
                else
                {
                    ExternalTimestampDelegate = null;
                }
            }
        }

        /// <summary>
        /// Timestamp callback: builds a TSP request from m_ThisAlgOid and HashedData, sends it
        /// through the SDK with the caller's id_user, and returns the token re-encoded as CMS
        /// SignedData in ReplyCMS. ServerResult and FailureInfo are always 0, success returns 0,
        /// and every failure, including a nonzero SDK result, surfaces as a GException wrapping the
        /// cause.
        /// </summary>
        private int GetTimestampDelegateMethod(
                GTimeStampInfo tsInfo,
                byte[] HashedData,
                string filename,
                out int ServerResult,
                out int FailureInfo,
                out byte[] ReplyCMS)
        {
            FailureInfo = 0;
            ServerResult = 0;
            try
            {
                Logger.WriteLn("Get timestamp");

                //get filename
                if (filename.IsNullOrEmpty() && !tsInfo.Filename.IsNullOrEmpty())
                {
                    filename = tsInfo.Filename;
                }

                    // Yields "id_user=<m_UserId>" or an empty string when no user id is set.
                    string param = GetParams(m_UserId);

                    // The request's hash algorithm comes from the last SignHash call, so the OID
                    // must match the algorithm HashedData was computed with.
                    int tspResult = m_ApiInstance.GetTimestamp(GTStamp.CreateTspRequest_BouncyCastle(m_ThisAlgOid, HashedData), out ReplyCMS, param, out string statusMessage);

                    // Any nonzero SDK result aborts, carrying the SDK code; the catch below wraps
                    // it once more.
                    if (tspResult != 0)
                    {
                        throw new GException(29500200, 29550206, tspResult);
                    }

                    // The SDK reply is a full TimeStampResp; it is parsed with BouncyCastle, its
                    // TimeStampToken is taken out, and only that token's CMS encoding replaces
                    // ReplyCMS, so callers receive the token and not the response wrapper.
                    CmsSignedData msg = new TimeStampToken(TimeStampResp.GetInstance((new Asn1InputStream(ReplyCMS)).ReadObject()).TimeStampToken).ToCmsSignedData();
                    ReplyCMS = msg.GetEncoded();

                    return 0;
            }
            catch (Exception e)
            {
                throw new GException(29500199, 29550115, e);
            }
        }


        #region IGSecServiceBase

        /// <summary>
        /// Lists the HSM certificates the caller may use as DTOs. With no seal user, or when the
        /// caller is the seal user, one query is made; otherwise the caller's certificates are
        /// listed first and, if seals are listed separately, a second query under the seal user
        /// follows. Both lists are appended into one result without removing duplicates.
        /// </summary>
        public List<GCertificateInfoDTO> GetAvailableCertificates()
        {
            // Separate listing only when requested and the caller differs from the seal user or
            // sealing is off. Example: m_UserId "alice", m_SealUser "seal", both flags true gives
            // true; m_UserId "SEAL" with sealing on gives false.
            bool listSealSeparately = m_ListSealSeparately && (m_UserId.ToUpper() != m_SealUser.ToUpper() || !m_SealEnabled);

            List<GCertificateInfoDTO> certs = new List<GCertificateInfoDTO>();

            // Single-query branch: no seal user configured, or the caller is the seal user itself
            // (case-insensitive).
            if (m_SealUser.IsNullOrEmpty() || m_UserId.ToUpper() == m_SealUser.ToUpper())
            {
                // The logged flag mirrors the IncludeSealCerts value sent in the query below.
                Logger.WriteLn($"Get available certificates, include seal {m_SealEnabled || listSealSeparately}");

                PKCS11CertInfo2[] certList = null;
                string statusMessage = null;

                // The option string has the form "IncludeSealCerts=1;id_user=alice"; any nonzero
                // SDK return throws with the SDK status message.
                if (m_ApiInstance.HSM.ListCerts2($"IncludeSealCerts={(m_SealEnabled || listSealSeparately ? 1 : 0)};id_user={m_UserId}", isDefault: false, ref certList, ref statusMessage) != 0)
                {
                    throw new GException(29500209, 29550203, statusMessage);
                }

                Logger.WriteLn("ListCerts success");

                // A null list from the SDK leaves the result empty instead of failing.
                if (certList != null)
                {
                    foreach (PKCS11CertInfo2 certInfo in certList)
                    {
                        GCertificate gcert = new GCertificate(certInfo.X509CertData);
                        // A certificate that is not an EtsiQctEseal but has "TELVOVIO" in its
                        // subject and "TEST" in its issuer is flagged here. Below, such a
                        // certificate is treated as a seal and needs no PIN.
                        bool isQualified = !gcert.EtsiQctEseal && gcert.Subject.ToUpper().Contains("TELVOVIO") && gcert.Issuer.ToUpper().Contains("TEST") ? true : false;

                        // PIN-authenticated certificates need a password unless flagged above;
                        // "602KEY" means waiting for remote confirmation. Id602 keeps the SDK
                        // alias that Seal, SignHash and CreateSigningToken later use as the key
                        // id. IsSecuSignPersonal and IsSecuSignSeal are exact complements, so
                        // every entry is one or the other.
                        certs.Add(new GCertificateInfoDTO(gcert)
                        {
                            NeedsToEnterPassword = (certInfo.AuthMode == "PIN") && (isQualified == false),
                            NeedsToWaitForConfirmation = (certInfo.AuthMode == "602KEY"),
                            SgnWebServiceType = GSgnWebserviceType.S602_SecuSign_NET,
                            Id602 = certInfo.Alias,
                            IsSecuSignPersonal = !gcert.EtsiQctEseal && isQualified == false,
                            IsSecuSignSeal = gcert.EtsiQctEseal || isQualified
                        });
                    }
                }
            }
            else
            {
                // Caller differs from a configured seal user; the caller's own certificates are
                // listed first.
                Logger.WriteLn($"Get available certificates, include seal {m_SealEnabled && !listSealSeparately}");

                PKCS11CertInfo2[] certList = null;
                string statusMessage = null;

                // Seal certificates are included in the caller's query only when sealing is on and
                // they are not listed separately. For example, with separate listing,
                // IncludeSealCerts=0 here and the seals come only from the second query, so they
                // are not listed twice.
                if (m_ApiInstance.HSM.ListCerts2($"IncludeSealCerts={(m_SealEnabled && !listSealSeparately ? 1 : 0)};id_user={m_UserId}", isDefault: false, ref certList, ref statusMessage) != 0)
                {
                    throw new GException(29500185, 29550203, statusMessage);
                }

                Logger.WriteLn("ListCerts success");

                if (certList != null)
                {
                    foreach (PKCS11CertInfo2 certInfo in certList)
                    {
                        GCertificate gcert = new GCertificate(certInfo.X509CertData);
                        bool isQualified = !gcert.EtsiQctEseal && gcert.Subject.ToUpper().Contains("TELVOVIO") && gcert.Issuer.ToUpper().Contains("TEST") ? true : false;

                        certs.Add(new GCertificateInfoDTO(gcert)
                        {
                            NeedsToEnterPassword = (certInfo.AuthMode == "PIN") && (isQualified == false),
                            NeedsToWaitForConfirmation = (certInfo.AuthMode == "602KEY"),
                            SgnWebServiceType = GSgnWebserviceType.S602_SecuSign_NET,
                            Id602 = certInfo.Alias,
                            IsSecuSignPersonal = !gcert.EtsiQctEseal && isQualified == false,
                            IsSecuSignSeal = gcert.EtsiQctEseal || isQualified
                        });
                    }
                }

                // Second query, run under the seal user's id with seal certificates always
                // requested; its failure throws with its own error codes.
                if (listSealSeparately)
                {
                    Logger.WriteLn("Get available seals");

                    PKCS11CertInfo2[] certSealList = certList;

                    if (m_ApiInstance.HSM.ListCerts2($"IncludeSealCerts=1;id_user={m_SealUser}", isDefault: false, ref certSealList, ref statusMessage) != 0)
                    {
                        throw new GException(29500187, 29550205, statusMessage);
                    }

                    if (certSealList != null)
                    {
                        foreach (PKCS11CertInfo2 certInfo in certSealList)
                        {
                            GCertificate gcert = new GCertificate(certInfo.X509CertData);

                            // Seal-user certificates skip the subject/issuer flag: a password is
                            // needed purely when AuthMode is "PIN", and seal versus personal
                            // follows EtsiQctEseal alone.
                            certs.Add(new GCertificateInfoDTO(gcert)
                            {
                                NeedsToEnterPassword = (certInfo.AuthMode == "PIN"),
                                NeedsToWaitForConfirmation = (certInfo.AuthMode == "602KEY"),
                                SgnWebServiceType = GSgnWebserviceType.S602_SecuSign_NET,
                                Id602 = certInfo.Alias,
                                IsSecuSignPersonal = !gcert.EtsiQctEseal,
                                IsSecuSignSeal = gcert.EtsiQctEseal
                            });
                        }
                    }
                }
            }

            return certs;
        }

        #endregion


        #region IGSecServiceSigningBase

        /// <summary>
        /// Unpacks the sign configuration for SignWholeFile: the timeout is turned from seconds
        /// into milliseconds (30 becomes 30000), and the PIN is taken from KeyExchange through
        /// GWin32.FromGinisCoverString. externalTimestamp is always returned as null on this path.
        /// </summary>
        public override byte[] Sign_SendWholeFile(IGSignCreateConfig signConfig, out string signedFileExtension, out byte[] externalSignature, out byte[] externalTimestamp)
        {
            return SignWholeFile(
                signConfig.GetFileToSign().GetFileData(),
                signConfig.GetFileToSign().FileName,
                signConfig.SignatureType.Value,
                signConfig.SgnWebServiceTimeout * 1000,
                signConfig.SigningCertificateInfo,
                GWin32.FromGinisCoverString(signConfig.KeyExchange),
                signConfig.TimestampConfig,
                signConfig.SignReason,
                signConfig.VisualSignConfig,
                signConfig.VisualSignText,
                signConfig.TransactionId,
                out signedFileExtension,
                out externalSignature,
                out externalTimestamp);
        }

        /// <summary>
        /// Seals a whole file in one SDK call. It builds a ";"-joined verification parameter string
        /// and a list of visual signature Params, resolves the PIN or transaction token, maps the
        /// signature type to an SDK document type, then calls Seal. Detached types come back in
        /// externalSignature with a null return. Every exception, including the method's own, is
        /// wrapped in a GException.
        /// </summary>
        private byte[] SignWholeFile(
            byte[] file,
            string filename,
            SignatureType signType,
            int timeoutMs,
            GCertificateInfoDTO certificate,
            string pin,
            GTimeStampInfo tsConfig,
            string signReason,
            GPdfVisualSignConfig visualSignConfig,
            GVisualSgnText visualSignText,
            string transactionId,
            out string signedFileExtension,
            out byte[] externalSignature,
            out byte[] externalTimestamp)
        {
            try
            {
                externalSignature = null;
                externalTimestamp = null;

                // Example: user "alice" with a timestamp config gives
                // "id_user=alice;add_timestamp=true"; no user and no config gives just
                // "add_timestamp=false", since an empty id is not added.
                string extParams = GetParams(m_UserId);

                List<string> verificationParamsList = new List<string>();

                if (!string.IsNullOrEmpty(extParams))
                {
                    verificationParamsList.Add(extParams);
                }

                List<Param> visualSignParams = new List<Param>();

                // Only the presence of tsConfig is sent; none of its settings are passed to the
                // SDK here.
                verificationParamsList.Add($"add_timestamp={(tsConfig == null ? "false" : "true")}");

                if (visualSignConfig != null)
                {
                    // Explicit positions win, but only the first entry is used; PageIndex is
                    // zero-based, so index 0 is sent as Page "1".
                    if (visualSignConfig.SignaturePositions != null && visualSignConfig.SignaturePositions.Count > 0)
                    {
                        visualSignParams.Add(new Param() { Name = "PosX", Value = visualSignConfig.SignaturePositions[0].X.ToString() });
                        visualSignParams.Add(new Param() { Name = "PosY", Value = visualSignConfig.SignaturePositions[0].Y.ToString() });
                        visualSignParams.Add(new Param() { Name = "SizeX", Value = visualSignConfig.SignaturePositions[0].Width.ToString() });
                        visualSignParams.Add(new Param() { Name = "SizeY", Value = visualSignConfig.SignaturePositions[0].Height.ToString() });
                        visualSignParams.Add(new Param() { Name = "Page", Value = (visualSignConfig.SignaturePositions[0].PageIndex + 1).ToString() });
                        // A null visual text becomes an empty Text value instead of being omitted.
                        visualSignParams.Add(new Param() { Name = "Text", Value = visualSignText != null ? visualSignText.ToString() : "" });
                        // The picture is sent as Base64 text of PictureContent.
                        visualSignParams.Add(new Param() { Name = "Image", Value = System.Convert.ToBase64String(visualSignConfig.PictureContent) });
                        visualSignParams.Add(new Param() { Name = "Reason", Value = signReason });
                    }
                    else
                    {
                        // Fallback placement uses offsets and image size from the config on page
                        // 1, or on the last page when PutSignToLastPage is set.
                        int pageNumber = 1;
                        if (visualSignConfig.PutSignToLastPage)
                        {
                            int pageCnt = 1;
                            // Counting pages parses the file as a PDF, so this path expects PDF
                            // input; a 7-page file yields Page "7".
                            using (var inputStream = GIOSupport.BytesToStream(file))
                            {
                                GTElPDFDocument doc = new GTElPDFDocument(inputStream, Logger);
                                pageCnt = doc.PageCount;
                            }
                            pageNumber = pageCnt;
                        }

                        visualSignParams.Add(new Param() { Name = "PosX", Value = visualSignConfig.HorizontalOffset.ToString() });
                        visualSignParams.Add(new Param() { Name = "PosY", Value = visualSignConfig.VerticalOffset.ToString() });
                        visualSignParams.Add(new Param() { Name = "SizeX", Value = visualSignConfig.ImageWidth.ToString() });
                        visualSignParams.Add(new Param() { Name = "SizeY", Value = visualSignConfig.ImageHeight.ToString() });
                        visualSignParams.Add(new Param() { Name = "Page", Value = (pageNumber).ToString() });
                        visualSignParams.Add(new Param() { Name = "Text", Value = visualSignText != null ? visualSignText.ToString() : "" });
                        visualSignParams.Add(new Param() { Name = "Image", Value = System.Convert.ToBase64String(visualSignConfig.PictureContent) });
                        visualSignParams.Add(new Param() { Name = "Reason", Value = signReason });
                    }
                }

                // Yields the PIN as given, or "Token:<token>" when a transaction id is present.
                var pinOrToken = CheckPinOrToken(certificate, pin, transactionId, timeoutMs);
                bool isDetached;
                // GetDocType always sets the SDK signature type to DEFAULT; the document type,
                // output extension and detached flag depend on signType and the file extension.
                DocType docType = GetDocType(signType, Path.GetExtension(filename), out Software602.SecuSign.SDK.SignatureType dotnetSignType, out signedFileExtension, out isDetached);
                string verificationParams = string.Join(";", verificationParamsList.ToArray());
                // The certificate's SDK alias selects the signing key; the SDK's return value is
                // not checked, only the produced document.
                m_ApiInstance.Seal(filename, file, docType, out byte[] rerultDocument, certificate.Id602, pinOrToken, dotnetSignType, verificationParams, visualSignParams.ToArray(), out string statusMessage);

                // A null result document counts as failure and carries the SDK status message.
                if (rerultDocument == null)
                {
                    throw new GException(29500190, 29550093, statusMessage);
                }

                // Detached signatures (P7S and any unlisted type) are handed back through
                // externalSignature, and the method returns null instead of a signed file.
                if (isDetached)
                {
                    externalSignature = rerultDocument;
                    return null;
                }

                return rerultDocument;
            }
            catch (Exception e)
            {
                throw new GException(29500189, 29550092, e);
            }
        }

        /// <summary>
        /// Maps an application signature type onto the SDK document type and the output file
        /// extension, setting isExternal only for detached P7S-style output; secuSignType always
        /// stays DEFAULT. ext must be non-null for the DocumentTimestamp and Unknown cases because
        /// they call TrimStart on it.
        /// </summary>
        private Software602.SecuSign.SDK.DocType GetDocType(SignatureType signType, string ext, out Software602.SecuSign.SDK.SignatureType secuSignType, out string outFileExtension, out bool isExternal)
        {
            isExternal = false;
            secuSignType = Software602.SecuSign.SDK.SignatureType.DEFAULT;

            switch (signType)
            {
                case SignatureType.PDF_Simple:
                case SignatureType.PAdES_Basic:
                case SignatureType.PAdES_Enhanced:
                case SignatureType.PAdES_Timestamp:
                    outFileExtension = ".pdf";
                    return DocType.PDF;

                case SignatureType.ASiC_CAdES:
                    outFileExtension = ".asics";
                    return DocType.ASICS;

                case SignatureType.ASiC_Timestamp:
                    outFileExtension = ".asics";
                    return DocType.ASICS_TIMESTAMP;

                case SignatureType.ASiC_XAdES:
                    outFileExtension = ".asice";
                    return DocType.ASICE_XADES;

                case SignatureType.CAdES:
                case SignatureType.CAdES_Timestamp:
                    outFileExtension = ".p7m";
                    return DocType.P7M;

                case SignatureType.DocumentTimestamp:
                    // Leading dots are stripped and case ignored, so ".pdf" and "PDF" both keep
                    // the PDF path, while ".docx" yields a ".tst" timestamp response.
                    if (ext.TrimStart('.').ToUpper() == "PDF")
                    {
                        outFileExtension = ".pdf";
                        return DocType.PDF;
                    }
                    else
                    {
                        outFileExtension = ".tst";
                        return DocType.TSR;
                    }

                case SignatureType.EML:
                    outFileExtension = ".eml";
                    return DocType.EMAIL;

                case SignatureType.P7S:
                    // P7S is the only listed type producing detached output.
                    isExternal = true;
                    outFileExtension = ".p7s";
                    return DocType.TSR;

                case SignatureType.XAdES:
                    outFileExtension = ".xml";
                    return DocType.XML;

                case SignatureType.XML_Simple:
                    outFileExtension = ".xml";
                    return DocType.XML;

                // Unknown keeps the input extension and guesses the document type from it:
                // ".asice" gives ASICE_XADES, ".asics" gives ASICS_XADES, and any unmatched
                // extension falls back to PDF.
                case SignatureType.Unknown:
                    // Use automatic filetype recognition
                    outFileExtension = ext;

                    switch (ext.TrimStart('.').ToUpper())
                    {
                        case "PDF":
                            return DocType.PDF;

                        case "P7M":
                            return DocType.P7M;

                        case "ASICS":
                            return DocType.ASICS_XADES;

                        case "ASICE":
                            return DocType.ASICE_XADES;

                        default:
                            return DocType.PDF;
                    }

                // Any other signature type is handled like P7S: detached output with a ".p7s"
                // extension.
                default:
                    isExternal = true;
                    outFileExtension = ".p7s";
                    return DocType.TSR;
            }
        }

        #endregion


        #region GRemoteSigningServiceClientBase 
        /// <summary>
        /// Base-class hook for hash signing: the numeric hash algorithm is turned into an OID and
        /// the hash is signed non-detached, with the CMS result written into signedHash.
        /// </summary>
        protected override void OnRemoteSign(string filename, byte[] hash, ref byte[] signedHash, int hashAlg, int timeoutMs, GCertificateInfoDTO certificateInfo, string pin, string transactionId, string operationId)
        {
            signedHash = SignHash(filename, hash, GSecServiceCommon.SbbHashAlgToOid(hashAlg), timeoutMs, certificateInfo, pin, transactionId, false);
        }

        /// <summary>
        /// Starts remote signing for a stored transaction: a signing token covering all its files
        /// is created, the start time (UTC) and Processing state are recorded, and the token is
        /// returned. A missing transaction or any failure is wrapped in a GException; the
        /// transaction object is disposed when the using block ends.
        /// </summary>
        public override string StartTransaction(string transId, int timeoutMs, GCertificateInfoDTO certInfo)
        {
            try
            {
                using (GSigningTransactionBase trans = GetTransaction(transId))
                {
                    if (trans == null)
                    {
                        throw new GException(29500191, 29550147, transId);
                    }

                    // The token is stored on the transaction so later CheckTransactionToken calls,
                    // which see a non-null StartTimeUtc, reuse it rather than creating a new one.
                    trans.ExternalSigningToken = CreateSigningToken(m_UserId, trans.Files, certInfo);
                    trans.StartTimeUtc = DateTime.UtcNow;
                    trans.State = GSigningTransactionBase.RemoteSigningTransactionState.Processing;

                    return trans.ExternalSigningToken;
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500193, 29550150, ex);
            }
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Builds the SDK option fragment for a user: "bob" gives "id_user=bob", while null or
        /// empty gives "", so callers must add ";" separators only when the result is non-empty.
        /// </summary>
        private string GetParams(string userId)
        {
            string paramString = "";
            if (!string.IsNullOrEmpty(userId))
            {
                paramString = $"id_user={userId}";
            }
            return paramString;
        }

        /// <summary>
        /// Computes the hash to sign for every transaction file from its AsyncState and the chosen
        /// certificate, then asks the HSM for one signing token covering all those files. A null
        /// token throws with the SDK status message, and any failure is logged and wrapped in a
        /// GException.
        /// </summary>
        private string CreateSigningToken(string userId, List<GSigningTransactionFile> files, GCertificateInfoDTO certificate)
        {
            try
            {
                string paramString = GetParams(userId);

                var docs = new List<SignedFileInfo>();

                foreach (GSigningTransactionFile f in files)
                {
                    var tohash = GDistributedCryptography.GetHashToSign(f.AsyncState, new GCertificate[] { new GCertificate(certificate) }, false);
                    var hashb64 = System.Convert.ToBase64String(tohash);
                    Logger.WriteLn("hash to sign: " + hashb64);

                    // Each entry carries the file name, raw hash and OID derived from the file's
                    // own hash algorithm, so files in one transaction may use different
                    // algorithms.
                    docs.Add(new SignedFileInfo() { FileName = f.FileName, Hash = tohash, HashAlgorithm = GSecServiceCommon.SbbHashAlgToOid((int)f.HashAlgorithm) });
                }

                Logger.WriteLn("Creating signing token");

                // The SDK call's return value is ignored; success is judged only by whether a
                // token came back.
                m_ApiInstance.HSM.CreateSigningToken(certificate.Id602, docs.ToArray(), paramString, out string signingToken, out string statusMessage);

                if (signingToken == null)
                {
                    throw new GException(29500197, 29550155, statusMessage);
                }

                return signingToken;
            }
            catch (Exception e)
            {
                Logger.WriteLn(e);
                throw new GException(29500194, 29550151, e);
            }
        }

        /// <summary>
        /// Signs a precomputed hash through the HSM and returns the CMS signature, enveloping it
        /// when detached is false. Options are built as id_user (possibly substituted by the seal
        /// user) plus filename, the OID is kept for later timestamp requests, and the PIN or token
        /// is resolved first. Failures are logged and rethrown unchanged.
        /// </summary>
        private byte[] SignHash(string fileName, byte[] hash, string hashAlgOid, int timeoutMs, GCertificateInfoDTO certificate, string pin, string transactionId, bool detached)
        {
            try
            {
                string userId = m_UserId;
                // With no caller id, a seal certificate may run under m_SealUser when
                // AllowSealWithoutClientUserId is set; in every other case the id stays empty and
                // id_user is left out of the options.
                if (userId.IsNullOrEmpty())
                {
                    if (certificate.IsSecuSignSeal == true)
                    {
                        if (AllowSealWithoutClientUserId)
                        {
                            Logger.WriteLn("Seal user id used");
                            userId = m_SealUser;
                        }
                    }
                    else
                    {
                        Logger.WriteLn("User id is empty");
                    }
                }

                string paramString = GetParams(userId);
                // A ";" is appended only after a non-empty id_user. Example:
                // "id_user=alice;filename=doc.pdf", or just "filename=doc.pdf" with no user.
                paramString = !paramString.IsNullOrEmpty() ? paramString += ";" : paramString;
                paramString += $"filename={fileName}";

                string hashb64 = System.Convert.ToBase64String(hash);
                Logger.WriteLn($"Hash for signing: {hashb64}");

                // Must precede any timestamp request, because GetTimestampDelegateMethod reads
                // this field to build its TSP request.
                m_ThisAlgOid = hashAlgOid;

                var pinOrToken = CheckPinOrToken(certificate, pin, transactionId, timeoutMs);
                // detached true is sent as 0 and false as 1; the certificate alias picks the HSM
                // key.
                m_ApiInstance.HSM.SignHash(hash, hashAlgOid, out byte[] resultSignaturecms, certificate.Id602, pinOrToken, detached ? 0 : 1, paramString, out byte[] sigId, out string statusMessage);

                // A missing signature counts as failure and carries the SDK status message.
                if (resultSignaturecms == null)
                {
                    throw new GException(29500205, 29550090, statusMessage);
                }

                return resultSignaturecms;
            }
            catch (Exception e)
            {
                Logger.WriteLn(e);
                throw;
            }
        }

        #endregion


        #region IGSecServiceVerification

        /// <summary>
        /// Validates every signature in a file through the SDK and returns the parsed results with
        /// the XML protocol and PDF report. The validation moment is verifyToTime when given, and
        /// canUseCurrentTime is passed as DontUseGracePeriodForQCerts. Any failure, including parse
        /// errors, ends in a GException that names the file.
        /// </summary>
        public GFileSignatureVerificationInfo ValidateSignatures(byte[] file, string fileName, DateTime? verifyToTime, bool canUseCurrentTime)
        {
            try
            {
                ValidationProperties properties = new ValidationProperties() { GetPDFReport = true, GetXMLReport = true, DontUseGracePeriodForQCerts = canUseCurrentTime };

                if (verifyToTime != null)
                {
                    properties.ValidationTime = (DateTime)verifyToTime;
                }

                // The instance's authorization mode is saved so the finally block can restore it;
                // later Seal or SignHash calls on the same instance would otherwise inherit the
                // validation setting.
                Config.AuthMode oldValidationAuthMode = m_ApiInstance.LocalConfig.AuthorizationMode;

                int resultValidateSignature;

                string params1 = GetParams(m_ValidateUser);
                byte[] protocolReport;
                byte[] validationReport;
                byte[] pdfValidationReport;
                string statusMessage;
                try
                {
                    // DEFAULT_AND_ADDITIONAL is used only when a validation user is configured;
                    // otherwise the enum's default value applies for this call.
                    m_ApiInstance.LocalConfig.AuthorizationMode = m_ValidateUser.IsNullOrEmpty() ? default(Config.AuthMode) : Config.AuthMode.DEFAULT_AND_ADDITIONAL;
                    Logger.WriteLn("Calling validate");
                    // The document type is left to the SDK (DocType.DEFAULT), and the DocInfo
                    // returned here is not used; the signatures are read from the protocol report
                    // instead.
                    resultValidateSignature = m_ApiInstance.Validate(fileName, file, DocType.DEFAULT, properties, params1, out DocInfo docInfo, out protocolReport, out validationReport, out pdfValidationReport, out statusMessage);
                }
                finally
                {
                    m_ApiInstance.LocalConfig.AuthorizationMode = oldValidationAuthMode;
                }

                // A nonzero result throws with the status message and the SDK code before any
                // report is parsed.
                if (resultValidateSignature != 0)
                {
                    throw new GException(29500201, 29550207, statusMessage, resultValidateSignature);
                }

                var xmlLibDoc = new XmlDocument();
                xmlLibDoc.Load(GIOSupport.BytesToStream(protocolReport));
                // Takes the first DocInfo element anywhere in the protocol report.
                XmlNode xnDocInfo = xmlLibDoc.SelectSingleNode("//DocInfo");
                GFileSignatureVerificationInfo fileSigInfo = new GFileSignatureVerificationInfo();

                try
                {
                    var xml = new System.Xml.XmlDocument();
                    Logger.WriteLn("Lodaing protocol");
                    // The node's outer XML is loaded into its own document so DocInfo becomes the
                    // root that DeserializeXml expects.
                    xml.LoadXml(xnDocInfo.OuterXml);
                    DocInfo docInfo = GXmlWorker.DeserializeXml<DocInfo>(xml);

                    // An empty signature array leaves Signatures empty while the reports are still
                    // attached.
                    if (docInfo.sigInfos.Length > 0)
                    {
                        foreach (var sigInfo in docInfo.sigInfos)
                        {
                            var siginfo = GetSigVerifyInfo(docInfo, sigInfo);
                            fileSigInfo.Signatures.Add(siginfo);
                        }
                    }

                    fileSigInfo.Report = protocolReport;
                }
                catch (Exception)
                {
                    // On a parse failure the raw DocInfo XML is logged before rethrowing, and the
                    // outer catch wraps the error.
                    Logger.WriteLn(xnDocInfo.OuterXml);
                    throw;
                }

                fileSigInfo.ReportPdf = pdfValidationReport;

                return fileSigInfo;
            }
            catch (Exception e)
            {
                throw new GException(29500203, 29550211, e, fileName);
            }
        }

        /// <summary>
        /// Turns an SDK CMS status into localized text and verification outputs.
        /// Signing-certificate and chain validity start as NotPerformed and signature validity as
        /// null, and only the fields a case names are changed. Both OK statuses mark everything
        /// valid, but only OK_UNKNOWN_PAST returns explanatory text. Statuses using the generic
        /// resource text have the status value formatted into it, and unlisted statuses fall to
        /// Neurceno.
        /// </summary>
        private string GetTextFromStatus(Software602.SecuSign.SDK.CmsStatus status, out GCertificateValidity signingCertValidity, out bool? signValidity, out GCertificateValidity chainValidity, out GSignatureVerificationStatus completeStatus)
        {
            signingCertValidity = GCertificateValidity.NotPerformed;
            signValidity = null;
            chainValidity = GCertificateValidity.NotPerformed;

            switch (status)
            {
                case CmsStatus.UNKNOWN:
                    completeStatus = GSignatureVerificationStatus.InterniChyba;
                    return GResources.GetResourceText(29550230);

                case CmsStatus.OK_UNKNOWN_FUTURE:
                    signingCertValidity = GCertificateValidity.Valid;
                    signValidity = true;
                    chainValidity = GCertificateValidity.Valid;
                    completeStatus = GSignatureVerificationStatus.OK;
                    return "";

                case CmsStatus.OK_UNKNOWN_PAST:
                    signingCertValidity = GCertificateValidity.Valid;
                    signValidity = true;
                    chainValidity = GCertificateValidity.Valid;
                    completeStatus = GSignatureVerificationStatus.OK;
                    return GResources.GetResourceText(29550251);

                // CERT TYPE ERROR
                case CmsStatus.ERR_CERT_NOT_FOUND_IN_HISTORY:
                    completeStatus = GSignatureVerificationStatus.CertifikatNenalezen;
                    return GResources.GetResourceText(29550233);

                case CmsStatus.ERR_CA_CERT_NOT_FOUND:
                    completeStatus = GSignatureVerificationStatus.CertifikacniAutoritaCertifikatNenalezen;
                    signingCertValidity = GCertificateValidity.ChainUnvalidated;
                    return GResources.GetResourceText(29550231);

                case CmsStatus.ERR_CERT_NOT_TRUSTED:
                    signingCertValidity = GCertificateValidity.ChainUnvalidated;
                    completeStatus = GSignatureVerificationStatus.ZneplatnenyCertifikat;
                    return GResources.GetResourceText(29550236);

                case CmsStatus.ERR_CA_REVOKED:
                    signingCertValidity = GCertificateValidity.ChainUnvalidated;
                    chainValidity = GCertificateValidity.RevokedByOcsp;
                    completeStatus = GSignatureVerificationStatus.CertifikacniAutoritaZneplatnenyCertifikat;
                    return GResources.GetResourceText(29550235);

                case CmsStatus.ERR_CA_OUT_OF_VALIDITY:
                    signingCertValidity = GCertificateValidity.ChainUnvalidated;
                    completeStatus = GSignatureVerificationStatus.CertifikacniAutoritaVyprselaDobaPlatnostiCertifikatu;
                    return GResources.GetResourceText(29550234);

                case CmsStatus.ERR_CA_NOT_TRUSTED:
                    chainValidity = GCertificateValidity.ChainUnvalidated;
                    signingCertValidity = GCertificateValidity.ChainUnvalidated;
                    completeStatus = GSignatureVerificationStatus.CertifikacniAutoritaCertifikatNenalezen;
                    return GResources.GetResourceText(29550232);

                case CmsStatus.ERR_CA_CERT_INVALID_PATH:
                    signingCertValidity = GCertificateValidity.CrlDidntPassDateCheck;
                    completeStatus = GSignatureVerificationStatus.InterniChyba;
                    return GResources.GetResourceText(29550238);

                case CmsStatus.ERR_CA_INVALID:
                    completeStatus = GSignatureVerificationStatus.ChybaDat;
                    return GResources.GetResourceText(29550237);

                case CmsStatus.ERR_CANT_CHECK_STATUS:
                    completeStatus = GSignatureVerificationStatus.CasoveRazitkoNenalezeno;
                    return GResources.GetResourceText(29550240);

                case CmsStatus.ERR_PATH_VALIDATION:
                    signingCertValidity = GCertificateValidity.FailedToDownloadCrl;
                    completeStatus = GSignatureVerificationStatus.InterniChyba;
                    return GResources.GetResourceText(29550239);

                // NOT VALIDABLE
                case CmsStatus.ERR_UNKNOWN_FORMAT:
                    completeStatus = GSignatureVerificationStatus.InterniChyba;
                    return GResources.GetResourceText(29550252, status);

                case CmsStatus.ERR_INTERNAL_ERROR:
                    completeStatus = GSignatureVerificationStatus.InterniChyba;
                    return GResources.GetResourceText(29550252, status);

                case CmsStatus.ERR_CERT_INVALID:
                    completeStatus = GSignatureVerificationStatus.CertifikacniAutoritaNekorektniCertifikat;
                    return GResources.GetResourceText(29550252, status);

                case CmsStatus.ERR_TIMESTAMP_INVALID:
                    completeStatus = GSignatureVerificationStatus.ChybneCasoveRazitko;
                    return GResources.GetResourceText(29550252, status);

                case CmsStatus.ERR_SIG_CORRUPTED:
                    signValidity = false;
                    completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
                    return GResources.GetResourceText(29550252, status);

                case CmsStatus.ERR_NO_CERT_FOUND:
                    signingCertValidity = GCertificateValidity.ChainUnvalidated;
                    chainValidity = GCertificateValidity.ChainUnvalidated;
                    completeStatus = GSignatureVerificationStatus.CertifikacniAutoritaCertifikatNenalezen;
                    return GResources.GetResourceText(29550241);

                case CmsStatus.ERR_CERT_OUT_OF_VALIDITY:
                    signingCertValidity = GCertificateValidity.Invalid;
                    completeStatus = GSignatureVerificationStatus.VyprselaDobaPlatnostiCertifikatu;
                    return GResources.GetResourceText(29550242);

                case CmsStatus.ERR_NOT_SUPPORTED:
                    completeStatus = GSignatureVerificationStatus.Nepodporovano;
                    return GResources.GetResourceText(29550243);

                case CmsStatus.ERR_SIG_INVALID:
                    signValidity = false;
                    completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
                    return GResources.GetResourceText(29550244);

                case CmsStatus.ERR_TIMESTAMP_OUT_OF_VALIDITY:
                    signingCertValidity = GCertificateValidity.Invalid;
                    completeStatus = GSignatureVerificationStatus.VyprselaDobaPlatnostiCertifikatu;
                    return GResources.GetResourceText(29550245);

                case CmsStatus.ERR_CERT_REVOKED:
                    signingCertValidity = GCertificateValidity.RevokedByOcsp;
                    completeStatus = GSignatureVerificationStatus.ZneplatnenyCertifikat;
                    return GResources.GetResourceText(29550246);

                case CmsStatus.ERR_NO_SIGNATURES:
                    signValidity = false;
                    completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
                    return GResources.GetResourceText(29550247);

                case CmsStatus.ERR_PDF_NO_TIMESTAMP:
                    signValidity = false;
                    completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
                    return GResources.GetResourceText(29550248);

                case CmsStatus.ERR_UNSPECIFIED:
                    completeStatus = GSignatureVerificationStatus.Neurceno;
                    return GResources.GetResourceText(29550249);

                default:
                    completeStatus = GSignatureVerificationStatus.Neurceno;
                    return GResources.GetResourceText(29550252, status);
            }
        }

        /// <summary>
        /// Converts one timestamp entry into a result DTO: every certificate in its path becomes a
        /// validation entry named "TIMESTAMP" with empty validity text, and the certificate object
        /// is only set when the path entry has data. Validity is true only for the two OK statuses.
        /// </summary>
        private GSignatureVerifyResultDto GetTimestampVerifyInfo(DocInfo docInfo, CmsInfo ts)
        {
            GSignatureVerifyResultDto res = new GSignatureVerifyResultDto();

            // timestamp cert chain
            foreach (var tsCert in ts.certPath)
            {
                GCertificateValidationInfo verif = new GCertificateValidationInfo();

                if (tsCert.Data != null && tsCert.Data.Length > 0)
                {
                    verif.Certificate = new GCertificate(tsCert.Data);
                }

                verif.CertValidityText = "";
                verif.SignatureName = "TIMESTAMP";

                res.CertVerifications.Add(verif);
            }

            res.Name = ts.message;
            // Enum.Parse throws ArgumentException when the status string names no CmsStatus
            // member.
            var status = (Software602.SecuSign.SDK.CmsStatus)Enum.Parse(typeof(Software602.SecuSign.SDK.CmsStatus), ts.status);
            res.SignatureValid = status == Software602.SecuSign.SDK.CmsStatus.OK_UNKNOWN_FUTURE || status == Software602.SecuSign.SDK.CmsStatus.OK_UNKNOWN_PAST;
            res.SigningTimeUtc = ts.time;
            res.Type = GetSignatureType(docInfo);

            return res;
        }

        /// <summary>
        /// Builds the result for one signature: the signing certificate entry comes first, then one
        /// entry per chain certificate, then timestamps and revocation data. Any failure is logged
        /// and replaced by a GException that does not carry the original exception.
        /// </summary>
        private GSignatureVerifyResultDto GetSigVerifyInfo(DocInfo docInfo, SigInfo sigInfo)
        {
            try
            {
                GSignatureVerifyResultDto res = new GSignatureVerifyResultDto();

                CmsStatus status = (CmsStatus)Enum.Parse(typeof(CmsStatus), sigInfo.status);

                // One status decides the signing certificate validity, chain validity, text and
                // overall status used throughout this method.
                string statusText = GetTextFromStatus(status, out var signingCertValidity, out bool? signValidity, out var chainValidity, out var completeStatus);

                GCertificateValidationInfo verif = new GCertificateValidationInfo();

                // The signing certificate is only added when the SDK reports one, so
                // CertVerifications may start directly with chain entries.
                if (sigInfo.signCert != null)
                {
                    verif.Certificate = new GCertificate(sigInfo.signCert.Data);
                    res.CertVerifications.Add(verif);

                    verif.Validity = signingCertValidity;
                    res.Name = verif.CertificateName;

                    // The status text is attached to the signing certificate only for these three
                    // certificate or CA statuses.
                    if (status == Software602.SecuSign.SDK.CmsStatus.ERR_CA_OUT_OF_VALIDITY || status == Software602.SecuSign.SDK.CmsStatus.ERR_NO_CERT_FOUND || status == Software602.SecuSign.SDK.CmsStatus.ERR_CERT_NOT_TRUSTED)
                    {
                        verif.CertValidityText = statusText;
                    }
                }

                foreach (CertInfo cinfo in sigInfo.certPath)
                {
                    // Every chain certificate gets the same chain validity and status text. Name
                    // is overwritten each time, so with a signing certificate and two chain
                    // certificates it ends as the second chain certificate's name.
                    GCertificateValidationInfo verifCA = new GCertificateValidationInfo() { Certificate = new GCertificate(cinfo.Data), Validity = chainValidity, CertValidityText = statusText };
                    res.CertVerifications.Add(verifCA);
                    res.Name = verifCA.CertificateName;
                }

                res.SignatureValid = signValidity;
                res.Reason = statusText;
                res.SignatureStandard = sigInfo.eidasType.ToString();

                // This assignment fixes the final SignatureValid: true only for the two OK
                // statuses, so ERR_SIG_CORRUPTED and ERR_UNSPECIFIED both end as false rather than
                // null.
                res.SignatureValid = status == Software602.SecuSign.SDK.CmsStatus.OK_UNKNOWN_FUTURE || status == Software602.SecuSign.SDK.CmsStatus.OK_UNKNOWN_PAST;
                res.SigningTimeUtc = sigInfo.time;
                res.Type = GetSignatureType(docInfo);
                res.VerificationError = sigInfo.message;
                res.VerificationPlugin = SignatureVerifyPluginType.S602_SecuSign;
                res.VerificationStatus = completeStatus;
                res.VerifiedTo = sigInfo.DecisiveMoment;
                // The decisive moment source arrives as text and is parsed by name; an unknown
                // name makes Enum.Parse throw, which lands in the catch below.
                res.VerifiedToDateType = GetVerifiedToTimeType((Software602.SecuSign.SDK.DecisiveMomentSource)Enum.Parse(typeof(Software602.SecuSign.SDK.DecisiveMomentSource), sigInfo.DecisiveMomentSource));

                // With timestamps, each is mapped and the signature time stays sigInfo.time;
                // without any, the signing time falls back to the signer's computer clock.
                if (sigInfo.sigTimestamps != null && sigInfo.sigTimestamps.Length > 0)
                {
                    foreach (var ts in sigInfo.sigTimestamps)
                    {
                        res.AssociatedTimestampsDtos.Add(GetTimestampVerifyInfo(docInfo, ts));
                    }
                }
                else
                {
                    res.SigningTimeUtc = sigInfo.timeFromComputerClock;
                }

                foreach (var cm in sigInfo.crlPath)
                {
                    // Only "CRL" and "OCSP" entries are processed; any other type is skipped
                    // silently.
                    if (cm.Type == "CRL")
                    {
                        if (cm.Data != null)
                        {
                            // Only CRLs from embedded sources are added to
                            // CrlsEmbeddedInSignature; the value returned by Add is stored back.
                            if (IsRevocationInfoEmbedded(cm))
                            {
                                GCRL crl = new GCRL(cm.Data);
                                res.CrlsEmbeddedInSignature = res.CrlsEmbeddedInSignature.Add(crl);
                            }

                            // mark certificates as verified by verification data with known source
                            foreach (var certVer in res.CertVerifications)
                            {
                                // A null CRLAddress counts as no match. Matching certificates get
                                // both flags whether or not this CRL's source counted as embedded
                                // above.
                                if (certVer.Certificate.CRLAddress?.Contains(cm.DistributionPoint) == true)
                                {
                                    certVer.IsRevocationInfoEmbedded = true;
                                    certVer.IsVerifiedByEmbeddedRevInfo = true;
                                }
                            }
                        }
                        else
                        {
                            Logger.WriteLn("CRL data not set!");
                        }
                    }
                    else if (cm.Type == "OCSP")
                    {
                        if (cm.Data != null)
                        {
                            // The OCSP response is parsed before the source check because its
                            // serial number is needed for matching below.
                            GOCSP ocsp = new GOCSP(cm.Data);

                            if (IsRevocationInfoEmbedded(cm))
                            {
                                res.OcspResponsesEmbeddedInSignature = res.OcspResponsesEmbeddedInSignature.Add(ocsp);
                            }

                            // mark certificates as verified by verification data with known source
                            foreach (var certVer in res.CertVerifications)
                            {
                                // OCSP matching requires both the responder address to contain the
                                // distribution point and the response's certificate serial to
                                // equal the certificate's serial.
                                if (certVer.Certificate.OCSPAddress?.Contains(cm.DistributionPoint) == true &&
                                    ocsp.CertSerial == certVer.Certificate.SerialNumber)
                                {
                                    certVer.IsRevocationInfoEmbedded = true;
                                    certVer.IsVerifiedByEmbeddedRevInfo = true;
                                }
                            }
                        }
                        else
                        {
                            Logger.WriteLn("OCSP data not set!");
                        }
                    }
                }

                return res;
            }
            catch (Exception e)
            {
                Logger.WriteLn(e);
                throw new GException(29500204, 29550212);
            }
        }

        /// <summary>
        /// Revocation data counts as embedded only for these three source strings; any other value,
        /// null included, gives false.
        /// </summary>
        private bool IsRevocationInfoEmbedded(RevocationData revocData)
        {
            return revocData.Source == "PADES_DSS_VRI" || revocData.Source == "CADES_SIGNED_DATA" || revocData.Source == "XADES_UNSIGNED_SIGNATURE_PROPERTIES";
        }

        /// <summary>
        /// Four decisive-moment sources map directly; any other value becomes Unspecified.
        /// </summary>
        private GVerifiedToTimeType GetVerifiedToTimeType(Software602.SecuSign.SDK.DecisiveMomentSource source)
        {
            switch (source)
            {
                case Software602.SecuSign.SDK.DecisiveMomentSource.SIGNATURE_SIGNING_TIME:
                    return GVerifiedToTimeType.SignatureSigningTime;
                case Software602.SecuSign.SDK.DecisiveMomentSource.USER_DEFINED:
                    return GVerifiedToTimeType.UserDefined;
                case Software602.SecuSign.SDK.DecisiveMomentSource.ATTACHED_TIMESTAMP:
                    return GVerifiedToTimeType.AttachedTimestamp;
                case Software602.SecuSign.SDK.DecisiveMomentSource.VERIFICATION_TIME:
                    return GVerifiedToTimeType.VerificationTime;
                default:
                    return GVerifiedToTimeType.Unspecified;
            }
        }

        /// <summary>
        /// Derives the reported signature type from the document type string. A PDF always reports
        /// PAdES_Basic whatever its level, both ASICS and ASICS_CADES report ASiC_CAdES, a TSR
        /// reports P7S, and every unlisted type is Unknown.
        /// </summary>
        private SignatureType GetSignatureType(Software602.SecuSign.SDK.DocInfo docInfo)
        {
            switch ((Software602.SecuSign.SDK.DocType)Enum.Parse(typeof(Software602.SecuSign.SDK.DocType), docInfo.docType))
            {
                case Software602.SecuSign.SDK.DocType.ASICS_CADES:
                    return SignatureType.ASiC_CAdES;

                case Software602.SecuSign.SDK.DocType.ASICE_XADES:
                case Software602.SecuSign.SDK.DocType.ASICS_XADES:
                    return SignatureType.ASiC_XAdES;

                case Software602.SecuSign.SDK.DocType.ASICS:
                    return SignatureType.ASiC_CAdES;

                case Software602.SecuSign.SDK.DocType.ASICS_TIMESTAMP:
                    return SignatureType.ASiC_Timestamp;

                case Software602.SecuSign.SDK.DocType.P7M:
                    return SignatureType.CAdES;

                case Software602.SecuSign.SDK.DocType.TSR:
                    return SignatureType.P7S;

                case Software602.SecuSign.SDK.DocType.EMAIL_CMS:
                case Software602.SecuSign.SDK.DocType.EMAIL:
                    return SignatureType.EML;

                case Software602.SecuSign.SDK.DocType.XML:
                    return SignatureType.XML_Simple;

                case Software602.SecuSign.SDK.DocType.PDF:
                    return SignatureType.PAdES_Basic;

                case Software602.SecuSign.SDK.DocType.CSV:
                case Software602.SecuSign.SDK.DocType.XML_XDS:
                case Software602.SecuSign.SDK.DocType.ZIP:
                case Software602.SecuSign.SDK.DocType.XDS_ZFO:
                case Software602.SecuSign.SDK.DocType.GB7714:
                case Software602.SecuSign.SDK.DocType.ETSI_TS_102918:
                    return SignatureType.Unknown;

                default:
                    return SignatureType.Unknown;
            }
        }

        #endregion

        /// <summary>
        /// Returns the PIN unchanged, which may be null, when there is no transaction id. Otherwise
        /// the transaction must exist and the result becomes "Token:" plus the transaction token,
        /// so token "abc" gives "Token:abc". The transaction is looked up here and again inside
        /// CheckTransactionToken, each lookup disposed by its own using block.
        /// </summary>
        private string CheckPinOrToken(GCertificateInfoDTO certificate, string pin, string transactionId, int timeoutMs)
        {
            string estPin = pin;
            if (!transactionId.IsNullOrEmpty())
            {
                using (GSigningTransactionBase cmpTrans = GetTransaction(transactionId))
                {
                    if (cmpTrans == null)
                    {
                        throw new GException(29500198, 29550152);
                    }

                    estPin = "Token:" + CheckTransactionToken(certificate, transactionId, timeoutMs);
                }
            }

            return estPin;
        }

        /// <summary>
        /// Returns the transaction's signing token, creating it first if the transaction was never
        /// started. A null StartTimeUtc triggers StartTransaction, which stores a token and a start
        /// time, so the first call creates the token and later calls reuse it.
        /// </summary>
        private string CheckTransactionToken(GCertificateInfoDTO certificate, string transactionId, int timeoutMs)
        {
            using (GSigningTransactionBase cmpTrans = GetTransaction(transactionId))
            {
                if (cmpTrans == null)
                {
                    throw new GException(29500196, 29550152);
                }

                return cmpTrans.StartTimeUtc == null ? StartTransaction(transactionId, timeoutMs, certificate) : cmpTrans.ExternalSigningToken;
            }
        }
    }
}
