/*
 * Settles an electronically signed workflow request in separate steps. CompleteConfig first checks
 * the licence parameter, that the request is still pending, the eKLEP rules and that no
 * asynchronous settlement is already recorded. It then writes the CompleteConfigStart marker,
 * builds a GEpkVyrizConfig from the caller's choices and has Wflspid complete it. Each resulting
 * file is uploaded to the file service and returned as a GEpkSignConfigDto, while the config
 * itself comes back through the ref parameter with FilesToSign cleared. FinishSettlement takes a
 * GEpkVyrizConfig such as that one and hands it to Wflspid between start and end markers.
 * CheckAssignForwardRequest sends approved forward and assign requests to ForwardRequest or
 * AssignRequest.
 */
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.DocConv.Common;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Interni logika pro vyrizeni elektronicke dosly-podepisovane zadosti
    /// </summary>
    public partial class GEpkSettlementInternal : GAppLogic
    {
        /// <summary>
        /// Built once in the constructor from Configuration. It supplies ssl_epk_vyrid,
        /// gin_sgn_ktgdp, gin_pdf_pictpos and epk_povumipod to CompleteConfig.
        /// </summary>
        private GEpkSettlementParams Params { get; set; }

        /// <summary>
        /// Each instance owns its own workflow helpers. Service does the pending check, the async
        /// progress markers and the signature-book read.
        /// </summary>
        GDetWflspid Wflspid = new GDetWflspid();
        GWflEle WflEle = new GWflEle();
        GElectronicSignatureBookRequestService Service = new GElectronicSignatureBookRequestService();
        /// <summary>
        /// Static logger shared by all instances, separate from the base class Log that CheckEklep
        /// writes to.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        
        public GEpkSettlementInternal()
        {
            // Relies on the base class Configuration being available while the constructor runs.
            Params = new GEpkSettlementParams(Configuration);
        }

        /// <summary>
        /// Nacteni aktualni sesseion Infa
        /// </summary>
        public IGSessionInfo GetSessionInfo()
        {
            return SessionInfo;
        }

        /// <summary>
        /// Spusteni procesu CompleteConfig v Workflow serveru
        /// </summary>
        /// <param name="Dto">Vstupni hodnoty pro vyrizeni</param>
        /// <param name="Config">Kompletni dto pro vyrizeni pozadavku</param>
        public List<GEpkSignConfigDto> CompleteConfig(GEpkCompleteConfigDto Dto, ref GEpkVyrizConfig Config)
        {
            // The order of the catch blocks lets GNonFatalException pass through unchanged and
            // wraps any other GException under codes 32000102/32000113.
            try
            {
                logger.Info("Spouštím kompletaci podpisu žádosti {0}", Dto.Ixp);
                // validace licence SSL rozhrani
                if (Params.ssl_epk_vyrid == 0)
                {
                    // With ssl_epk_vyrid equal to 0, settlement is refused before anything is read
                    // or marked.
                    throw new GNonFatalException(32000097, 32000108);
                }
                List<GEpkSignConfigDto> epkConfigDto = new List<GEpkSignConfigDto>();
                // Only a request the signature book still reports as pending for this Ixp and
                // SerCislo may be settled.
                if (Service.IsRequestPending(Dto.Ixp, Dto.SerCislo, false) == false)
                {
                    throw new GNonFatalException(32000098, 32000109);
                }

                // The WFLSZPS row read here drives the eKLEP check, the async guard, the image
                // flag and the signing reason used below.
                var r = GetPodpisovaKnihaDtoIsl(Dto.Ixp, Dto.SerCislo, Service);

                // CheckEklep tests the same licence again internally, so this outer test only
                // avoids the call.
                if (this.SharedLogic.LicencniCertifikatExists("1702", "001"))
                {
                    CheckEklep(Dto.Ixp, Dto.TypPozadavku, Dto.ZpusobVyrizeni, r);
                }
                
                if ((int)r.vyriz_async > 0)
                {
                    throw new GNonFatalException(32000110, 32000143);
                }

                // Marks CompleteConfigStart. If a later step throws, this method never writes the
                // matching CompleteConfigEnd.
                Service.SetAsyncRequest(Dto.Ixp, Dto.SerCislo, GEpkWflcvyaEnum.CompleteConfigStart);
                GEpkVyrizConfig dto = new GEpkVyrizConfig(r, SessionInfo.IxsFun, Dto.TypPozadavku, Dto.ZpusobVyrizeni);
                if (r.ixb.HasValue() == false)
                {
                    Dto.PodepsatObraz = false;
                }
                // An empty text is filled with resource 32000118 when the request is approved, and
                // with an empty string for any other settlement mode.
                if (Dto.VyrizeniTxt.HasValue() == false)
                {
                    if (Dto.ZpusobVyrizeni == GWflczpvEnum.Povoleno)       // schváleno
                        Dto.VyrizeniTxt = GResources.GetResourceText(32000118);
                    else Dto.VyrizeniTxt = "";
                }
                dto.VyrizeniTxt = Dto.VyrizeniTxt;

                // The flags are copied into locals so Validate can override them by reference
                // without changing Dto.CasRazitko. The per-file configs below still take
                // AddTimestamp and AddTimestampAttachments from the caller's original Dto values.
                bool casoveRazitko = Dto.CasRazitko;
                bool casoveRazitkoPrilohy = Dto.CasRazitkoPrilohy;
                GEpkSettlementWfldpo gEpkSettlementWfldpo = new GEpkSettlementWfldpo(r.ixs_dpo, Params.gin_sgn_ktgdp);
                // Validate changes the flags only when gin_sgn_ktgdp is on and the signing reason
                // sets a flag. A flag of 0 turns both off, any positive value turns both on, and
                // -1 or unset leaves them as given.
                gEpkSettlementWfldpo.Validate(ref casoveRazitko, ref casoveRazitkoPrilohy);
                // Runs after Validate, so disabled image signing always beats a signing reason
                // that asks for a timestamp.
                if (Dto.PodepsatObraz == false)
                {
                    casoveRazitko = false;
                    Dto.PredPodepsanimKonvertovat = false;
                }
                // The thumbprint is copied only when certificate info exists and its thumbprint is
                // non-empty; otherwise the config keeps its own value.
                if (Dto.CertInfo != null && !string.IsNullOrEmpty(Dto.CertInfo.thumbprint))
                    dto.OtiskCertifikatu = Dto.CertInfo.thumbprint;
                dto.PridatCasoveRazitko = casoveRazitko;
                dto.PodepsatObraz = Dto.PodepsatObraz;
                dto.PodepsatPrilohy = Dto.PodepsatPrilohy;
                dto.PredPodepsanimKonvertovat = Dto.PredPodepsanimKonvertovat;
                dto.ZkonvertovatPrilohy = Dto.ZkonvertovatPrilohy;
                dto.PodepsatPrilohyNePdf = Dto.PodepsatPrilohyNePdf;
                dto.PridatCasoveRazitkoPrilohy = casoveRazitkoPrilohy;

                // Attachment sub-options only make sense when attachments are signed. For example,
                // PodepsatPrilohy false with ZkonvertovatPrilohy true ends with both false.
                if (!dto.PodepsatPrilohy)
                {
                    dto.ZkonvertovatPrilohy = false;
                    dto.PodepsatPrilohyNePdf = false;
                    dto.PridatCasoveRazitkoPrilohy = false;
                }

                // vyřízení konfigurační logiky
                var Config_ = dto;

                // nacteni formulare pridaneho k dokumentu
                if (r.akce_epk == GEpkWflcsaeEnum.KonverzeFormulareSpojeniSObrazem && Dto.GuidGFRM.HasValue())
                {
                    // The filled form is loaded only for the KonverzeFormulareSpojeniSObrazem
                    // action when GuidGFRM is set. It is buffered whole in memory and attached as
                    // "Gfrm.pdf" before Wflspid completes the config.
                    using (var stream = GFileService.GetFile((string)Dto.GuidGFRM))
                    {
                        using (var ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            var formBytes = ms.ToArray();
                            Config_.FilledForm = new GWflEleFile(formBytes, "Gfrm.pdf");
                        }
                    }
                }
                logger.Info("Spouštím kompletaci konfigurace CompleteConfig.");

                //Samotna kompletace konfigurace pro vyrizeni pozadavku
                Wflspid.CompleteConfig(ref Config_);
                
                // Config_ points to the same object as dto. The ref call may swap in a new object,
                // which is why dto is reassigned from Config_ next.
                logger.Info("Kompletaci konfigurace CompleteConfig proběhla v pořádku.");

                dto = Config_;

                // For each file the completed config lists, this resolves the file's ixb from
                // IxsUlo, derives its element type from that ixb, stores the content and adds one
                // signing entry to the returned list.
                dto.FilesToSign.ForEach(file =>
                    {
                        var Ixb = this.WflEle.GetIxbDleIxsUlo(file.IxsUlo, Dto.Ixp);
                        var typElp = this.WflEle.GetTypElpDleIxb(Dto.Ixp, Ixb);
                        // Content goes to the file service here. The returned guid is the only way
                        // the caller reaches the bytes once FilesToSign is cleared.
                        GFileInfoDto fileInfo = GFileService.PutFileWithDto(GIOSupport.BytesToStream(file.Content), new GFileInfoDto { filename = file.FileName }, true);
                        GInt32 pocetVizualnichPodpisu = new GInt32(0);
                        // Manual visual signatures are counted only when both gin_pdf_pictpos and
                        // epk_povumipod are positive; otherwise the count stays 0.
                        if (Params.gin_pdf_pictpos > 0 && Params.epk_povumipod > 0)
                        {
                            GEpkVisualSign gEpkVisualSign = new GEpkVisualSign();
                            pocetVizualnichPodpisu = gEpkVisualSign.GetCountOfManualVisualSignatures(Dto.Ixp, Ixb);
                        }
                        GEpkSignConfigDto config = new GEpkSignConfigDto()
                        {
                            FileInfoDto = fileInfo,
                            TypElp = typElp,  // dle prilozenehoo IXB vypocet - GWflEle.GetTypELPDleIxb()
                            guid = fileInfo.guid,
                            fileName = file.FileName,
                            IxsDpo = file.SigningReasonId,
                            IxsUlo = file.IxsUlo,
                            IsConverted = file.IsConverted,
                            IsSigned = file.IsSigned,
                            ElDocumentType = typElp,
                            Ixp = Dto.Ixp,
                            SerCislo = Dto.SerCislo,
                            Ixb = Ixb,
                            VisualSignCount = pocetVizualnichPodpisu,
                            VerzeVyrizovanehoIxb = Dto.SerCislo, // VerzeVyrizovanehoIxb - ID spisl vyrizene verze dulezito pro zacatek WF opravy
                            AddTimestamp = Dto.CasRazitko,
                            AddTimestampAttachments = Dto.CasRazitkoPrilohy,
                            CertInfo = Dto.CertInfo,
                        };

                        // For element type 20, the request's signing reason is used only as a
                        // fallback when the file has no reason of its own.
                        if (typElp == 20 && file.SigningReasonId.HasValue() == false && r.ixs_dpo.HasValue()) // hlavni dokument
                        {
                            config.IxsDpo = r.ixs_dpo;
                        }
                        // For element type 0, the request's signing reason replaces the file's
                        // whenever the row has one.
                        if (typElp == 0 && r.ixs_dpo.HasValue())  // IXS ÚLO nebo IXS dodatečného podeplu
                        {
                            config.IxsDpo = r.ixs_dpo;
                        }
                        epkConfigDto.Add(config);
                    }
                );
                
                // FilesToSign is cleared so the returned config no longer carries file content.
                // The ref parameter is assigned only when every step has succeeded.
                dto.FilesToSign = null;
                Config = dto;

                // The end marker is written only after every file has been stored and added to the
                // list.
                Service.SetAsyncRequest(Dto.Ixp, Dto.SerCislo, GEpkWflcvyaEnum.CompleteConfigEnd);
                logger.Info("Kompletaci podpisu žádosti proběhla v pořádku.");
                return epkConfigDto;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (GException ex)
            {
                // The caught GException is kept as the inner exception of the new one.
                throw new GException(32000102, 32000113, ex);
            }
            catch (Exception ex)
            {
                // Non-G exceptions are replaced by a plain Exception that carries only the
                // message, so the original type and inner exception are lost.
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Kontrola pozadavku pro eKLEP
        /// </summary>
        /// <exception cref="GNonFatalException"></exception>
        private void CheckEklep(GString Ixp, TypPozadavkuEpk TypPozadavku, GWflczpvEnum ZpusobVyrizeni, GPodpisovaKnihaDto Row)
        {
            // Validation happens only with this licence and only for Schvalit requests; every
            // other case returns without error.
            if (this.SharedLogic.LicencniCertifikatExists("1702", "001"))
            {
                if (TypPozadavku == Wfl.Interface.TypPozadavkuEpk.Schvalit)
                {
                    this.Log.Info("Je povolena licence 'rozšíření–rozhraní SSL na eKLEP'.");
                    // gin_eklep_role defaults to 0, and only a positive value turns on the extra
                    // checks.
                    var iRole = this.Configuration.GetDatabaseParameter("gin_eklep_role", 0);
                    if(iRole > 0)
                    {
                        // Without a comment file for the request, the standard settlement goes
                        // ahead with no eKLEP checks.
                        if (!Service.ExistPripSpis(Ixp, false))
                        {
                            this.Log.Warn("K dané funkci neexistuje připomínkový spis, provedu standardní vyřízení.");
                            return;
                        }
                        this.Log.Info("K dané funkci existuje připomínkový spis, budou provedeny dodatečné validace."); 
                        this.Log.Info("Je zapnut parametr 'GIN eKlep - Role uživatele pro funkčnost eKLEP'.");
                        if (ZpusobVyrizeni == GWflczpvEnum.Povoleno)
                        {
                            // Approval is refused for these two document type codes on the
                            // signature-book row.
                            if (Row.ixs_typ == "000004009QCH" || Row.ixs_typ == "000004009QBM")
                            {
                                throw new GNonFatalException(32000146, 32000186);
                            }
                        }
                        // Returning a request for rework requires GEpkEklep.CheckExistFile to
                        // confirm a file for the Ixp.
                        if (ZpusobVyrizeni == GWflczpvEnum.VracenoKPrepracovani)
                        {
                            GEpkEklep gEpkEklep = new GEpkEklep();
                            if (!gEpkEklep.CheckExistFile(Ixp))
                            {
                                throw new GNonFatalException(32000147, 32000187);
                            }
                        }
                    }
                    else
                    {
                        this.Log.Warn("Parametr 'GIN eKlep - Role uživatele pro funkčnost eKLEP' není zapnut. Logika nemusí reagovat na eKLEP fukcionalitu.");
                    }
                }
            }
        }

        /// <summary>
        /// Spusteni procesu pro dokonceni vyrizeni workflow zadosti
        /// </summary>
        /// <param name="EpkVyrizConfig">Kompletni DTO pro dokonceni vyrizeni zadosti</param>
        public void FinishSettlement(GEpkVyrizConfig EpkVyrizConfig)
        {
            // Marks FinishSettlementStart. Nothing is caught here, so an exception from Wflspid
            // propagates and leaves the start marker without its FinishSettlementEnd.
            Service.SetAsyncRequest(EpkVyrizConfig.Ixp, EpkVyrizConfig.SerCislo, GEpkWflcvyaEnum.FinishSettlementStart);
            logger.Info("Spouštím dokončení vyřízení žádosti {0}", EpkVyrizConfig.Ixp);

            // Dokonceni vyrizeni pozadavku
            Wflspid.FinishEpkSettlement(EpkVyrizConfig);

            // Written only after FinishEpkSettlement returns normally.
            Service.SetAsyncRequest(EpkVyrizConfig.Ixp, EpkVyrizConfig.SerCislo, GEpkWflcvyaEnum.FinishSettlementEnd);
            logger.Info("Žádost byla úspěšně vyřízena.");

        }
        /// <summary>
        /// Pokud je settle typ pozadavku 1090 Predani nebo 1080 Prideleni, dojde k automatickemu prideleni nebo predani. 
        /// </summary>
        public int CheckAssignForwardRequest(GEpkCompleteConfigDto Dto)
        {
            // Result code: 0 when the request is not approved, 1 after a forward, 2 after an
            // assignment and 0 for any other request type.
            if (Dto.ZpusobVyrizeni != GWflczpvEnum.Povoleno)
            {
                return 0;
            }
            if (Dto.TypPozadavku == TypPozadavkuEpk.Predani)
            {
                ForwardRequest(Dto);
                return 1;
            }
            if (Dto.TypPozadavku == TypPozadavkuEpk.Prideleni)
            {
                AssignRequest(Dto);
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Requires Ixp, IxsSuAssignForward and IxsFunAssignForward. The validation errors thrown
        /// below are also caught and rewrapped as 32000108/32000124, so their own codes remain only
        /// as the inner exception.
        /// </summary>
        internal void AssignRequest(GEpkCompleteConfigDto Dto)
        {
            try
            {
                logger.Info("Spouštím přidělení žádosti {0}", Dto.Ixp);
                // Fixed values passed through to HromadnePrideleni as its last two arguments.
                bool acceptDcom = true;
                bool darDoSkladu = false;

                // Načteme výchozí údaje
                if (Dto.Ixp.HasValue() == false)
                {
                    throw new GException(32000106, 32000141);
                }
                if (Dto.IxsSuAssignForward.HasValue() == false)
                {
                    throw new GException(32000107, 32000142);
                }
                if (Dto.IxsFunAssignForward.HasValue() == false)
                {
                    throw new GException(32000111, 32000144);
                }

                // Připravíme pole v požadovaném formátu
                string[] ixpIn = new string[] { Dto.Ixp };
                // Wraps the single Ixp into the array form the bulk call expects, together with
                // its last change date.
                var ixZm = CopyIxpDatZmenaStringArrayToGStringArray(ixpIn);


                Wflspid.HromadnePrideleni(ixZm, Dto.IxsSuAssignForward, Dto.IxsFunAssignForward,
                Dto.VyrizeniTxt, darDoSkladu, acceptDcom);
                logger.Info("Přidělení žádosti bylo dokončeno.");
            }
            catch (GException gex)
            {
                throw new GException(32000108, 32000124, gex);
            }
        }

        /// <summary>
        /// Requires Ixp and IxsFunAssignForward, then forwards from the current session's IxsSu,
        /// IxsFun and IxsRef to the target function.
        /// </summary>
        internal void ForwardRequest(GEpkCompleteConfigDto Dto)
        {
            try
            {
                logger.Info("Spouštím předání žádosti {0}", Dto.Ixp);
                // Načteme výchozí údaje
                if (Dto.Ixp.HasValue() == false)
                {
                    throw new GException(32000103, 32000119);
                }
                if (Dto.IxsFunAssignForward.HasValue() == false)
                {
                    throw new GException(32000104, 32000120);
                }

                // Připravíme pole v požadovaném formátu
                string[] ixpIn = new string[] { Dto.Ixp };
                var ixZm = CopyIxpDatZmenaStringArrayToGStringArray(ixpIn);

                GString ixsifMsg = new GString(12, true);
                Wflspid.HromadnePredaniWfl(
                    ixZm,
                    new GInt16(0),
                    this.SessionInfo.IxsSu,
                    this.SessionInfo.IxsFun,
                    this.SessionInfo.IxsRef,
                    GString.Null,
                    Dto.IxsFunAssignForward,
                    ixsifMsg,
                    Dto.VyrizeniTxt,
                    true,
                    false,
                    new GInt16(0)
                    );
                logger.Info("Předání žádosti bylo dokončeno.");
            }
            catch (GException ex)
            {
                // Every GException, including the validation errors above, comes out as
                // 32000105/32000121 with the original as the inner exception.
                throw new GException(32000105, 32000121, ex);
            }
        }

        /// <summary>
        /// The output has the same length as the input. A null, empty or whitespace-only entry
        /// leaves a null slot; for example, {"A", " "} yields one element followed by null.
        /// </summary>
        internal GIxpDatZmena[] CopyIxpDatZmenaStringArrayToGStringArray(string[] inputArray)
        {
            GIxpDatZmena[] outArray = new GIxpDatZmena[inputArray.Length];

            for (int i = 0; i < inputArray.Length; i++)
            {
                GString ixp = new GString(inputArray[i]);
                if (ixp.IsNullOrEmpty == false && ixp.Trim() != "")
                {
                    logger.Info("Predani/prideleni (CopyIxpDatZmenaStringArrayToGStringArray) ixp: -" + ixp + "-");
                    // Each valid Ixp costs one read of its document change date through Wflspid.
                    GDateTime datZmena = Wflspid.NactiDatZmenaDokumentu(ixp);
                    outArray[i] = new GIxpDatZmena(ixp, datZmena);
                }
            }
            return outArray;
        }

        /// <summary>
        /// Nacteni zaznamu podpisove knihy pro zadost
        /// </summary>
        internal GPodpisovaKnihaDto GetPodpisovaKnihaDtoIsl(GString Ixp, GInt32 SerCislo, GElectronicSignatureBookRequestService Service)
        {
            // Builds a read request keyed by ixp and ser_cislo against the WFLSZPS table, using
            // the Service the caller passes in.
            var request = new GServiceReadRequest<GPodpisovaKnihaDto>()
            {
                Data = new GPodpisovaKnihaDto()
                {
                    ixp = Ixp,
                    ser_cislo = SerCislo,
                }
            };
            var response = Service.Read(request, GPodpisovaKnihaTableEnum.WFLSZPS, false);
            var Row = response.Data;
            // Assumes the read returned data; Row is dereferenced here and by every caller.
            logger.Info("Provádím kontrolní načtení žádosti {0}", Row.ixp);
            return Row;
        }
    }
}
