/*
 * Serves the server side of settling requests through the electronic signature book, running as
 * asynchronous tasks. GEpkGetFileDtoTask returns a stored file with computed visual signature
 * positions, and GEpkCompleteConfigVisualAsyncTask completes a single sign config.
 * GEpkCompleteConfigAsyncTask calls GEpkSettlement.GetConfig, stores the resulting GEpkVyrizConfig
 * through GEpkFileServerService and returns its guid with one stored file per document to sign.
 * GEpkFinishSettlementConfigAsyncTask later passes that guid and the signed files' guids to
 * FinishSettlement, which reloads and deletes the config, attaches the files and runs
 * Wflspid.FinishEpkSettlement. Both stages need a nonzero epk_asyncvyriz and mark their start and
 * end through SetAsyncRequest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Telvovio.Documents;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using NLog;
using Exception = System.Exception;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Loads the file stored under Dto.Guid and returns its bytes with Dto.VisualSignConfig, after
    /// replacing that config's SignaturePositions with the next positions GPdfVisualSign computes
    /// from the file content. When Dto.Guid is null, an empty output is returned with neither data
    /// nor config set.
    /// </summary>
    public class GEpkGetFileDtoTask : GAsyncTaskServer<GEpkPdfVisualSignConfigDto, GEpkFileDtoWithVisualSignConfig>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public GEpkGetFileDtoTask() : base(false, null)
        {
        }

        public override bool IsCancellable
        {
            get { return false; }
        }

        public override bool IsRelationOnly
        {
            get { return true; }
        }

        protected override GEpkFileDtoWithVisualSignConfig? RunAsync(GEpkPdfVisualSignConfigDto Dto, GAsyncProgressDto lastProgress)
        {
            try
            {
                logger.Debug("GEpkGetFileDtoTask");
                GEpkFileDtoWithVisualSignConfig Output = new GEpkFileDtoWithVisualSignConfig();

                if (Dto.Guid != null)
                {
                    logger.Debug("Načtení pole bajtů souboru k podepsání z guidu.");
                    logger.Debug("A nastavení vizuálních podpisů.");

                    string path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(GFileInfoService<GFileInfoDto>.GetFileInfo(Dto.Guid));

                    // The lock check only feeds the debug log; the path is not otherwise used and
                    // the result does not change the flow.
                    logger.Debug($"GEpkGetFileDtoTask - IsFileLocked: {GIOSupport.IsFileLocked(path, FileAccess.Write)}");

                    GEpkSettlement Handler = new GEpkSettlement();
                    byte[] file = Handler.GetByteArraySouborVyrizeni(Dto.Guid);

                    // The stream wraps the same array that is returned as Output.Data, so
                    // computing positions reads the exact bytes sent back.
                    using (MemoryStream ms = new MemoryStream(file))
                    {
                        var signaturePoss = new GPdfVisualSign(null).GetNextSignaturePositions(ms, Dto.VisualSignConfig);

                        // The input config object is changed in place and then returned as
                        // Output.VisualSignConfig, so any positions the caller sent are
                        // overwritten.
                        Dto.VisualSignConfig.SignaturePositions = signaturePoss;

                        Output.Data = file;
                        Output.VisualSignConfig = Dto.VisualSignConfig;
                    }
                }
                return Output;
            }

            catch (GException e)
            {
                // Only GException is wrapped with this task's codes; any other exception type
                // propagates unchanged.
                throw new GException(32000119, 32000100, e);
            }
        }
    }
    /// <summary>
    /// Delegates to GEpkSettlement.EpkConfigCompletition for the file under Dto.Guid, after logging
    /// whether that file's temp copy is write-locked.
    /// </summary>
    public class GEpkCompleteConfigVisualAsyncTask : GAsyncTaskServer<GEpkCompleteConfigVisualDto, GWflSignCreateConfig>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public GEpkCompleteConfigVisualAsyncTask() : base(false, null)
        {
        }

        public override bool IsCancellable
        {
            get { return false; }
        }

        public override bool IsRelationOnly
        {
            get { return true; }
        }

        protected override GWflSignCreateConfig? RunAsync(GEpkCompleteConfigVisualDto Dto, GAsyncProgressDto lastProgress)
        {
            try
            {
                logger.Debug("GEpkCompleteConfigVisualAsyncTask - Guid: {0}", Dto.Guid);


                string path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(GFileInfoService<GFileInfoDto>.GetFileInfo(Dto.Guid));

                logger.Debug($"GEpkCompleteConfigVisualAsyncTask - IsFileLocked: {GIOSupport.IsFileLocked(path, FileAccess.Write)}");

                return new GEpkSettlement().EpkConfigCompletition(Dto.Guid, Dto.SignConfig);
            }

            catch (GException e)
            {
                throw new GException(32000087, 32000100, e);
            }
        }
    }

    /// <summary>
    /// Runs GetConfig, stores the completed GEpkVyrizConfig on the file server and returns its guid
    /// with the per-file sign configs; that guid is what FinishSettlement later needs to reload the
    /// config.
    /// </summary>
    public class GEpkCompleteConfigAsyncTask : GAsyncTaskServer<GEpkCompleteConfigDto, GEpkVyrizConfigGuidDto>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public GEpkCompleteConfigAsyncTask() : base(false, null)
        {
        }

        public override bool IsCancellable
        {
            get { return false; }
        }

        public override bool IsRelationOnly
        {
            get { return true; }
        }

        protected override GEpkVyrizConfigGuidDto? RunAsync(GEpkCompleteConfigDto InputDto, GAsyncProgressDto lastProgress)
        {
            try
            {
                GEpkVyrizConfig VyrizConfig = new GEpkVyrizConfig();
                // GetConfig replaces VyrizConfig through ref, so the object serialized below is
                // the completed config, not the one created above.
                List<GEpkSignConfigDto>? Output = new GEpkSettlement().GetConfig(InputDto, ref VyrizConfig);
                // Serializace do souboru

                // Save file to file system.
                var ConfigGuid = GEpkFileServerService.PutFile(VyrizConfig);

                    // Both fields are filled from ConfigGuid and Output before the DTO is
                    // returned.
                    GEpkVyrizConfigGuidDto? guidDto = new GEpkVyrizConfigGuidDto(null,null);

                    GFileInfoDto FileInfo = GFileInfoService<GFileInfoDto>.GetFileInfo(ConfigGuid);


                    // The object returned by the file provider is disposed at once; only the call
                    // itself happens here.
                    using (new GFileProvider().GetFileFromServer(ConfigGuid))
                    {
                    }
                    var filePath = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(FileInfo);

                    logger.Debug($"GEpkCompleteConfigAsyncTask (GuidConfig) - IsFileLocked: {GIOSupport.IsFileLocked(filePath, FileAccess.Write)}");

                    guidDto.GuidConfig = ConfigGuid;
                    guidDto.List = Output;

                    return guidDto;
            }

            catch (GException e)
            {
                throw new GException(32000085, 32000099, e);
            }
        }
    }

    /// <summary>
    /// Holds the settlement logic. Each service property creates its object on first access and
    /// keeps it for the life of this instance, so every task that creates a new GEpkSettlement
    /// works with its own set of services.
    /// </summary>
    public class GEpkSettlement : GAppLogic
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private GPodpisovaKniha? _PodpisovaKniha { get; set; }
        public GPodpisovaKniha PodpisovaKniha
        {
            get
            {
                if (_PodpisovaKniha == null)
                {
                    _PodpisovaKniha = new GPodpisovaKniha();
                }

                return _PodpisovaKniha;
            }
        }

        private GDetWflspid? _Wflspid { get; set; }
        public GDetWflspid Wflspid
        {
            get
            {
                if (_Wflspid == null)
                {
                    _Wflspid = new GDetWflspid();
                }

                return _Wflspid;
            }
        }

        private GWflEle? _WflEle { get; set; }
        public GWflEle WflEle
        {
            get
            {
                if (_WflEle == null)
                {
                    _WflEle = new GWflEle();
                }

                return _WflEle;
            }
        }

        private GElectronicSignatureBookRequestService? _EpkService { get; set; }
        public GElectronicSignatureBookRequestService EpkService
        {
            get
            {
                if (_EpkService == null)
                {
                    _EpkService = new GElectronicSignatureBookRequestService();
                }

                return _EpkService;
            }
        }

        /// <summary>
        /// Reads the database parameter only when ServerContext.TestMinDbVersion passes for the
        /// given version numbers, and is 0 otherwise. GetConfig and FinishSettlement both throw at
        /// entry when it is 0.
        /// </summary>
        public Int32 epk_asyncvyriz
        {
            get
            {
                if (ServerContext.TestMinDbVersion(386, 2, 51, 386, 3, 4))
                {
                    return Configuration.GetDatabaseParameter("epk_asyncvyriz", 0);
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Fills the sign config with the file bytes when it has none, then runs
        /// WflEle.ConfigCompletition. The caller's visual signature positions are copied beforehand
        /// and written back afterwards, so whatever ConfigCompletition leaves in SignaturePositions
        /// is replaced by the caller's list. With no incoming positions, an empty list is written
        /// back.
        /// </summary>
        public GWflSignCreateConfig EpkConfigCompletition(GString Guid, GWflSignCreateConfig SignConfig)
        {
            try
            {
                // The copy is a new list holding the same position objects, so it survives any
                // replacement or clearing of the original list during completion.
                List<GPdfVisualSignPositionDto> signaturePositions = new List<GPdfVisualSignPositionDto>();

                if (SignConfig.VisualSignConfig != null && SignConfig.VisualSignConfig.SignaturePositions != null && SignConfig.VisualSignConfig.SignaturePositions.Count > 0)
                {
                    for (int i = 0; i < SignConfig.VisualSignConfig.SignaturePositions.Count; i++)
                    {
                        signaturePositions.Add(SignConfig.VisualSignConfig.SignaturePositions[i]);
                    }
                }

                // Bytes are loaded from Guid only when FileToSign carries no data; the extension
                // given to Set is taken from FileToSign's existing FileName.
                if (SignConfig.FileToSign.GetFileData() == null)
                {
                    logger.Debug("Načtení pole bajtů souboru k podepsání z guidu.");
                    string path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(GFileInfoService<GFileInfoDto>.GetFileInfo(Guid));

                    logger.Debug($"EpkConfigCompletition - IsFileLocked: {GIOSupport.IsFileLocked(path, FileAccess.Write)}");

                    byte[] file = GetByteArraySouborVyrizeni(Guid);
                    if (file == null)
                    {
                        logger.Debug("FileData jsou null.");
                    }

                    logger.Debug("Nastavení FileData do SignConfig.FileToSign");
                    SignConfig.FileToSign.Set(file, Path.GetExtension(SignConfig.FileToSign.FileName));
                    logger.Debug("FileData byla nastavena do SignConfig.FileToSign - {0}", file);
                }
                else
                {
                    logger.Debug("SignConfig.FileToSign.FileData není prázdný. (!= null(");
                }

                // Output starts as the same object as SignConfig; ConfigCompletition takes it by
                // ref and may assign another instance, and the final Output is what gets returned.
                GWflSignCreateConfig Output = SignConfig;

                logger.Debug("EpkConfigCompletition: Spouštím ConfigCompletition.");

                WflEle.ConfigCompletition(ref Output);

                logger.Debug("EpkConfigCompletition: ConfigCompletition bylo provedeno.");
                // If completion leaves Output without a VisualSignConfig, the saved positions are
                // not applied anywhere.
                if (Output.VisualSignConfig != null)
                {
                    Output.VisualSignConfig.SignaturePositions = signaturePositions;
                }

                return Output;
            }

            catch (GException e)
            {
                throw new GException(32000088, 32000101, e);
            }
        }

        /// <summary>
        /// Builds the settlement config for one signature book entry (Ixp, SerCislo) and returns
        /// one GEpkSignConfigDto per file to sign, handing the completed config back through the
        /// ref parameter. The order is: mark CompleteConfigStart, read the book entry, fill the
        /// config from InputDto, complete it with Wflspid.CompleteConfig, store each file's content
        /// separately, optionally copy files for settlement, clear FilesToSign and mark
        /// CompleteConfigEnd. When a GException occurs, the End mark is not written.
        /// </summary>
        public List<GEpkSignConfigDto>? GetConfig(GEpkCompleteConfigDto InputDto, ref GEpkVyrizConfig EpkVyrizConfig)
        {
            // This check sits outside the try, so its exception is thrown as is and not wrapped
            // with the codes below.
            if (epk_asyncvyriz == 0)
            {
                throw new GException(32000052, 32000089);
            }

            try
            {
                EpkService.SetAsyncRequest(InputDto.Ixp, InputDto.SerCislo, GEpkWflcvyaEnum.CompleteConfigStart);

                List<GEpkSignConfigDto> EpkResult = new List<GEpkSignConfigDto>();

                GPodpisovaKnihaDto PodpisovaKnihaDto = GetPodpisovaKnihaDtoIsl(InputDto.Ixp, InputDto.SerCislo);

                // When the book entry has no ixb, PodepsatObraz is forced to false; that changed
                // value is copied into the config and also used in the settlement condition
                // further down.
                if (!PodpisovaKnihaDto.ixb.HasValue())
                {
                    InputDto.PodepsatObraz = false;
                }

                EpkVyrizConfig = new GEpkVyrizConfig(PodpisovaKnihaDto, SessionInfo.IxsFun, InputDto.TypPozadavku, InputDto.ZpusobVyrizeni);


                // The text limit is 1000 characters: 1000 passes and 1001 throws, before any value
                // is copied into the config.
                if (((string)InputDto.VyrizeniTxt).Length > 1000)
                {
                    throw new GException(32000116, 32000164);
                }

                EpkVyrizConfig.VyrizeniTxt = InputDto.VyrizeniTxt;

                EpkVyrizConfig.PridatCasoveRazitko = InputDto.CasRazitko;
                EpkVyrizConfig.PridatCasoveRazitkoPrilohy = InputDto.CasRazitkoPrilohy;
                EpkVyrizConfig.PodepsatObraz = InputDto.PodepsatObraz;
                EpkVyrizConfig.PodepsatPrilohy = InputDto.PodepsatPrilohy;
                EpkVyrizConfig.PredPodepsanimKonvertovat = InputDto.PredPodepsanimKonvertovat;
                EpkVyrizConfig.ZkonvertovatPrilohy = InputDto.ZkonvertovatPrilohy;
                EpkVyrizConfig.PodepsatPrilohyNePdf = InputDto.PodepsatPrilohyNePdf;


                GEpkVyrizConfig CompletedConfig = EpkVyrizConfig;

                logger.Debug("Volám samotný CompleteConfig");

                Wflspid.CompleteConfig(ref CompletedConfig);

                logger.Debug("Volání CompleteConfig dokončeno");

                EpkVyrizConfig = CompletedConfig;

                // For each file, ixb is resolved from its IxsUlo and the element type from ixb,
                // and its content is stored as a new file whose guid goes into the returned DTO,
                // so the client gets each document separately from the config.
                EpkVyrizConfig.FilesToSign.ForEach(file =>
                {
                    GString? ixb = WflEle.GetIxbDleIxsUlo(file.IxsUlo, InputDto.Ixp);
                    GInt16 ixt_typ_el_dokum = WflEle.GetTypElpDleIxb(InputDto.Ixp, ixb);
                    var fileDto = GFileService.PutFileWithDto(GIOSupport.BytesToStream(file.Content), new GFileInfoDto { filename = file.FileName }, true);

                    GEpkSignConfigDto? epkSignConfigDto = new GEpkSignConfigDto()
                    {
                        guid = fileDto.guid,
                        fileName = file.FileName,
                        IxsDpo = file.SigningReasonId,
                        IxsUlo = file.IxsUlo,
                        IsConverted = file.IsConverted,
                        IsSigned = file.IsSigned,
                        ElDocumentType = ixt_typ_el_dokum,
                        Ixp = InputDto.Ixp,
                        Ixb = ixb
                    };


                    using (new GFileProvider().GetFileFromServer((string)epkSignConfigDto.guid))
                    {
                    }
                    var filePath = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(fileDto);

                    logger.Debug($"GEpkSignConfigDto (singleFiles in config) - IsFileLocked: {GIOSupport.IsFileLocked(filePath, FileAccess.Write)}");

                    // IxsDpo rules: for eTypeEpk the input's IxsDpo is used only when the file has
                    // no SigningReasonId of its own, while for eTypeEsu the input's IxsDpo always
                    // wins when present. For example, an Epk file that has a SigningReasonId keeps
                    // it, but an Esu file with one gets InputDto.IxsDpo.
                    if (ixt_typ_el_dokum == (GInt16)GElDocumentTypesEnum.eTypeEpk && !file.SigningReasonId.HasValue() && InputDto.IxsDpo.HasValue())
                    {
                        epkSignConfigDto.IxsDpo = InputDto.IxsDpo;
                    }

                    if (ixt_typ_el_dokum == (GInt16)GElDocumentTypesEnum.eTypeEsu && InputDto.IxsDpo.HasValue())
                    {
                        epkSignConfigDto.IxsDpo = InputDto.IxsDpo;
                    }

                    EpkResult.Add(epkSignConfigDto);

                });


                // When the book action is KonverzeFormulareSpojeniSObrazem, GuidGFRM is given,
                // neither image nor attachments are signed and files exist, every file to sign is
                // copied unchanged into FilesForSettlement with its IxsUlo and flags, so it
                // travels inside the stored config.
                if (PodpisovaKnihaDto.akce_epk == GEpkWflcsaeEnum.KonverzeFormulareSpojeniSObrazem && InputDto.GuidGFRM.HasValue() &&
                    InputDto.PodepsatObraz == false &&
                    InputDto.PodepsatPrilohy == false &&
                    EpkVyrizConfig.FilesToSign.Count > 0)
                {
                    for (int i = 0; i < EpkVyrizConfig.FilesToSign.Count; i++)
                    {
                        GWflEleFile file = EpkVyrizConfig.FilesToSign[i];

                        GWflEleSignedFile signedFile = new GWflEleSignedFile(file.Content, file.FileName);
                        signedFile.IxsUlo = file.IxsUlo;
                        signedFile.IsConverted = file.IsConverted;
                        signedFile.IsSigned = file.IsSigned;

                        EpkVyrizConfig.FilesForSettlement.Add(signedFile);
                    }
                }

                // FilesToSign is cleared before the caller serializes the config, so their content
                // is not stored in it; it lives in the separate files whose guids are returned.
                EpkVyrizConfig.FilesToSign = null;
                EpkService.SetAsyncRequest(InputDto.Ixp, InputDto.SerCislo, GEpkWflcvyaEnum.CompleteConfigEnd);

                return EpkResult;
            }

            catch (GException e)
            {
                throw new GException(32000031, 32000053, e);
            }
        }

        /// <summary>
        /// Mirrors GetConfig: reloads the stored config (deleting it), attaches an optional
        /// settlement file and each signed file with its optional external signature and timestamp,
        /// then runs Wflspid.FinishEpkSettlement. The finally block always writes
        /// FinishSettlementEnd, and for ElektronickyPodpis resets the read flag of a pending cancel
        /// request, even when settlement throws.
        /// </summary>
        public void FinishSettlement(GEpkFinishSettlementDto Input)
        {
            if (epk_asyncvyriz == 0)
            {
                throw new GException(32000051, 32000088);
            }

            List<GEpkFinishSettlementFileDto>? Files = Input.Files;
            GEpkFinishSettlementOptDto Opt = Input.Opt;


            // The Start mark and the config loading run before the try, so a failure in them skips
            // the finally block and no End mark is written.
            EpkService.SetAsyncRequest(Opt.Ixp, Opt.SerCislo, GEpkWflcvyaEnum.FinishSettlementStart);
            string path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(GFileInfoService<GFileInfoDto>.GetFileInfo(Opt.Guid));

            logger.Debug($"FinishSettlement (ConfigGuid) - IsFileLocked: {GIOSupport.IsFileLocked(path, FileAccess.Write)}");

            // The stored config is deleted from the file server right after being read, so it is
            // gone whether or not settlement succeeds.
            GEpkVyrizConfig VyrizConfig = GetConfigFromGuidBeforeSettlement(Opt.Guid);

            try
            {
                if (Opt.VyrizSouborDto != null)
                {
                    PrepareVyrizSoubor(Opt.VyrizSouborDto, VyrizConfig);
                }

                if (Files != null)
                {
                    foreach (GEpkFinishSettlementFileDto? file in Files)
                    {
                        var filePath = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(GFileInfoService<GFileInfoDto>.GetFileInfo(file.guid));

                        logger.Debug($"FinishSettlement (SingleFIle) - IsFileLocked: {GIOSupport.IsFileLocked(filePath, FileAccess.Write)}");

                        using (Stream s = GFileService.GetFile(file.guid))
                        {
                            GWflEleSignedFile signedFile = new GWflEleSignedFile(GIOSupport.StreamToBytes(s), file.fileName);
                            signedFile.IxsUlo = file.IxsUlo;
                            signedFile.IsConverted = file.IsConverted;
                            signedFile.IsSigned = file.IsSigned;

                            // External signature and timestamp are optional and attached as raw
                            // bytes read from their own stored files.
                            if (file.externalSignatureGuid != null)
                            {
                                using (Stream signatureStream = GFileService.GetFile(file.externalSignatureGuid))
                                {
                                    byte[] externalSignature = GIOSupport.StreamToBytes(signatureStream);
                                    signedFile.ExternalSignature = externalSignature;
                                    signatureStream.Close();
                                }
                            }

                            if (file.externalTimestampGuid != null)
                            {
                                using (Stream timeStampStream = GFileService.GetFile(file.externalTimestampGuid))
                                {
                                    byte[] externalTimestamp = GIOSupport.StreamToBytes(timeStampStream);
                                    signedFile.ExternalTimestamp = externalTimestamp;
                                    timeStampStream.Close();
                                }
                            }

                            VyrizConfig.FilesForSettlement.Add(signedFile);
                            s.Close();
                        }

                        // Each signed file is deleted once its bytes are in the config; the
                        // external signature and timestamp files are left in place here.
                        GFileService.DeleteFile(file.guid);
                    }
                }

                logger.Debug("Volám samotné FinishEpkSettlement");

                Wflspid.FinishEpkSettlement(VyrizConfig);

                logger.Debug("Volání FinishEpkSettlement dokončeno");
            }

            catch (GException e)
            {
                throw new GException(32000044, 32000082, e);
            }

            finally
            {
                // A fresh service instance is used here rather than EpkService; it only clears the
                // read flag when a cancel request is pending for this entry.
                if (Opt.ZpusobVyrizeni == GWflczpvEnum.ElektronickyPodpis)
                {
                    GElectronicSignatureBookRequestService cancelRequest = new GElectronicSignatureBookRequestService();
                    if (cancelRequest.ExistCancelPendingRq(Opt.Ixp, Opt.SerCislo))
                    {
                        cancelRequest.SetRowRead(Opt.Ixp, Opt.SerCislo, 0);
                    }
                }

                EpkService.SetAsyncRequest(Opt.Ixp, Opt.SerCislo, GEpkWflcvyaEnum.FinishSettlementEnd);
            }
        }

        /// <summary>
        /// Reads the config stored by PutFile for this guid and deletes it straight away; a null
        /// guid throws before the file server is touched.
        /// </summary>
        private GEpkVyrizConfig GetConfigFromGuidBeforeSettlement(string Guid)
        {
            if (Guid == null)
            {
                throw new GException(32000046, 32000080);
            }

            GEpkVyrizConfig VyrizConfig = GEpkFileServerService.GetFile<GEpkVyrizConfig>(Guid);
            GEpkFileServerService.DeleteFile(Guid);

            return VyrizConfig;
        }

        /// <summary>
        /// Attaches the settlement file named by the DTO to the config as VyrizEpkFile, with title
        /// and description copied from the DTO.
        /// </summary>
        private void PrepareVyrizSoubor(GEpkVyrizSouborDto VyrizSouborDto, GEpkVyrizConfig EpkVyrizConfig)
        {
            if (VyrizSouborDto != null)
            {
                logger.Debug("Příprava připojeného souboru.");

                byte[] file = GetByteArraySouborVyrizeni(VyrizSouborDto.Guid);

                EpkVyrizConfig.VyrizEpkFile = new GWflEleFile(file, (string)VyrizSouborDto.Filename);
                EpkVyrizConfig.VyrizEpkFile.Title = VyrizSouborDto.TxtTitulek;
                EpkVyrizConfig.VyrizEpkFile.Description = VyrizSouborDto.TxtPopis;
            }
        }

        /// <summary>
        /// Reads the signature book row keyed by ixp and ser_cislo and returns only the Data of the
        /// read response.
        /// </summary>
        private GPodpisovaKnihaDto GetPodpisovaKnihaDtoIsl(GString Ixp, GInt32 SerCislo)
        {
            GServiceReadRequest<GPodpisovaKnihaDto> request = new GServiceReadRequest<GPodpisovaKnihaDto>();
            GPodpisovaKnihaDto PodpisovaKnihaDto = new GPodpisovaKnihaDto();
            PodpisovaKnihaDto.ixp = Ixp;
            PodpisovaKnihaDto.ser_cislo = SerCislo;
            request.Data = PodpisovaKnihaDto;

            return new GElectronicSignatureBookRequestService().Read(request, default(GPodpisovaKnihaTableEnum), false).Data;
        }

        /// <summary>
        /// Returns the whole content stored under Guid; it is shared by the get-file task, config
        /// completion and PrepareVyrizSoubor. Only GException is rewrapped with its own codes.
        /// </summary>
        public byte[] GetByteArraySouborVyrizeni(GString Guid)
        {
            try
            {
                logger.Debug("GetByteArraySouborVyrizeni - Guid: {0}", Guid);

                var fileInfo = GFileInfoService<GFileInfoDto>.GetFileInfo(Guid);

                string path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(fileInfo);

                logger.Debug($"GetByteArraySouborVyrizeni - Name: {fileInfo.filename}");
                logger.Debug($"GetByteArraySouborVyrizeni - IsFileLocked: {GIOSupport.IsFileLocked(path, FileAccess.Write)}");

                byte[] bbb;
                using (Stream s = GFileService.GetFile(Guid))
                {
                    logger.Debug("GetByteArraySouborVyrizeni - Stream: {0}", s);
                    bbb = ConvertStreamToByteArray(s);
                    s.Close();
                }

                return bbb;
            }

            catch (GException e)
            {
                throw new GException(32000043, 32000081, e);
            }
        }
        /// <summary>
        /// Rewinds to the start so the whole stream is read whatever its current position; this
        /// needs a seekable stream with a known Length, which also sizes the array.
        /// </summary>
        private byte[] ConvertStreamToByteArray(Stream stream)
        {
            stream.Seek(0, SeekOrigin.Begin);
            byte[] inArray = new byte[stream.Length];
            stream.Read(inArray, 0, (int)stream.Length);
            return inArray;
        }
    }

    /// <summary>
    /// Stores objects on the general file service by binary serialization and returns the guid;
    /// GetFile must be called with the same type, or the cast fails with InvalidCastException. Each
    /// call uses its own stream, while the formatter instance is shared.
    /// </summary>
    public static class GEpkFileServerService
    {
        // Instantiate a BinaryFormatter object.
        private static BinaryFormatter BinaryFormatter = new BinaryFormatter();

        /// <summary>
        /// Put file (guid) from EPK.
        /// </summary>
        /// <param name="ObjectToWrite">Object that we want to save.</param>
        /// <returns>Stored file guid.</returns>
        public static string PutFile<T>(T ObjectToWrite)
        {
            // Každá serializace jako nezávislá operace s vlastním streamem.
            using (Stream ms = new MemoryStream())
            {
                BinaryFormatter.Serialize(ms, ObjectToWrite);

                return GFileService.PutFile(ms);
            }
        }

        /// <summary>
        /// Get file from EPK file system.
        /// </summary>
        /// <param name="Guid">Guid of stored from FS.</param>
        /// <returns>Deserialized file.</returns>
        public static T GetFile<T>(string Guid)
        {
            // Každá serializace jako nezávislá operace s vlastním streamem.
            using (Stream ms = GFileService.GetFile(Guid))
            {
                return (T)BinaryFormatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Delete file from EPK file system.
        /// </summary>
        /// <param name="Guid">Guid of stored item.</param>
        public static void DeleteFile(string Guid)
        {
            GFileService.DeleteFile(Guid);
        }

    }
    /// <summary>
    /// Runs FinishSettlement and always reports true; any failure surfaces as an exception from
    /// FinishSettlement, never as a false result.
    /// </summary>
    public class GEpkFinishSettlementConfigAsyncTask : GAsyncTaskServer<GEpkFinishSettlementDto, Boolean>
    {
        public GEpkFinishSettlementConfigAsyncTask() : base(false, null)
        {
        }

        public override bool IsCancellable
        {
            get { return false; }
        }

        public override bool IsRelationOnly
        {
            get { return true; }
        }

        protected override bool RunAsync(GEpkFinishSettlementDto Input, GAsyncProgressDto? lastProgress)
        {
            new GEpkSettlement().FinishSettlement(Input);

            return true;
        }
    }

    public class GEpkFailRqDto
    {
        public GEpkFailRqDto(string Message = "", string Vec = "")
        {
            this.Message = Message;
            this.Vec = Vec;
        }
        public string Message { get; set; }
        public string Vec { get; set; }
    }

    /// <summary>
    /// CheckExistFile is true when the collecting folder found for Ixp holds at least one
    /// attachment row, and false when the row count is 0.
    /// </summary>
    public class GEpkEklep
    {
        public bool CheckExistFile(GString Ixp)
        {
            GString ixpSberPripo = GetIxpSberPripo(Ixp);

            if (ReadAttachments(ixpSberPripo) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metodou <see cref="GEklepWfl.NactiIxbSberPripo(string)"/> načte neprázdný ixp záznamu ze sběrného šanonu příloh.
        /// </summary>
        /// <param name="Ixp">ixp podání, pro které se k ixp načte neprázdný sběrný šanon pro daný typ přílohy.</param>
        /// <returns>vrací ixp sběrného šanonu.</returns>
        /// <exception cref="GNonFatalException">Vyhodí se pokud získaný ixp šanonu příloh se záznamem je prázdný tedy něco se nepovedlo se získat.</exception>
        private GString GetIxpSberPripo(GString Ixp)
        {
            List<GNactiIxbSberPripoDto>? ixps = new GEklepWfl().NactiIxbSberPripo(Ixp);

            string ixp = "";
            // The first entry with a non-empty ixp_sber_pripo wins, so the order returned by
            // NactiIxbSberPripo decides which folder is used.
            for (int i = 0; i < ixps.Count; i++)
            {
                GNactiIxbSberPripoDto? item = ixps[i];

                if (item.ixp_sber_pripo.HasValue())
                {
                    ixp = item.ixp_sber_pripo;
                    break;
                }
            }

            if (ixp == null || ixp == "")
            {
                throw new GNonFatalException(32000144, 32000184);
            }

            return (GString)ixp;
        }

        /// <summary>
        /// Načte seznam příloh pro dané podání ze šanonu se sběrenými přílohami.
        /// </summary>
        /// <param name="Ixp">ixp sběrného šanonu.</param>
        private int ReadAttachments(GString Ixp, params GFilter<ColWflspri>[] filters)
        {
            // Returns only the row count of the attachment list; CheckExistFile passes no filters.
            return new GWflspri().SeznamPrilohPisemnosti(Ixp, true, true, filters).SeznamPrilohPisemnosti.Rows.Count;
        }
    }
    /// <summary>
    /// Reads four database parameters once, at construction. gin_sgn_ktgdp is true only when the
    /// parameter is exactly "1", so "2" gives false. epk_povumipod is forced to 0 when the license
    /// does not enable visual signing, whatever the database holds.
    /// </summary>
    public class GEpkSettlementParams
    {
        public GEpkSettlementParams(IGConfiguration Configuration)
        {
            ssl_epk_vyrid = Configuration.GetDatabaseParameter("ssl_epk_vyrid", 0);
            gin_sgn_ktgdp = Configuration.GetDatabaseParameter("gin_sgn_ktgdp", "0") == "1";
            gin_pdf_pictpos = GInt32.Parse(Configuration.GetDatabaseParameter("gin_pdf_pictpos", "0"));
            epk_povumipod = GInt32.Parse(Configuration.GetDatabaseParameter("epk_povumipod", "0"));

            if (!new GWflSecurity().IsVisualSignEnabledByLicense())
            {
                epk_povumipod = 0;
            }
        }

        public GInt32 ssl_epk_vyrid { get; set; }
        public GBoolean gin_sgn_ktgdp { get; set; }
        public GInt32 epk_povumipod { get; set; }
        public GInt32 gin_pdf_pictpos { get; set; }

    }
}
