/*
 * Completes signing configurations, signs electronic documents and stores the signed result back
 * into document storage. ConfigCompletition fills a GWflSignCreateConfig with the database signing
 * settings, the file to sign, any other files to sign, the visual sign settings and the web
 * service user, and can run the preparation step of distributed signing.
 * PodepisElektronickyDokument loads the file the same way, checks the licence, signs through
 * SignFile and then, if SaveToStorage is set, calls SaveSignedToStorage with its own database
 * config and handleConnect false, so that it alone reinitialises, commits and disconnects.
 * SaveSignedToStorage inserts either the signed file or the original with external signature and
 * timestamp attachments, and GetNewFilename picks the stored extension from the signature type.
 */
using System;
using Telvovio.Diagnostics;
using Telvovio.DocConv.Common;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.DataMessage;
using Telvovio.Security.Service;
using Telvovio.ControlsLogic.Interface;
using System.Linq;
using Telvovio.Report.Interface;
//using Telvovio.Rss.Interface;
using Telvovio.Ele.Interface;
using System.Web;
using Telvovio.Adm.Interface;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using nsoftware.SecureBlackbox;
using System.IO;
using System.Text;
using System.Xml;
using Telvovio.Support.Mail;
using DateTime = System.DateTime;
using Telvovio.Esu.Server;
using Telvovio.General.ApplicationInterface;
using GSignatureAttemptLogItem = Telvovio.Support.Sign.GSignatureAttemptLogItem;

namespace Telvovio.Wfl.Server
{
    public partial class GWflEle : GWflCommon, IGWflEle
    {
        /// <summary>
        /// Both configs are worked on by reference in several database lookups; any exception is
        /// logged and rethrown wrapped in a GException, so callers only ever see that type from
        /// here.
        /// </summary>
        public void ConfigCompletition(ref GWflSignCreateConfig signConfig, bool prepareDataForDistSign)
        {
            try
            {
                GWflSignConfig sConfig = new GWflSignConfig();
                // The thumbprint is looked up only when a certificate IXS is configured and no
                // thumbprint is, so a thumbprint already present in the database config is kept.
                if (!string.IsNullOrEmpty(sConfig.TsUserCertificateIxsCer) && string.IsNullOrEmpty(sConfig.TsUserCertificateThumbprint))
                    sConfig.TsUserCertificateThumbprint = new GWflscer().NajdiOtisk(sConfig.TsUserCertificateIxsCer);
                // Runs before the base-type completion below, so whatever ChangeByIxsDpo changes
                // in either config is already visible to it.
                ChangeByIxsDpo(ref signConfig, ref sConfig, newTransaction: true);

                // The assignment copies the reference, so signConfigMini starts as the same object
                // and completion through it fills signConfig as well, unless the ref call swaps in
                // another object.
                GSignCreateConfig signConfigMini = signConfig; //GWflSignCreateConfig inherits GSignCreateConfig so we can use it in the signing class
                ConfigCompletition(ref signConfigMini, sConfig, newTransaction: true);
                GWflSecurity wflSec = new GWflSecurity();
                // The flag is true when the signature type is one of the six listed types or a
                // timestamp is requested, so a plain signature without a timestamp passes false.
                wflSec.CheckSigningEnabledByLicense(signConfig.SignatureType == SignatureType.InternalKepCms
                    || signConfig.SignatureType == SignatureType.CAdES_Timestamp
                    || signConfig.SignatureType == SignatureType.CadesAfat
                    || signConfig.SignatureType == SignatureType.XAdES
                    || signConfig.SignatureType == SignatureType.ASiC_E
                    || signConfig.SignatureType == SignatureType.TST
                    || signConfig.AddTimestamp, true);
                if (signConfig.DistributivelySignedPreparedData != null) //if part of signature data was loaded from caller (client) - client is not sending file to sign yet and we need to load it this place
                {
                    // The temp path is derived from signConfig itself; the file's bytes replace
                    // FileToSign's data while the extension already on FileToSign is kept.
                    string filePathToSign = GWflSignSupport.GetFileToSignTempFilePath(signConfig);
                    signConfig.FileToSign.Set(GIOSupport.FileToBytes(filePathToSign), signConfig.FileToSign.Extension);
                    // A name is filled only when the client sent none. Example: a stored SOUBOR of
                    // "smlouva.docx " and a FileId of "abc.pdf" give "smlouva.pdf", because the
                    // extension always comes from FileId.
                    if (string.IsNullOrEmpty(signConfig.FileToSign.FileName))
                    {
                        if (signConfig.Ixb != null && !string.IsNullOrEmpty(signConfig.Ixb))
                            //IXB je nastaveno prave, kdyz byl vytvarena zadost ke klientovi v odpovedi na RemoteCallConfig prikazu (a on nemuze dat jmeno puvodniho souboru - musi ho dostat)
                        {
                            // The latest version of the document is used, since signConfig carries
                            // no version at this point.
                            GInt32 ixbVersion = new GWflEle().GetPosledniVerzeEDokumentu(signConfig.Ixb);
                            GFileIXBGorDatasetDataSet.WFL_IXBRow ixb = DetailEDokumentu2(signConfig.Ixb, ixbVersion);
                            signConfig.FileToSign.FileName = Path.GetFileNameWithoutExtension(ixb.SOUBOR.Trimmed) +
                                                             Path.GetExtension(signConfig.FileId);
                        }
                        else
                        {
                            signConfig.FileToSign.FileName = signConfig.FileId;
                        }
                    }
                    // The temp file is removed right after its bytes were read, because FileToSign
                    // now holds the data in memory.
                    IGWflCommon.TryDeleteFile(filePathToSign); //smazeme soubor
                }

                // Runs whenever an IXB is set, separately from the block above; the visual
                // signature settings depend on the IXS_ULO of the document's latest version.
                if (signConfig.Ixb != null && !signConfig.Ixb.IsNullOrEmpty)
                {
                    GInt32 ixbVersion = new GWflEle().GetPosledniVerzeEDokumentu(signConfig.Ixb);
                    GFileIXBGorDatasetDataSet.WFL_IXBRow ixb = DetailEDokumentu2(signConfig.Ixb, ixbVersion);
                    signConfig.VisualSignConfig = (new GWflSecurity()).LoadVisualSignConfig(signConfig, ixb.IXS_ULO);
                }

                // CheckIxb runs only when no file is available; after it, the IXB may still be
                // empty, and then FileToSign stays unset here.
                if (!signConfig.IsFileToSignAvailable())
                {
                    CheckIxb(ref signConfig, true);
                    if (signConfig.Ixb.HasValue()) //muze se stat, ze se ten dokument nahraje, ale nezustane ulozen (napr. v client command)
                    {
                        GString origName;
                        GString ixsCAs;
                        GInt16 elpTyp;
                        GString popis;
                        // The returned path becomes FileToSign.FilePath and the original name its
                        // FileName; the other out values are not used by this method.
                        string filePath = OtevriEDokumentDoSouboru(signConfig.Ixb, signConfig.IxbVersion, out origName, out ixsCAs, out elpTyp, out popis);
                        signConfig.FileToSign.FilePath = filePath;
                        signConfig.FileToSign.FileName = origName;
                    }
                }

                // Additional files are downloaded only when IXBs are listed and OtherFilesToSign
                // is null or empty, so a list already filled by the caller is kept even if its
                // count differs from the IXB list.
                if (signConfig.OtherFilesToSignIxbs != null && signConfig.OtherFilesToSignIxbs.Count > 0)
                {
                    if (signConfig.OtherFilesToSign == null || signConfig.OtherFilesToSign.Count == 0)
                    {
                        wflLog.Log("Downloading other files to sign");
                        if (signConfig.OtherFilesToSign == null)
                        {
                            signConfig.OtherFilesToSign = new List<GFileToSign>();
                        }
                        foreach (GString filesToSignIxb in signConfig.OtherFilesToSignIxbs)
                        {
                            GString filesToSignName;
                            GString filesToSignIxsCAs;
                            GInt16 filesToSignElpTyp;
                            GString filesToSignPopis;
                            // GInt32.Null is passed as the version here, unlike the main file,
                            // which uses signConfig.IxbVersion.
                            string filePath = OtevriEDokumentDoSouboru(filesToSignIxb, GInt32.Null, out filesToSignName, out filesToSignIxsCAs, out filesToSignElpTyp, out filesToSignPopis);
                            GFileToSign otherFileToSign = new GFileToSign();
                            otherFileToSign.FilePath = filePath;
                            otherFileToSign.FileName = filesToSignName;
                            signConfig.OtherFilesToSign.Add(otherFileToSign); 
                        }
                    }
                    else
                    {
                        wflLog.Log("Other files to sign already set.");
                    }
                }

                // The signing web service user is the login of the session's current referent, and
                // its group is the session's LicAdr.
                SeznamReferentuDataSet.SeznamReferentuRow user = new GGinsref().DetailReferenta(SessionInfo.IxsRef, true);
                signConfig.SgnWebServiceCertificateUser = user.login_name;
                signConfig.SgnWebServiceCertificateUserGroup = SessionInfo.LicAdr;

                // Preparation runs only when the caller asks for it, DistributedSignature is
                // explicitly true and nothing is prepared yet, so a repeated call does not prepare
                // the data a second time.
                if (prepareDataForDistSign && signConfig.DistributedSignature != null && signConfig.DistributedSignature.Value && signConfig.DataPreparedForDistributedSignature == null)
                {
                    GFileSigner fileSgn = new GFileSigner(null, SecServiceLog);
                    fileSgn.Logger.WriteTime = false;
                    // The handler is attached only for the SignFile call and removed after it, so
                    // later use of the signer's logger does not feed LogCallback.
                    fileSgn.Logger.LogCallback += new GLogCallbackEventHandler(LogCallback);
                    fileSgn.SignFile(ref signConfigMini);
                    fileSgn.Logger.LogCallback -= new GLogCallbackEventHandler(LogCallback);
                }
            }
            catch (Exception e)
            {
                wflLog.Log(e);
                throw new GException(29500953, 29550402, e);
            }
        }

        /// <summary>
        /// Public entry point: the database signing config is created fresh and this call manages
        /// its own context, commit and disconnect.
        /// </summary>
        public void SaveSignedToStorage(ref GWflSignCreateConfig signConfig)
        {
            SaveSignedToStorage(ref signConfig, null, true);
        }

        /// <summary>
        /// A dbConfig passed by the signing method is reused so both steps share one loaded config;
        /// with handleConnect false nothing is committed or disconnected here and the caller owns
        /// the transaction.
        /// </summary>
        private void SaveSignedToStorage(ref GWflSignCreateConfig signConfig, GWflSignConfig dbConfig, bool handleConnect)
        {
            try
            {
                // On failure there is no rollback here; the finally block only disconnects, and
                // only when this call owns the connection.
                if (handleConnect)
                    ReinitServerContext(); //nutne, kdyz se signedEDok sekvenne uklada vickrat
                if (dbConfig == null)
                {
                    dbConfig = new GWflSignConfig();
                }

                // A missing Ixp is resolved from the Ixb before anything is stored, because both
                // insert paths below need it.
                if (signConfig.Ixp == null || string.IsNullOrEmpty(signConfig.Ixp))
                    signConfig.Ixp = GetIxpDleIxb(signConfig.Ixb, false);
                // Example: GetTypElpDleIxb returning 0 marks the document as the main document
                // (Hlavni); any other value marks it as an attachment (Priloha).
                if (signConfig.ElDocumentType == null)
                {
                    if (GetTypElpDleIxb(signConfig.Ixp, signConfig.Ixb, false) == 0)
                        signConfig.ElDocumentType = TypElpEpxEnum.Hlavni;
                    else
                        signConfig.ElDocumentType = TypElpEpxEnum.Priloha;
                }


                // With a signed file present the signed result is inserted; otherwise the unsigned
                // original is stored together with any externally supplied signature and
                // timestamp.
                if (signConfig.SignedFile.IsSet())
                {
                    // LTV completion is considered only for CAdES, InternalCms and CAdES_Timestamp
                    // signatures, and only when the database config does not select NoLtv.
                    if (dbConfig.ZpusobKompletaceLtv != GLtvAdditionType.NoLtv && (signConfig.SignatureType == SignatureType.CAdES ||
                                           signConfig.SignatureType == SignatureType.InternalCms ||
                                           signConfig.SignatureType == SignatureType.CAdES_Timestamp))
                    {
                        //testovat, jestli je zapotrebi kompletace - plneni teto podminky
                        if (signConfig.LtvCompletitionResult != null && signConfig.LtvCompletitionResult.AdditionResult &&
                            signConfig.GetCrlForCompletitionDel != null && signConfig.AdditionalOcspUrlsDel != null)
                        {//pokud je podepsano, nebo se uz neco pokousel doplnit a i vzdy delegat na obsluhu a neuspesel
                            wflLog.Log("Signatures already completed or completition can't be done (even though all possibilities were used)");
                            // An existing AdditionTime is kept; the database time is written only
                            // when none was recorded.
                            if (!signConfig.LtvCompletitionResult.AdditionTime.HasValue)
                                signConfig.LtvCompletitionResult.AdditionTime = GDatabaseDateTime.Now;
                        }
                        else
                        {
                            //dodelat certifikaty
                            GFileSigner fileSgn = new GFileSigner(null, SecServiceLog);
                            fileSgn.CompleteLtv(signConfig);
                        }
                    }
 
                    CheckIxb(ref signConfig, false);
                    // Example: a 300-character file name gives a 254-character title and a
                    // 50-character description; both are replaced by the stored POPIS and
                    // POPIS_DMS when an IXB is set.
                    GString name = signConfig.FileToSign.FileName.Length > 254 ? signConfig.FileToSign.FileName.Substring(0, 254) : signConfig.FileToSign.FileName;
                    GString popis = signConfig.FileToSign.FileName.Length > 50 ? signConfig.FileToSign.FileName.Substring(0, 50) : signConfig.FileToSign.FileName;
                    if (signConfig.Ixb.HasValue())
                    {
                        GFileIXBGorDatasetDataSet.WFL_IXBRow ixb = this.DetailEDokumentu2(signConfig.Ixb, signConfig.IxbVersion, false);
                        name = ixb.POPIS.Trimmed;
                        popis = ixb.POPIS_DMS.Trimmed;
                    }

                    // The stored name gets an extension matching the signature type, the data come
                    // from SignedFile, and the LTV result travels with the insert config.
                    GFileInsertConfig config = new GFileInsertConfig(signConfig.Ixp, signConfig.Ixb,
                        signConfig.ElDocumentType.Value,
                        GetNewFilename(signConfig.FileToSign.FileName, signConfig.SignatureType.Value),
                        signConfig.SignedFile.GetFileData())
                    {
                        IsSigned = true, HasTimestamp = signConfig.AddTimestamp,
                        Titulek = name,
                        Popis = popis,
                        IsConverted = signConfig.IsConverted,
                        LtvCompletitionResult = signConfig.LtvCompletitionResult
                    };


                    // A verification report from the signing side is turned into a sign mark and a
                    // protocol; without one, verification after signing runs only when
                    // VerifAfterSign is set, and it is limited to the last added signature.
                    if (!string.IsNullOrEmpty(signConfig.SignaturesVerificationReport))
                    {
                        GFileSignatureVerificationInfo verifInfo;
                        GWflOverInfo data = GetVerifyInfoFromDksReport(signConfig.SignaturesVerificationReport, out verifInfo);
                        // The report's own bytes are stored as protokol.xml when the deserialised
                        // info carries them; otherwise the UTF-8 bytes of the report text are
                        // stored.
                        data.Protocols.Add(new GSignVerifyProtocol(verifInfo.Report ?? Encoding.UTF8.GetBytes(signConfig.SignaturesVerificationReport), "protokol.xml"));

                        config.SignMarkConfig = new GWflSignMarkConfig(data.Signatures.ToArray(), null, null);
                    }
                    else
                    {
                        config.SignVerifyConfig = dbConfig.VerifAfterSign ? new GWflSignVerifyConfig(signConfig.Ixp, signConfig.Ixb) { VerifyOnlyLastAdded = true } : null;
                    }
                    VlozEDokument(config, false);
                }
                else
                {
                    // ElDocumentType.Value is safe to read here because the block above fills the
                    // type whenever it was null.
                    GFileInsertConfig config = new GFileInsertConfig(signConfig.Ixp, signConfig.Ixb, signConfig.ElDocumentType.Value,
                        signConfig.FileToSign.FileName, signConfig.FileToSign.GetFileData());
                    if (signConfig.ExternalSignatureData != null)
                    {
                        // Example: "smlouva.pdf" gets a linked "smlouva.p7s" signature file and a
                        // linked "smlouva.tst" timestamp file; both are marked as created by the
                        // system and carry no Ixb of their own.
                        config.NavazaneSoubory.Add(new GFileInsertConfig(signConfig.Ixp, GString.Null, TypElpEpxEnum.Podpis, Path.GetFileNameWithoutExtension(signConfig.FileToSign.FileName) + ".p7s", signConfig.ExternalSignatureData){CreatedBySystem = true});
                    }
                    if (signConfig.ExternalTimestampData != null)
                    {
                        config.NavazaneSoubory.Add(new GFileInsertConfig(signConfig.Ixp, GString.Null, TypElpEpxEnum.CasoveRazitko, Path.GetFileNameWithoutExtension(signConfig.FileToSign.FileName) + ".tst", signConfig.ExternalTimestampData) { CreatedBySystem = true });
                    }

                    UlozitNavazaneSoubory(config);
                }
                // Commit happens only when this call owns the connection; a caller passing
                // handleConnect false must commit itself.
                if (handleConnect)
                    Commit();
            }
            finally
            {
                if (handleConnect)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Loads the report XML, deserialises it into the info returned through the out parameter,
        /// wraps each signature result and lets GWflSecurity build the overview whose Signatures
        /// and Protocols the caller fills further; malformed XML throws from LoadXml.
        /// </summary>
        internal GWflOverInfo GetVerifyInfoFromDksReport(string report, out GFileSignatureVerificationInfo info)
        {
            XmlDocument xml = new XmlDocument();
            wflLog.Log("Loading verification result");
            xml.LoadXml(report);
            info = GXmlWorker.DeserializeXml<GFileSignatureVerificationInfo>(xml);
            List<GSignatureVerificationInfo> sigInfos = new List<GSignatureVerificationInfo>();

            foreach (GSignatureVerifyResultDto sigRes in info.Signatures)
            {
                sigInfos.Add(new GSignatureVerificationInfo(sigRes));
            }
            wflLog.Log("Transforming to OverInfo");
            GWflOverInfo overInfo = new GWflSecurity().GetOverInfo(sigInfos);
            return overInfo;
        }

        /// <summary>
        /// With handleConnect false the caller owns reinitialising, rollback, commit and
        /// disconnect; any failure is rethrown as a GException, and the finally block still writes
        /// the signature attempt log.
        /// </summary>
        public void PodepisElektronickyDokument(ref GWflSignCreateConfig signConfig, bool handleConnect = true)
        {
            try
            {
                if (handleConnect)
                    ReinitServerContext(); //nutne, kdyz se elDok sekvenne podepisuje vickrat (>1)
                Log.Info("Loading signing configuration from database");
                GWflSignConfig sConfig = new GWflSignConfig();
                // Same thumbprint lookup as in ConfigCompletition, but it passes false as an extra
                // argument to NajdiOtisk.
                if (!string.IsNullOrEmpty(sConfig.TsUserCertificateIxsCer) && string.IsNullOrEmpty(sConfig.TsUserCertificateThumbprint))
                    sConfig.TsUserCertificateThumbprint = new GWflscer().NajdiOtisk(sConfig.TsUserCertificateIxsCer, false);

                //nacteme soubor k podpisu pokud chybi
                if (signConfig.DistributivelySignedPreparedData != null) //if part of signature data was loaded from caller (client) - client is not sending file to sign yet and we need to load it this place
                {
                    // Unlike ConfigCompletition, the temp file is read only when FileToSign has no
                    // data yet, so data sent by the client are not overwritten.
                    if (!signConfig.FileToSign.IsSet())
                    {
                        string filePathToSign = GWflSignSupport.GetFileToSignTempFilePath(signConfig /*typely vsech signoperaci tyto informace obsahuji*/);
                        Log.Info($"Getting file to sign data from {filePathToSign}");
                        signConfig.FileToSign.Set(GIOSupport.FileToBytes(filePathToSign), signConfig.FileToSign.Extension);
                        IGWflCommon.TryDeleteFile(filePathToSign); //smazeme soubor
                    }
                    if (string.IsNullOrEmpty(signConfig.FileToSign.FileName))
                    {
                        if (signConfig.Ixb != null && !string.IsNullOrEmpty(signConfig.Ixb))
                            //IXB je nastaveno prave, kdyz byl vytvarena zadost ke klientovi v odpovedi na RemoteCallConfig prikazu (a on nemuze dat jmeno puvodniho souboru - musi ho dostat)
                        {
                            Log.Info("Setting a name of the file to sign from database");
                            GInt32 ixbVersion = new GWflEle().GetPosledniVerzeEDokumentu(signConfig.Ixb);
                            GFileIXBGorDatasetDataSet.WFL_IXBRow ixb = DetailEDokumentu2(signConfig.Ixb, ixbVersion, false);
                            signConfig.FileToSign.FileName = Path.GetFileNameWithoutExtension(ixb.SOUBOR.Trimmed) +
                                                             Path.GetExtension(signConfig.FileId);
                        }
                        else
                        {
                            Log.Info($"Setting a name of the file to sign from ID: {signConfig.FileId}");
                            signConfig.FileToSign.FileName = signConfig.FileId;
                        }
                    }
                }

                // When no file is available, the document is loaded from storage by IXB; without
                // an IXB the call fails with a GException.
                if (!signConfig.IsFileToSignAvailable()) //pokud nechci podepsat soubor z disku
                {
                    Log.Info("File to sign is not available. Need to download");
                    CheckIxb(ref signConfig, false);
                    if (signConfig.Ixb.HasValue())
                    {
                        Log.Info("loading file by IXB: {0}", signConfig.Ixb);
                        GString origName;
                        GString ixsCAs;
                        GInt16 elpTyp;
                        GString popis;
                        string filePath = OtevriEDokumentDoSouboru(signConfig.Ixb, signConfig.IxbVersion, out origName, out ixsCAs, out elpTyp, out popis, false);
                        // File.Move throws if the target exists, so the registered temp file is
                        // deleted first and the opened file then takes its place under the
                        // original extension.
                        string filePathToSign = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), Path.GetExtension(origName));
                        File.Delete(filePathToSign);
                        File.Move(filePath, filePathToSign);

                        signConfig.FileToSign.FilePath = filePathToSign.Trim();
                        signConfig.FileToSign.FileName = origName.Trimmed;
                    }
                    else
                    {
                        throw new GException(29500889, 29550367);
                    }
                }

                // Here ChangeByIxsDpo runs after the file is loaded and is called without the
                // newTransaction argument.
                ChangeByIxsDpo(ref signConfig, ref sConfig);

                GWflSecurity wflSec = new GWflSecurity();
                // The second argument is handleConnect, whereas ConfigCompletition always passes
                // true.
                wflSec.CheckSigningEnabledByLicense(signConfig.SignatureType == SignatureType.InternalKepCms
                                                    || signConfig.SignatureType == SignatureType.CAdES_Timestamp
                                                    || signConfig.SignatureType == SignatureType.CadesAfat
                                                    || signConfig.SignatureType == SignatureType.XAdES
                                                    || signConfig.SignatureType == SignatureType.ASiC_E
                                                    || signConfig.SignatureType == SignatureType.TST
                                                    || signConfig.AddTimestamp, handleConnect);

                // SignFile gets the object as its base type and may replace it through ref; its
                // result is copied back only when it is a different object that is not a
                // GWflSignCreateConfig.
                GSignCreateConfig signConfigNew = signConfig;
                SignFile(ref signConfigNew, sConfig, false); //tady se do objektu signConfigNew nastavi i meta informace jako datum, ixsref1 a 2
                if (signConfig != signConfigNew && !(signConfigNew is GWflSignCreateConfig)) //pokud se jedna o klasickou signConfig a ne status (pripadne jinou implementaci) a je to jiny objekt -> copy 
                {
                    signConfig.SetFromSignConfig(signConfigNew);
                }
                // The cleanup below runs whether storing succeeds or throws, so temporary signing
                // data never outlive the call.
                try
                {
                    if (signConfig.SaveToStorage)
                        SaveSignedToStorage(ref signConfig, sConfig, false);
                }
                finally
                {
                    // Prepared data are cleared only once a signed file exists, so a run that
                    // stopped before producing a signature keeps them for the next step.
                    if (signConfig.DistributivelySignedPreparedData != null)
                        signConfig.DistributivelySignedPreparedData = null;

                    if (signConfig.DataPreparedForDistributedSignature != null && signConfig.SignedFile.IsSet())
                        signConfig.DataPreparedForDistributedSignature = null;

                    if (signConfig.IsFileToSignAvailable()) 
                        signConfig.FileToSign.Release(); //zbavime se cachovanych dat - a metody na klientovi nebudou muset mazat data v discSpaceFile (ten se pouzil pro FileToSign)
                    // The signed file is released only when it was meant to be stored; otherwise
                    // its data stay on signConfig for the caller.
                    if (signConfig.SaveToStorage && signConfig.SignedFile.IsSet())
                        signConfig.SignedFile.Release();
                }

            }
            catch (Exception e)
            {
                // Rollback runs only when this call owns a connection that is still open.
                if (handleConnect && Database.Connected)
                    Rollback();
                wflLog.Log(e);
                throw new GException(29500947, 29550396, e);
            }
            finally
            {
                // One log record is written for each recorded signature or timestamp attempt,
                // whether signing succeeded or failed.
                if (signConfig.SgnAttemptLogItems != null && signConfig.SgnAttemptLogItems.Count > 0)
                {
                    foreach (GSignatureAttemptLogItem logItem in signConfig.SgnAttemptLogItems)
                    {
                        GString ixs = new GString("", true);
                        try
                        {
                            // If the document's IXS cannot be read, the error is swallowed and the
                            // record is saved with the empty IXS.
                            if (signConfig.Ixb.HasValue())
                                ixs = new GWflEle().IxsUloEDokumentuJenAktivni(signConfig.Ixb);
                        }
                        catch
                        {
                            // ignored
                            //Do not write IXS...
                        }
                        GInt32 ix;
                        new GWflOverInfo().SaveLogCasRazitkoNeboPecetSpg(new GInt32(), ixs, logItem.Note, new GInt16((short)logItem.Status), new GInt16(0), new GInt16((short)logItem.Type), out ix, false);
                    }
                }

                if (handleConnect)
                {
                    // This commit also saves the attempt log records written just above.
                    Commit();
                    CondDbDisconnect();
                }
            }
        }

        
        /// <summary>
        /// Example: "smlouva.pdf " with ASiC_E gives "smlouva.asice", with P7S gives "smlouva.p7s";
        /// any type not listed returns the name unchanged and untrimmed.
        /// </summary>
        private string GetNewFilename(string filename, SignatureType signType)
        {
            switch (signType)
            {
                case SignatureType.ExternalXadesSignature:
                case SignatureType.EmbXadesSignature:
                case SignatureType.ASiC_E:
                    return Path.GetFileNameWithoutExtension(filename.Trim()) + ".asice";
                case SignatureType.ExternalKepCades:
                case SignatureType.InternalKepCms:
                    return Path.GetFileNameWithoutExtension(filename.Trim()) + ".p7m";
                case SignatureType.P7S:
                    return Path.GetFileNameWithoutExtension(filename.Trim()) + ".p7s";
                case SignatureType.TST:
                    return Path.GetFileNameWithoutExtension(filename.Trim()) + ".tst";
                default:
                    return filename;
            }
        }
    }


}
