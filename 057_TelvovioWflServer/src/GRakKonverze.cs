/*
 * Runs the server-side steps of a document conversion workflow: a two-phase change of data format,
 * storing a finished conversion in the workflow, and adding a verification clause to a PDF before
 * it is signed. Each operation has three layers. An explicit interface member calls the public
 * overload with newTransaction set to true. The public wrapper owns the context, transaction and
 * connection only when that flag is set, and it wraps foreign exceptions in GException with fixed
 * codes. A private Trans_ method holds the logic. Phase 1 leaves file GUIDs, names and flags in
 * the shared GRakZdfConfigDto and phase 2 reads them back, so phase 1 must run first on the same
 * DTO. The ref GDetailAutKonverze overloads change that object in place, so callers see the
 * identifiers, GUIDs and names filled in.
 */
using System;
using System.IO;
using Telvovio.DocConv.Common;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.GemBox.Licenser; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Application logic service. Other server code can call its public overloads with
    /// newTransaction left false. In that case the caller's context and connection are reused, and
    /// no commit, rollback or disconnect happens here.
    /// </summary>
    public class GRakKonverze : GAppLogicService<GRakZaznamKonverzeDto, GRakZdfConfigDto>, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGRakKonverze
    {
        #region ZmenaDatovehoFormatuFaze1

        /// <summary>
        /// Požadavek na převod dokumentu do nového datového formátu. Žádost lze podat v případě, že se v kontejneru
        /// nenachází požadovaná subpodoba v jiném než skartačním režimu - např. opětovný převod dokumentu v PDF/A.
        /// </summary>
        /// <param name="rq">Služba - parametry pro bis service</param>
        /// <returns>Služba - parametry pro bis service</returns>
        [GTransactionException(25300091, 25350061, typeof(GException))]
        GServiceActionResponse<GRakZdfConfigDto> IGRakKonverze.ZmenaDatovehoFormatuFaze1(GServiceActionRequest<GRakZdfConfigDto> rq)
        {
            // Interface entry point: it always opens its own unit of work by passing
            // newTransaction as true.
            return ZmenaDatovehoFormatuFaze1(rq, true);
        }


        /// <summary>
        /// Transaction wrapper for phase 1. With newTransaction true it reinitialises the server
        /// context, runs the logic, commits on success, rolls back on any exception and
        /// conditionally disconnects in finally. With false it only runs the logic and maps
        /// exceptions.
        /// </summary>
        [GTransactionException(25300091, 25350061, typeof(GException))]
        public GServiceActionResponse<GRakZdfConfigDto> ZmenaDatovehoFormatuFaze1(GServiceActionRequest<GRakZdfConfigDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GServiceActionResponse<GRakZdfConfigDto> __rs = Trans_Commit_ZmenaDatovehoFormatuFaze1(rq);

                // Commit is reached only if the logic returned without throwing; any exception
                // goes to a catch block, which rolls back instead.
                if (newTransaction)
                    Commit();

                return __rs;
            }
            #region *** CATCH ***
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                // A bare throw keeps the stack trace and the error codes of a GException raised
                // deeper down.
                throw;
            }
            catch (Exception __e)
            {
                if (newTransaction)
                    Rollback();

                // Any other exception, for example a FormatException from Base64 decoding, is
                // wrapped with codes 25300091 and 25350061 and kept as the inner exception.
                throw new GException(25300091, 25350061, __e);
            }
            #endregion
            #region *** FINALLY ***
            finally
            {
                // Runs on success and on failure, after Commit or Rollback, so the connection is
                // released in both cases when this call owned it.
                if (newTransaction)
                    CondDbDisconnect();
            }
            #endregion
        }


        /// <summary>
        /// Phase 1 logic. It asks GDetRakspid for the converted file and, if any, a separate
        /// clause. It stores whichever must be signed in the file service and records in rq.Data
        /// everything phase 2 needs. The response wraps the same rq.Data instance that was changed.
        /// </summary>
        [GTransactionException(25300091, 25350061, typeof(GException))]
        private GServiceActionResponse<GRakZdfConfigDto> Trans_Commit_ZmenaDatovehoFormatuFaze1(GServiceActionRequest<GRakZdfConfigDto> rq)
        {
            Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze1] ZmenaDatovehoFormatuFaze1 - ISL - START");

            #region GDetRakspid.ZmenaDatovehoFormatuFaze1(...) - variables

            bool _gsp_LocalParameterVysledek;
            string _gsp_LocalParameterVystupniSoubor;
            string _gsp_LocalParameterKonverzeVstupnihoSouboru;
            string _gsp_LocalParameterDolozkaVystupnihoSouboru;
            GWflhkonDto _gsp_LocalParameterWflhkonDto;
            string _gsp_LocalParameterChyba;

            #endregion

            // Inputs are the container, document and request identifiers, the PDF/A insert GUID
            // and the storage identifier. Out values are the output file name, the converted file
            // and the clause as Base64 text, the workflow header DTO and an error text. The
            // returned flag is copied into vysledek at the end, and the code in between does not
            // branch on it.
            _gsp_LocalParameterVysledek = new GDetRakspid().ZmenaDatovehoFormatuFaze1(
                rq.Data.Ixp,
                rq.Data.Ixb,
                rq.Data.IxpRak,
                rq.Data.InsertPdfaGUID,
                out _gsp_LocalParameterVystupniSoubor,
                out _gsp_LocalParameterKonverzeVstupnihoSouboru,
                out _gsp_LocalParameterDolozkaVystupnihoSouboru,
                out _gsp_LocalParameterWflhkonDto,
                out _gsp_LocalParameterChyba,
                rq.Data.IxsUlo,
                false);

            #region GDetRakspid.ZmenaDatovehoFormatuFaze1(...) - copy output parameters to service

            rq.Data.nazevVystupnihoSouboru = _gsp_LocalParameterVystupniSoubor;
            rq.Data.konverzeVstupnihoSouboru = _gsp_LocalParameterKonverzeVstupnihoSouboru;

            GFileInfoDto fileInfo = new GFileInfoDto();
            // With no separate clause, the converted file itself is stored for signing under the
            // output file name. Otherwise the clause is stored as its own file, and
            // DolozkaJakoPriloha is set so that phase 2 takes the other path.
            if (_gsp_LocalParameterDolozkaVystupnihoSouboru.IsNullOrEmpty())
            {
                rq.Data.vystupniSoubor = _gsp_LocalParameterKonverzeVstupnihoSouboru;

                fileInfo.filename = rq.Data.nazevVystupnihoSouboru;

                // The Base64 text is decoded to bytes before upload. Null or malformed text makes
                // Convert.FromBase64String throw. The GUID returned by PutFile is what phase 2
                // reads back through FileBeforeSignGUID.
                using (Stream fileContentStream = GIOSupport.BytesToStream(Convert.FromBase64String(rq.Data.konverzeVstupnihoSouboru)))
                {
                    rq.Data.FileBeforeSignGUID = GFileService.PutFile(fileContentStream, fileInfo);
                    fileContentStream.Close();
                }
            }
            else
            {
                rq.Data.DolozkaJakoPriloha = true;
                rq.Data.dolozkaVystupnihoSouboru = _gsp_LocalParameterDolozkaVystupnihoSouboru;
                // Builds the clause name from the output file name without its extension. For
                // example, output "smlouva.docx" gives "Ověřovací doložka souboru smlouva.pdf".
                // Path.GetFileNameWithoutExtension also drops any directory part.
                rq.Data.NazevSouboruSamostatneDolozky = "Ověřovací doložka souboru " + Path.GetFileNameWithoutExtension(_gsp_LocalParameterVystupniSoubor) + ".pdf";
                fileInfo.filename = rq.Data.NazevSouboruSamostatneDolozky;

                using (Stream fileContentStream = GIOSupport.BytesToStream(Convert.FromBase64String(rq.Data.dolozkaVystupnihoSouboru)))
                {
                    // Phase 2 reloads the clause through this GUID rather than using
                    // dolozkaVystupnihoSouboru directly.
                    rq.Data.FileDolozkaBeforeSignGUID = GFileService.PutFile(fileContentStream, fileInfo);
                    fileContentStream.Close();
                }

                // Only in the separate-clause case is the output extension set to ".png". In the
                // other case PriponaVystupnihoSouboru keeps the value the caller sent.
                rq.Data.PriponaVystupnihoSouboru = ".png";
            }

            // The remaining out values are copied last. The error text and the result flag reach
            // the caller inside the DTO, not as an exception.
            rq.Data.wflhkonDto = _gsp_LocalParameterWflhkonDto;
            rq.Data.vysledek = _gsp_LocalParameterVysledek;
            rq.Data.chyba = _gsp_LocalParameterChyba;
            #endregion

            Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze1] ZmenaDatovehoFormatuFaze1 - ISL - END");

            return new GServiceActionResponse<GRakZdfConfigDto>(rq.Data);
        }

        #endregion

        #region ZmenaDatovehoFormatuFaze2

        /// <summary>
        /// Požadavek na převod dokumentu do nového datového formátu. Žádost lze podat v případě, že se v kontejneru
        /// nenachází požadovaná subpodoba v jiném než skartačním režimu - např. opětovný převod dokumentu v PDF/A.
        /// </summary>
        /// <param name="rq">Služba - parametry pro bis service</param>
        /// <returns>Služba - parametry pro bis service</returns>
        [GTransactionException(25300092, 25350062, typeof(GException))]
        GServiceActionResponse<GRakZdfConfigDto> IGRakKonverze.ZmenaDatovehoFormatuFaze2(GServiceActionRequest<GRakZdfConfigDto> rq)
        {
            // Interface entry point for phase 2, run in its own transaction.
            return ZmenaDatovehoFormatuFaze2(rq, true);
        }


        /// <summary>
        /// Same wrapper pattern as phase 1, with codes 25300092 and 25350062 for wrapped foreign
        /// exceptions.
        /// </summary>
        [GTransactionException(25300092, 25350062, typeof(GException))]
        public GServiceActionResponse<GRakZdfConfigDto> ZmenaDatovehoFormatuFaze2(GServiceActionRequest<GRakZdfConfigDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GServiceActionResponse<GRakZdfConfigDto> __rs = Trans_Commit_ZmenaDatovehoFormatuFaze2(rq);

                if (newTransaction)
                    Commit();

                return __rs;
            }
            #region *** CATCH ***
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception __e)
            {
                if (newTransaction)
                    Rollback();

                throw new GException(25300092, 25350062, __e);
            }
            #endregion
            #region *** FINALLY ***
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            #endregion
        }


        /// <summary>
        /// Phase 2 logic. It rebuilds the Base64 content from what phase 1 left in rq.Data and in
        /// the file service. It passes that content, with the signing certificate thumbprint, to
        /// GDetRakspid and stores the result flag and error text back into rq.Data.
        /// </summary>
        [GTransactionException(25300092, 25350062, typeof(GException))]
        private GServiceActionResponse<GRakZdfConfigDto> Trans_Commit_ZmenaDatovehoFormatuFaze2(GServiceActionRequest<GRakZdfConfigDto> rq)
        {
            Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze2] ZmenaDatovehoFormatuFaze2 - ISL - START");

            #region GDetRakspid.ZmenaDatovehoFormatuFaze2(...) - variables

            bool _gsp_LocalParameterVysledek;
            string _gsp_LocalParameterChyba;

            #endregion


            #region GDetRakspid.ZmenaDatovehoFormatuFaze2(...) - input parameter from service

            // Picks the source by the flag that phase 1 set. With a separate clause, the converted
            // file is taken as Base64 from the DTO and the clause is reloaded from
            // FileDolozkaBeforeSignGUID. Otherwise the converted file is reloaded from
            // FileBeforeSignGUID. Both GUIDs are set only by phase 1.
            if (rq.Data.DolozkaJakoPriloha)
            {
                rq.Data.podepsanyVystupniSoubor = rq.Data.konverzeVstupnihoSouboru;
                // The stored stream is read fully into bytes and re-encoded as Base64, the same
                // encoding that phase 1 decoded before upload.
                rq.Data.dolozkaVystupnihoSouboru = Convert.ToBase64String(GIOSupport.StreamToBytes(GFileService.GetFile(rq.Data.FileDolozkaBeforeSignGUID)));
            }
            else
                rq.Data.podepsanyVystupniSoubor = Convert.ToBase64String(GIOSupport.StreamToBytes(GFileService.GetFile(rq.Data.FileBeforeSignGUID)));

            #endregion

            // The name, content, clause flag, clause name and content, and the workflow header DTO
            // all come from phase 1. The thumbprint is the only new input, so the caller must set
            // it in rq.Data before this call.
            _gsp_LocalParameterVysledek = CreateServer<GDetRakspid>().ZmenaDatovehoFormatuFaze2(
                rq.Data.Ixp,
                rq.Data.Ixb,
                rq.Data.IxpRak,
                rq.Data.nazevVystupnihoSouboru,
                rq.Data.podepsanyVystupniSoubor,
                rq.Data.DolozkaJakoPriloha,
                rq.Data.NazevSouboruSamostatneDolozky,
                rq.Data.dolozkaVystupnihoSouboru,
                rq.Data.wflhkonDto,
                rq.Data.thumbprint,
                out _gsp_LocalParameterChyba,
                false);

            #region GDetRakspid.ZmenaDatovehoFormatuFaze2(...) - copy output parameters to service

            // Only the result flag and the error text change here; every other field of rq.Data is
            // returned as received.
            rq.Data.vysledek = _gsp_LocalParameterVysledek;
            rq.Data.chyba = _gsp_LocalParameterChyba;

            #endregion

            Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze2] ZmenaDatovehoFormatuFaze2 - ISL - END");

            return new GServiceActionResponse<GRakZdfConfigDto>(rq.Data);
        }

        #endregion

        #region UlozeniVysledkuKonverze

        [GTransactionException(25300107, 25350076, typeof(GException))]
        GServiceActionResponse<GDetailAutKonverzeDto> IGRakKonverze.UlozeniVysledkuKonverze(GServiceActionRequest<GDetailAutKonverzeDto> rq)
        {
            return UlozeniVysledkuKonverze(rq, true);
        }


        /// <summary>
        /// Wrapper for the DTO overload, with codes 25300107 and 25350076 for wrapped foreign
        /// exceptions.
        /// </summary>
        [GTransactionException(25300107, 25350076, typeof(GException))]
        public GServiceActionResponse<GDetailAutKonverzeDto> UlozeniVysledkuKonverze(GServiceActionRequest<GDetailAutKonverzeDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GServiceActionResponse<GDetailAutKonverzeDto> __rs = Trans_Commit_UlozeniVysledkuKonverze(rq);

                if (newTransaction)
                    Commit();

                return __rs;
            }
            #region *** CATCH ***
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception __e)
            {
                if (newTransaction)
                    Rollback();

                throw new GException(25300107, 25350076, __e);
            }
            #endregion
            #region *** FINALLY ***
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            #endregion
        }


        [GTransactionException(25300107, 25350076, typeof(GException))]
        private GServiceActionResponse<GDetailAutKonverzeDto> Trans_Commit_UlozeniVysledkuKonverze(GServiceActionRequest<GDetailAutKonverzeDto> rq)
        {
            // Returns the request data unchanged; this overload does nothing beyond the
            // transaction handling of its wrapper.
            return new GServiceActionResponse<GDetailAutKonverzeDto>(rq.Data);
        }

        #endregion

        #region UlozeniVysledkuKonverze

        [GTransactionException(25300106, 25350076, typeof(GException))]
        void IGRakKonverze.UlozeniVysledkuKonverze(ref GDetailAutKonverze detailAutKonverze, GString ixpVstup, string pdfFileName, byte[] pdfFileBytes, string certThumbPrint)
        {
            // Entry point for the ref overload; the updated detailAutKonverze flows back to the
            // interface caller through ref.
            UlozeniVysledkuKonverze(ref detailAutKonverze, ixpVstup, pdfFileName, pdfFileBytes, certThumbPrint, true);
        }

        /// <summary>
        /// Wrapper for storing a conversion result, with codes 25300106 and 25350076. There is no
        /// return value; every result is written into detailAutKonverze.
        /// </summary>
        [GTransactionException(25300106, 25350076, typeof(GException))]
        public void UlozeniVysledkuKonverze(ref GDetailAutKonverze detailAutKonverze, GString ixpVstup, string pdfFileName, byte[] pdfFileBytes, string certThumbPrint, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Trans_Commit_UlozeniVysledkuKonverze(ref detailAutKonverze, ixpVstup, pdfFileName, pdfFileBytes, certThumbPrint);

                if (newTransaction)
                    Commit();


            }
            #region *** CATCH ***
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception __e)
            {
                if (newTransaction)
                    Rollback();

                throw new GException(25300106, 25350076, __e);
            }
            #endregion
            #region *** FINALLY ***
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            #endregion
        }


        /// <summary>
        /// Uložení výsledku 2. fáze do workflow
        /// </summary>
        [GTransactionException(25300106, 25350076, typeof(GException))]
        private void Trans_Commit_UlozeniVysledkuKonverze(
            ref GDetailAutKonverze detailAutKonverze,
            GString ixpVstup,
            string pdfFileName,
            byte[] pdfFileBytes,
            string certThumbPrint)
        {
            // Stores the result of phase 2 in the workflow. It optionally activates the clause
            // through the KZMU API and decides whether an input record and an output record are
            // created. It inserts the PDF as an electronic attachment or image, or creates an
            // analog attachment. It then records the conversion through PorizeniAutKonverze and
            // may raise an event. Both flags start false and stay false when the conversion
            // belongs to a delivery receipt.
            bool _zalozitSouborNaIS = false;
            bool _zalozitVystup = false;

            Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] UlozeniVysledkuKonverze - START");

            #region UlozeniVysledkuKonverze - Code

            Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] Volání Evidence doložky");

            // The parameter "rak_rad_inssl" counts as on only for the exact text "1". A missing
            // value defaults to "0", and any other text means off.
            bool rakRadInssl = Configuration.GetDatabaseParameter("rak_rad_inssl", "0") == "1";
            // True when the conversion carries a request identifier ixp_rak. The same flag later
            // triggers the completion event at the end of the method.
            bool rakRadIssl = !detailAutKonverze.DetailAutKonverze.ixp_rak.IsNullOrEmpty;
            #region Doložka

            GRakDolozka dolozka = CreateServer<GRakDolozka>();

            // Falls back to the given file name only when no name is set, so a name already on the
            // object wins. The later titles are built from NazevPDFSouboru, not from pdfFileName.
            if (detailAutKonverze.NazevPDFSouboru.IsNullOrEmpty())
                detailAutKonverze.NazevPDFSouboru = pdfFileName;

            // Clause activation applies only to types 10 and 20 and only with a KZMU login. The
            // PDF bytes are placed on the object before the call. AktivaceDolozkyKZMUAPIAut
            // receives detailAutKonverze by ref, so everything after it works on whatever object
            // that call leaves there.
            if (detailAutKonverze.DetailAutKonverze.typ_ak == 10 || detailAutKonverze.DetailAutKonverze.typ_ak == 20)
            {
                if (detailAutKonverze.WSKZMULogin != null)
                {
                    detailAutKonverze.FileDataFinalVystupSDolozkouPodpisPecetATSA = pdfFileBytes;

                    dolozka.AktivaceDolozkyKZMUAPIAut(ref detailAutKonverze, false);
                }

                if (detailAutKonverze.WSKZMULogin == null)
                    Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] GRakDolozka - Trans_Commit_UlozeniVysledkuKonverze - TEST DOLOZKY TEST 1");
            }

            #endregion

            // A null s_dorucenka, or any value other than 1, takes this branch. For value 1 both
            // flags stay false, no PIDs are generated and no file is inserted below.
            if (detailAutKonverze.DetailAutKonverze.s_dorucenka.IsNull || (detailAutKonverze.DetailAutKonverze.s_dorucenka != 1))
            {
                // Pouze pokud konverze není objektem doručenky.

                if (ApplicationInfo.Faze.Value == "GSARAK01" || ApplicationInfo.Faze.Value == "GWARAK05")
                {
                    // In phases GSARAK01 and GWARAK05, records are created only when the database
                    // parameter is on or a request identifier exists, and the two flags are always
                    // equal. In every other phase both are set.
                    _zalozitSouborNaIS = (rakRadInssl || rakRadIssl);
                    _zalozitVystup = _zalozitSouborNaIS;
                }
                else
                {
                    _zalozitVystup = true;
                    _zalozitSouborNaIS = true;
                }

                if (_zalozitSouborNaIS)
                {
                    // A given ixpVstup is reused; when it is null or empty a new PID is generated.
                    // For example, an empty ixpVstup in phase GWARAK05 with ixp_rak set produces a
                    // fresh IxpVstup.
                    if (ixpVstup.IsNullOrEmpty)
                    {
                        detailAutKonverze.IxpVstup = CreateServer<GWflsixp>().GeneratePid();
                    }
                    else
                    {
                        detailAutKonverze.IxpVstup = ixpVstup;
                    }
                }
                if (_zalozitVystup)
                {
                    // A new output PID is generated only when the output is not connected to the
                    // input and none is assigned yet, so an IxpVystup already on the object is
                    // kept.
                    if (!detailAutKonverze.NapojitVystupNaVstup && detailAutKonverze.IxpVystup.IsNullOrEmpty)
                        detailAutKonverze.IxpVystup = CreateServer<GWflsixp>().GeneratePid();
                }
            }

            // Reconnects when the database is not connected, so the work below runs on a live
            // connection. This happens even when the wrapper was called with newTransaction false.
            if (!Database.Connected)
            {
                ReinitServerContext();
            }

            Log.Debug("PorizeniAutKonverze:PorizeniAutKonverze - Zakládat vstup = {0}", _zalozitSouborNaIS);
            Log.Debug("PorizeniAutKonverze:PorizeniAutKonverze - PID vstupu ze souboru = {0}", ixpVstup.IsNullOrEmpty ? "---" : ixpVstup.Value);
            Log.Debug("PorizeniAutKonverze", "PorizeniAutKonverze - PID vstupu= " + (detailAutKonverze.IxpVstup.IsNullOrEmpty ? "---" : detailAutKonverze.IxpVstup.Value));
            Log.Debug("PorizeniAutKonverze", "PorizeniAutKonverze - Zakládat výstup = " + _zalozitVystup.ToString());
            Log.Debug("PorizeniAutKonverze", "PorizeniAutKonverze - PID výstupu= " + (detailAutKonverze.IxpVystup.IsNullOrEmpty ? "---" : detailAutKonverze.IxpVystup.Value));

            bool porizeniAkBezPrilohy = true;
            // Separate-output case: PorizeniAutKonverze runs before the insertions, which for
            // types 10 and 30 then write into IxpVystup. Clearing porizeniAkBezPrilohy skips the
            // second call further down, so PorizeniAutKonverze runs exactly once in every call
            // that completes.
            if (!detailAutKonverze.NapojitVystupNaVstup & _zalozitVystup)
            {
                Log.Debug("PorizeniAutKonverze", "PorizeniAutKonverze volání AL - v případě, že je požadováno napojení na vstup.");
                CreateServer<GDetRakspid>().PorizeniAutKonverze(ref detailAutKonverze, _zalozitSouborNaIS, ixpVstup, _zalozitVystup, false);
                porizeniAkBezPrilohy = false;
            }

            if (_zalozitVystup)
            {
                // Types 10 and 30 receive the PDF as an electronic document. It becomes an
                // attachment of the input container when SPriloha and the connection to the input
                // are both set; otherwise it becomes the electronic image.
                if (detailAutKonverze.DetailAutKonverze.typ_ak == 10 || detailAutKonverze.DetailAutKonverze.typ_ak == 30)
                {
                    #region Vložení el. přílohy

                    if (detailAutKonverze.SPriloha && detailAutKonverze.NapojitVystupNaVstup == true)
                    {
                        // Prefix for the description. For example, type 10 with PorCisloPrilohy 3
                        // gives "Autorizovaná konverze přílohy: 3.".
                        string popisPrilohy = "";
                        if (detailAutKonverze.DetailAutKonverze.typ_ak == 10)
                            popisPrilohy = "Autorizovaná konverze přílohy: ";
                        else if (detailAutKonverze.DetailAutKonverze.typ_ak == 30)
                            popisPrilohy = "Převod do digitální podoby přílohy: ";

                        // With "gin_rad_aklpri" equal to "1", the attachment is linked through its
                        // order number PorCisloPrilohy, and the scanned document identifier goes
                        // into IxbPuv only when present. Otherwise the scan identifier is passed
                        // straight to GFileInsertConfig, and title, description and PrizRo are
                        // set.
                        if (Configuration.GetDatabaseParameter("gin_rad_aklpri", "0") == "1")
                        {
                            // -- vložení el. přílohy
                            GFileInsertConfig fileConfig = new GFileInsertConfig(
                                    detailAutKonverze.IxpVstup,
                                    GString.Null,
                                    TypElpEpxEnum.Priloha,
                                    pdfFileName,
                                    pdfFileBytes);
                            //vazba na pisemnost v rámci konvertovaného kontejneru
                            fileConfig.PorCisloPrilohy = detailAutKonverze.PorCisloPrilohy;
                            if (!detailAutKonverze.IxbVstupPrilohyScan.IsNullOrEmpty)
                                fileConfig.IxbPuv = detailAutKonverze.IxbVstupPrilohyScan;

                            fileConfig.SignVerifyConfig = new GWflSignVerifyConfig(detailAutKonverze.IxpVstup, GString.Null);
                            {   // !!newTransaction=false
                                Log.Debug("PorizeniAutKonverze", "Vložení el. přílohy - volání AL");
                                GWflEle _GWflEle = CreateServer<GWflEle>();
                                // VlozEDokument fills IxbNew and IxsUloNew on the config, so those
                                // values must be read after the call; false keeps the insert in
                                // the current transaction.
                                _GWflEle.VlozEDokument(fileConfig, false);
                                detailAutKonverze.IxbVystup = fileConfig.IxbNew;
                                detailAutKonverze.IxsUloVystup = fileConfig.IxsUloNew; ;

                                Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] Nastavení příznaků elektronické přílohy.");
                                // Flags are set on the new document right after insertion and
                                // stamped with the server time; every insertion branch makes the
                                // same call.
                                _GWflEle.NastavPriznaky(detailAutKonverze.IxpVstup, fileConfig.IxbNew, -1, 1, 1, GetServerDateTime(), 1, false);

                            }
                        }
                        else
                        {
                            // -- vložení el. přílohy
                            GFileInsertConfig fileConfig = new GFileInsertConfig(
                                    detailAutKonverze.IxpVstup,
                                    detailAutKonverze.IxbVstupPrilohyScan,
                                    TypElpEpxEnum.Priloha,
                                    pdfFileName,
                                    pdfFileBytes);
                            {
                                // The title is the stored PDF name without extension, so
                                // "vystup.pdf" gives "vystup"; PrizRo is set to 2.
                                fileConfig.Titulek = Path.GetFileNameWithoutExtension(detailAutKonverze.NazevPDFSouboru);
                                fileConfig.Popis = popisPrilohy + detailAutKonverze.PorCisloPrilohy + ".";
                                fileConfig.PrizRo = new GInt16(2);
                            }

                            fileConfig.SignVerifyConfig = new GWflSignVerifyConfig(detailAutKonverze.IxpVstup, GString.Null);
                            {   // !!newTransaction=false
                                Log.Debug("PorizeniAutKonverze", "Vložení el. přílohy - volání AL");
                                GWflEle _GWflEle = CreateServer<GWflEle>();
                                _GWflEle.VlozEDokument(fileConfig, false);
                                detailAutKonverze.IxbVystup = fileConfig.IxbNew;
                                detailAutKonverze.IxsUloVystup = fileConfig.IxsUloNew; ;

                                Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] Nastavení příznaků elektronické přílohy.");
                                _GWflEle.NastavPriznaky(detailAutKonverze.IxpVstup, fileConfig.IxbNew, -1, 1, 1, GetServerDateTime(), 1, false);
                            }
                        }
                    }

                    #endregion

                    #region Vložení el. obrazu

                    else
                    {
                        // Image target: the input container when the output is connected to it,
                        // otherwise the separate output container prepared earlier.
                        GString ixpKamPriloha;
                        if (detailAutKonverze.NapojitVystupNaVstup)
                            ixpKamPriloha = detailAutKonverze.IxpVstup;
                        else
                            ixpKamPriloha = detailAutKonverze.IxpVystup;

                        string popisPrilohy = "";
                        if (detailAutKonverze.DetailAutKonverze.typ_ak == 10)
                            popisPrilohy = "Autorizovaná konverze";
                        else if (detailAutKonverze.DetailAutKonverze.typ_ak == 30)
                            popisPrilohy = "Převod do digitální podoby";

                        Log.Debug("PorizeniAutKonverze:Vložení el. obrazu - volání AL");
                        // Looks up an existing document identifier in the target container,
                        // passing 0 and no new transaction. The result becomes the second argument
                        // of the insert config.
                        GString ix_original = CreateServer<GWflElObraz>()
                            .GetIxbPisemnosti(ixpKamPriloha, 0, false);
                        GFileInsertConfig fileConfig = new GFileInsertConfig(
                                ixpKamPriloha,
                                ix_original,
                                TypElpEpxEnum.Obraz,
                                pdfFileName,
                                pdfFileBytes);
                        {
                            fileConfig.Titulek = Path.GetFileNameWithoutExtension(detailAutKonverze.NazevPDFSouboru);
                            fileConfig.Popis = popisPrilohy;
                            fileConfig.PrizRo = new GInt16(2);
                        }

                        fileConfig.SignVerifyConfig = new GWflSignVerifyConfig(ixpKamPriloha, GString.Null);
                        {   // !!newTransaction=false
                            GWflEle _GWflEle = CreateServer<GWflEle>();
                            _GWflEle.VlozEDokument(fileConfig, false);

                            detailAutKonverze.IxbVystup = fileConfig.IxbNew;
                            detailAutKonverze.IxsUloVystup = fileConfig.IxsUloNew; ;

                            Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] Nastavení příznaků elektronického obrazu.");
                            _GWflEle.NastavPriznaky(ixpKamPriloha, fileConfig.IxbNew, -1, 1, 1, GetServerDateTime(), 1, false);
                        }
                    }

                    #endregion
                }
            }

            // Types 20 and 40 get no electronic insert. A new attachment record is created on the
            // input container only when SPriloha and the connection to the input are both set; its
            // title and description are built as for the electronic attachment.
            if (_zalozitVystup && (detailAutKonverze.DetailAutKonverze.typ_ak == 20 || detailAutKonverze.DetailAutKonverze.typ_ak == 40))
            {
                #region Vložení přílohy v analogové podobě

                if (detailAutKonverze.SPriloha && detailAutKonverze.NapojitVystupNaVstup)
                {
                    string popisPrilohy = "";
                    if (detailAutKonverze.DetailAutKonverze.typ_ak == 20)
                        popisPrilohy = "Autorizovaná konverze přílohy: ";
                    else if (detailAutKonverze.DetailAutKonverze.typ_ak == 40)
                        popisPrilohy = "Převod do analogové podoby přílohy: ";

                    {   // !!newTransaction=false
                        Log.Debug("PorizeniAutKonverze:Nová příloha - volání AL");
                        CreateServer<GWflspri>().NovaPriloha(
                            detailAutKonverze.IxpVstup,
                            Path.GetFileNameWithoutExtension(detailAutKonverze.NazevPDFSouboru),
                            popisPrilohy + detailAutKonverze.PorCisloPrilohy + ".",
                            1,
                            false);
                    }
                }

                #endregion
            }
            #region TEST

            // Only logs when types 10 or 20 run without a KZMU login, the same case that skipped
            // clause activation above.
            if (detailAutKonverze.DetailAutKonverze.typ_ak == 10 || detailAutKonverze.DetailAutKonverze.typ_ak == 20)
            {
                if (detailAutKonverze.WSKZMULogin == null)
                    Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] GRakDolozka - Trans_Commit_UlozeniVysledkuKonverze - TEST DOLOZKY TEST 2");
            }
            #endregion
            #endregion

            // Connected-output or no-output case. PorizeniAutKonverze runs after the insertions,
            // so IxbVystup and IxsUloVystup set by them are already on the object. It also runs
            // for delivery receipts, with both flags false.
            if (porizeniAkBezPrilohy)
            {
                Log.Debug("PorizeniAutKonverze:PorizeniAutKonverze volání AL - v případě, že je požadováno napojení na vstup.");
                // Při napojení na výstup se pouze uloží vazby na eevi
                CreateServer<GDetRakspid>().PorizeniAutKonverze(ref detailAutKonverze, _zalozitSouborNaIS, ixpVstup, _zalozitVystup, false);
            }

            if (rakRadIssl)
            {
                // Event parameters take the form ixp_rak=<value>;, built from the request
                // identifier.
                string parametry = "ixp_rak=" + detailAutKonverze.DetailAutKonverze.ixp_rak + ";";

                Log.Debug("Založení události Vyřízení žádosti o autorizovanou konverzi, převod nebo změnu datového formátu do ZUDu - EventParameters:{0}", parametry);
                GSharedLogic sl = new GSharedLogic();
                // Raises "rak_uda_vyrizad" only when a request identifier exists, after all
                // records above are written.
                sl.RaiseEvent("rak_uda_vyrizad", parametry, false);
            }

            Log.Debug("[Trans_Commit_UlozeniVysledkuKonverze] UlozeniVysledkuKonverze - END");
        }

        #endregion

        #region AutKonDokumentKonverzeSDolozkou

        [GTransactionException(25300121, 25350076, typeof(GException))]
        void IGRakKonverze.AutKonDokumentKonverzeSDolozkou(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login)
        {
            AutKonDokumentKonverzeSDolozkou(ref detailAutKonverze, login, true);
        }

        /// <summary>
        /// Wrapper for adding a KZMU clause, with codes 25300121 and 25350076. With newTransaction
        /// true it reinitialises the context and disconnects in finally; it calls neither Commit
        /// nor Rollback.
        /// </summary>
        [GTransactionException(25300121, 25350076, typeof(GException))]
        public void AutKonDokumentKonverzeSDolozkou(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Trans_AutKonDokumentKonverzeSDolozkou(ref detailAutKonverze, login);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(25300121, 25350076, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Gets a draft clause as a PDF from the KZMU API and attaches it to the document that is
        /// to be signed. When that document lives in the file service, the result is stored there
        /// under a new GUID.
        /// </summary>
        [GTransactionException(25300121, 25350076, typeof(GException))]
        private void Trans_AutKonDokumentKonverzeSDolozkou(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login)
        {
            #region 1- Vygenerovani doložky

            Log.Debug("[Trans_AutKonDokumentKonverzeSDolozkou] AutKonDokumentKonverzeSDolozkou - START");

            // The draft call fills DolozkaPDFFileBytes on detailAutKonverze, which the next lines
            // write to a temporary PDF.
            CreateServer<GCzechPOINTKZMUAPI>().AutKonVygenerovaniDraftuDolozky(
                ref detailAutKonverze,
                login,
                false);
            //Doložka je ve formatu PDF
            string tempDolozkyFile = GTempFiles.CreateTempFile(
                GTempFiles.GetTempDirectory(),
                "pdf");
            Log.Debug("Uložení doložky do dočasného souboru: {0}", tempDolozkyFile);
            GIOSupport.BytesToFile(detailAutKonverze.DolozkaPDFFileBytes, tempDolozkyFile);

            #region Uložení soboru FileBeforeSignGUID

            // Source order: Base64 content in FileDataVstup first, then the file service GUID,
            // then an existing temporary path that is used in place. If none of them is set, the
            // path stays empty and is passed on as it is.
            string soubor_k_podepsani_s_dolozkou = "";

            if (!detailAutKonverze.FileDataVstup.IsNullOrEmpty())
            {
                //Uložení datoveho souboru na tempDir - při 30 se jedná o předokontejner nultého PDF
                //A je potřeba nad ním doplnit doložku.

                byte[] dolozkaBytes = Convert.FromBase64String(detailAutKonverze.FileDataVstup);
                soubor_k_podepsani_s_dolozkou = GTempFiles.CreateTempFile();
                GIOSupport.BytesToFile(dolozkaBytes, soubor_k_podepsani_s_dolozkou);
            }
            else if (!detailAutKonverze.FileBeforeSignGUID.IsNullOrEmpty())
            {
                // A je potřeba nad ním doplnit doložku.
                soubor_k_podepsani_s_dolozkou = GTempFiles.CreateTempFile(null, ".pdf");
                GIOSupport.StreamToFile(GFileService.GetFile(detailAutKonverze.FileBeforeSignGUID), soubor_k_podepsani_s_dolozkou);
            }
            else if (!detailAutKonverze.FullPathTMPFileNameOutput.IsNullOrEmpty())
            {
                soubor_k_podepsani_s_dolozkou = detailAutKonverze.FullPathTMPFileNameOutput;
            }

            #endregion

            // The clause file is attached to the source at its path. The code afterwards reads
            // back from that same path.
            CreateServer<GRakDolozka>().PrilozPdfDolozkuKPdfSouboru(
                soubor_k_podepsani_s_dolozkou,
                tempDolozkyFile,
                TypAutorizovaneKonverzeEnum.KonverzeDoDZ,
                false);

            // Only the clause temp file is removed here, after the attach call has used it.
            File.Delete(tempDolozkyFile);

            Log.Debug("[Trans_AutKonDokumentKonverzeSDolozkou] Uložení do registrovaného TMP souboru.");
            // Write-back happens only when FileBeforeSignGUID is set. It stores the file chosen as
            // source, even when that came from FileDataVstup. The new GUID replaces the old one on
            // the object, so later steps read the version with the clause.
            if (!detailAutKonverze.FileBeforeSignGUID.IsNullOrEmpty())
            {
                using (Stream data = GIOSupport.FileToStream(soubor_k_podepsani_s_dolozkou))
                {
                    GFileInfoDto fileInfo = new GFileInfoDto();
                    fileInfo.filename = detailAutKonverze.NazevPDFSouboru;
                    detailAutKonverze.FileBeforeSignGUID = GFileService.PutFile(data, fileInfo);
                    data.Close();
                }
            }

            Log.Debug("[Trans_AutKonDokumentKonverzeSDolozkou] AutKonDokumentKonverzeSDolozkou - END");

            #endregion
        }

        #endregion

        #region PrevodDokumentuDoDigPodobySDolozkou

        [GTransactionException(25300139, 25350092, typeof(GException))]
        void IGRakKonverze.PrevodDokumentuDoDigPodobySDolozkou(ref GDetailAutKonverze detailAutKonverze)
        {
            PrevodDokumentuDoDigPodobySDolozkou(ref detailAutKonverze, true);
        }

        /// <summary>
        /// Wrapper with codes 25300139 and 25350092. Like the KZMU clause wrapper, it handles
        /// context and disconnect but calls neither Commit nor Rollback.
        /// </summary>
        [GTransactionException(25300139, 25350092, typeof(GException))]
        public void PrevodDokumentuDoDigPodobySDolozkou(ref GDetailAutKonverze detailAutKonverze, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Trans_PrevodDokumentuDoDigPodobySDolozkou(ref detailAutKonverze);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(25300139, 25350092, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Uses the same source selection as the KZMU clause method. Here
        /// GRakDolozka.DoplnitKonverzniDolozku adds the clause from the object's data with type
        /// ZadostOPrevodDoDigitalniPodoby, and no separate clause file is written first.
        /// </summary>
        [GTransactionException(25300139, 25350092, typeof(GException))]
        private void Trans_PrevodDokumentuDoDigPodobySDolozkou(ref GDetailAutKonverze detailAutKonverze)
        {
            #region 1- Doplnění doložky

            Log.Debug("[Trans_PrevodDokumentuDoDigPodobySDolozkou] PrevodDokumentuDoDigPodobySDolozkou - START");

            string soubor_k_podepsani_s_dolozkou = "";

            if (!detailAutKonverze.FileDataVstup.IsNullOrEmpty())
            {
                //Uložení datoveho souboru na file system - při 30 se jedná o předokontejner nultého PDF
                //A je potřeba nad ním doplnit doložku.

                byte[] dolozkaBytes = Convert.FromBase64String(detailAutKonverze.FileDataVstup);
                soubor_k_podepsani_s_dolozkou = GTempFiles.CreateTempFile();
                GIOSupport.BytesToFile(dolozkaBytes, soubor_k_podepsani_s_dolozkou);
            }
            else if (!detailAutKonverze.FileBeforeSignGUID.IsNullOrEmpty())
            {
                // A je potřeba nad ním doplnit doložku.

                soubor_k_podepsani_s_dolozkou = GTempFiles.CreateTempFile(null, ".pdf");
                GIOSupport.StreamToFile(GFileService.GetFile(detailAutKonverze.FileBeforeSignGUID), soubor_k_podepsani_s_dolozkou);
            }
            else if (!detailAutKonverze.FullPathTMPFileNameOutput.IsNullOrEmpty())
            {
                soubor_k_podepsani_s_dolozkou = detailAutKonverze.FullPathTMPFileNameOutput;
            }

            CreateServer<GRakDolozka>().DoplnitKonverzniDolozku(
                detailAutKonverze,
                soubor_k_podepsani_s_dolozkou,
                TypAutorizovaneKonverzeEnum.ZadostOPrevodDoDigitalniPodoby,
                false);


            Log.Debug("[Trans_AutKonDokumentKonverzeSDolozkou] Uložení do registrovaného TMP souboru.");
            // As above, the result is put back into the file service only when the source GUID is
            // set, under the name NazevPDFSouboru, and the GUID on the object is replaced.
            if (!detailAutKonverze.FileBeforeSignGUID.IsNullOrEmpty())
            {
                using (Stream data = GIOSupport.FileToStream(soubor_k_podepsani_s_dolozkou))
                {
                    GFileInfoDto fileInfo = new GFileInfoDto();
                    fileInfo.filename = detailAutKonverze.NazevPDFSouboru;
                    detailAutKonverze.FileBeforeSignGUID = GFileService.PutFile(data, fileInfo);
                    data.Close();
                }
            }

            Log.Debug("[Trans_PrevodDokumentuDoDigPodobySDolozkou] PrevodDokumentuDoDigPodobySDolozkou - END");

            #endregion
        }
        #endregion
    }
}
