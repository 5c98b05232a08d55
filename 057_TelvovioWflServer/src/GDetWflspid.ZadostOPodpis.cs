/*
 * Stores approval-workflow requests and records their settlement through database procedure
 * wrappers, then on settlement writes signed or converted files back as new document versions. The
 * request methods share one pattern: reject an empty ixp, optionally reinitialise the server
 * context, fill the wrapper's input parameters, execute it, commit only when the method owns the
 * transaction, roll back and rewrap any failure, and disconnect in finally only when it owns the
 * transaction. Overloads without a newTransaction flag pass true, and one dispatcher picks the
 * procedure variant by database version. AddFileToConfig and ConvertFileForEpkSign fill a
 * GEpkVyrizConfig with files to sign, while FinishEpkSettlement consumes its signed files and
 * tracks each inserted version so a failure can delete those versions again.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.BusinessPlugin; // namespace declared by no part
//using Telvovio.General.DynamicFilter; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.OperationContext; // namespace declared by no part
using Telvovio.Support.Database;
//using Telvovio.Support.Database.SelectBuilder.Contract; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.Gin.Interface;
//using OrderSort = Telvovio.Wfl.Interface.OrderSort; // type declared by no part
using wsi = Telvovio.Wfl.Interface;
using System.ServiceModel;
using G = Telvovio.Wfl.Interface;
using cs = Telvovio.Support.Sign;
using csv = Telvovio.Support.SignVerify;

namespace Telvovio.Wfl.Server
{
    ///<summary>
    /// Generovaný debugovací trida.
    ///</summary>
    public partial class GDetWflspid : GWflsixp, ELDENIAServerGenerator482,
        G.IGDetWflspid
    {
        #region SchvalovaciProcesEditaceUkonu

        /// <summary>
        /// Runs the edit in its own transaction by forwarding to the version dispatcher with
        /// newTransaction set to true.
        /// </summary>
        public void SchvalovaciProcesEditaceUkonu(
            GString ixp,
            GInt32 serCislo,
            GString ixsFunKomu,
            GInt16 typPozadavku, GString typPozadavkuText,
            GInt16 schPov, GInt16 schUroven,
            GString ixsSro,
            GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita,
            GString uzo,
            GInt16 dnuPozad, GInt16 prizFikceVyrizen)
        {
            this.SchvalovaciProcesEditaceUkonu(ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, schPov, schUroven, ixsSro, datVyrizPlan, sPri, priorita, uzo, dnuPozad, prizFikceVyrizen, true);
        }

        /// <summary>
        /// Edits the request through gspg_wfl_epk_edi5, which has no parameter for
        /// prizFikceVyrizen; the dispatcher uses this variant when the database fails the version
        /// check, so that value is dropped there.
        /// </summary>
        public void SchvalovaciProcesEditaceUkonu(
            GString ixp,
            GInt32 serCislo,
            GString ixsFunKomu,
            GInt16 typPozadavku, GString typPozadavkuText,
            GInt16 schPov, GInt16 schUroven,
            GString ixsSro,
            GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita,
            GString uzo,
            GInt16 dnuPozad, bool newTransaction)    // dnuPozad: v negativnim pripade zmena poctu, v kladnem se nastavi presne
        {
            // Validation happens before any context or database work, so an empty ixp leaves
            // nothing to roll back.
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900677);

            // Only a self-owned transaction resets the server context; when newTransaction is
            // false the caller's context and open transaction are reused as they stand.
            if (newTransaction)
                ReinitServerContext();

            // Keeps at most the first 254 characters, so a 300-character text reaches the
            // procedure as its first 254 characters.
            typPozadavkuText = GString.Left(typPozadavkuText, 254);
            gspg_wfl_epk_edi5 slo5 = new gspg_wfl_epk_edi5(Database);
            try
            {
                slo5.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, ixsSro, schPov, schUroven,
                                 datVyrizPlan, sPri, priorita, uzo, dnuPozad);
                slo5.Execute();
                // Commit is left to the caller when it owns the transaction, so several calls can
                // be committed together.
                if (newTransaction)
                    Database.Commit();
            }
#pragma warning disable CA1031 // Do not catch general exception types
			catch (GFatalSplException e)
            {
                // Rollback runs on every failure whatever newTransaction is, so a caller sharing
                // the transaction also loses its earlier uncommitted work.
                Database.Rollback();
                // A fatal procedure failure is rewrapped with the procedure's o_lok_err text as
                // the inner message and the trimmed ixp as argument, keeping the caught exception
                // as the cause of that inner one.
                throw new GWflServerException(21900678, 21900027, new Exception(slo5.o_lok_err.Trimmed, e), ixp.BaseValueTrimmed);
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                // Non-fatal procedure failures become GNonFatalException carrying the user-facing
                // text taken from the procedure exception.
                throw new GNonFatalException(21900679, 23400000, new Exception(slo5.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                // Any other exception is wrapped directly, without o_lok_err, since the failure
                // need not come from the procedure.
                throw new GWflServerException(21900680, 21900027, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                // Disconnection is tied to the same flag as commit, so a caller-owned transaction
                // keeps its connection after both success and failure.
                if (newTransaction)
                    this.CondDbDisconnect();
            }
#pragma warning restore CA1031 // Do not catch general exception types
        }

        /// <summary>
        /// Chooses the procedure variant by database version: a database passing TestMinDbVersion
        /// with these arguments gets SchvalovaciProcesEditaceUkonu2 with prizFikceVyrizen,
        /// otherwise the edi5 overload runs without it.
        /// </summary>
        public void SchvalovaciProcesEditaceUkonu(
            GString ixp,
            GInt32 serCislo,
            GString ixsFunKomu,
            GInt16 typPozadavku, GString typPozadavkuText,
            GInt16 schPov, GInt16 schUroven,
            GString ixsSro,
            GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita,
            GString uzo,
            GInt16 dnuPozad, GInt16 prizFikceVyrizen, bool newTransaction)    // dnuPozad: v negativnim pripade zmena poctu, v kladnem se nastavi presne
        {
            if (ServerContext.TestMinDbVersion(DbValidVal.cDbVersion386, 5, 33))
                this.SchvalovaciProcesEditaceUkonu2(ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, schPov, schUroven, ixsSro, datVyrizPlan, sPri, priorita, uzo, dnuPozad, prizFikceVyrizen, newTransaction);
            else
                this.SchvalovaciProcesEditaceUkonu(ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, schPov, schUroven, ixsSro, datVyrizPlan, sPri, priorita, uzo, dnuPozad, newTransaction);
        }


        /// <summary>
        /// Same flow as the edi5 overload but through gspg_wfl_epk_edi6, which also receives
        /// prizFikceVyrizen.
        /// </summary>
        public void SchvalovaciProcesEditaceUkonu2(
            GString ixp,
            GInt32 serCislo,
            GString ixsFunKomu,
            GInt16 typPozadavku, GString typPozadavkuText,
            GInt16 schPov, GInt16 schUroven,
            GString ixsSro,
            GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita,
            GString uzo,
            GInt16 dnuPozad, GInt16 prizFikceVyrizen, bool newTransaction)    // dnuPozad: v negativnim pripade zmena poctu, v kladnem se nastavi presne
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900697);

            if (newTransaction)
                ReinitServerContext();

            typPozadavkuText = GString.Left(typPozadavkuText, 254);
            gspg_wfl_epk_edi6 slo6 = new gspg_wfl_epk_edi6(Database);
            try
            {
                // Parameter order must match the wrapper's SetInParams; prizFikceVyrizen is
                // appended after dnuPozad.
                slo6.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, ixsSro, schPov, schUroven,
                                 datVyrizPlan, sPri, priorita, uzo, dnuPozad, prizFikceVyrizen);
                slo6.Execute();
                if (newTransaction)
                    Database.Commit();
            }
#pragma warning disable CA1031 // Do not catch general exception types
			catch (GFatalSplException e)
            {
                Database.Rollback();
                throw new GWflServerException(21900698, 21900027, new Exception(slo6.o_lok_err.Trimmed, e), ixp.BaseValueTrimmed);
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(21900699, 23400000, new Exception(slo6.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900700, 21900027, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
#pragma warning restore CA1031 // Do not catch general exception types
        }


        /// <summary>
        /// Extends the edi6 flow with akceEpk and prizKonv through gspg_wfl_epk_edi7; the version
        /// dispatcher above does not route here.
        /// </summary>
        public void SchvalovaciProcesEditaceUkonu3(
            GString ixp,
            GInt32 serCislo,
            GString ixsFunKomu,
            GInt16 typPozadavku, GString typPozadavkuText,
            GInt16 schPov, GInt16 schUroven,
            GString ixsSro,
            GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita,
            GString uzo,
            GInt16 dnuPozad,
            GInt16 prizFikceVyrizen,
            GInt16 akceEpk,
            GInt16 prizKonv,
            bool newTransaction)    // dnuPozad: v negativnim pripade zmena poctu, v kladnem se nastavi presne
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900719);

            if (newTransaction)
                ReinitServerContext();

            typPozadavkuText = GString.Left(typPozadavkuText, 254);
            gspg_wfl_epk_edi7 slo7 = new gspg_wfl_epk_edi7(Database);
            try
            {
                // The inputs follow the edi6 order, with akceEpk and prizKonv appended at the end.
                slo7.SetInParams(
                    SessionInfo.LogPorCislo,
                    new GInt16(0),
                    ixp,
                    serCislo,
                    ixsFunKomu,
                    typPozadavku,
                    typPozadavkuText,
                    ixsSro,
                    schPov,
                    schUroven,
                    datVyrizPlan,
                    sPri,
                    priorita,
                    uzo,
                    dnuPozad,
                    prizFikceVyrizen,
                    akceEpk,
                    prizKonv
                );
                slo7.Execute();
                if (newTransaction)
                    Database.Commit();
            }
#pragma warning disable CA1031 // Do not catch general exception types
			catch (GFatalSplException e)
            {
                Database.Rollback();
                throw new GWflServerException(21900720, 21900027, new Exception(slo7.o_lok_err.Trimmed, e), ixp.BaseValueTrimmed);
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(21900721, 23400000, new Exception(slo7.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900722, 21900027, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
#pragma warning restore CA1031 // Do not catch general exception types
        }
        #endregion


        #region VlozZadostOPodpis

        /// <summary>
        /// Inserts the request in a transaction of its own.
        /// </summary>
        public void VlozZadostOPodpis(GString ixp, GInt32 serCislo)
        {
            this.VlozZadostOPodpis(ixp, serCislo, true);
        }

        /// <summary>
        /// Creates the request for ixp and serCislo through gspg_wfl_epk_ins, with the same
        /// validation, commit, rollback and disconnect rules as the edit methods.
        /// </summary>
        public void VlozZadostOPodpis(GString ixp, GInt32 serCislo, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900098);

            if (newTransaction)
                this.ReinitServerContext();

            gspg_wfl_epk_ins slo = new gspg_wfl_epk_ins(Database);
            try
            {
                slo.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, serCislo);
                slo.Execute();
                if (newTransaction)
                    Database.Commit();
            }
#pragma warning disable CA1031 // Do not catch general exception types
			catch (GFatalSplException e)
            {
                Database.Rollback();
                // Fatal and generic failures here carry a different second code than in the edit
                // methods, while the non-fatal case keeps the shared one.
                throw new GWflServerException(21900095, 21900028, new Exception(slo.o_lok_err.Trimmed, e), ixp.BaseValueTrimmed);
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(21900096, 23400000, new Exception(slo.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900097, 21900028, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
#pragma warning restore CA1031 // Do not catch general exception types
		}
        #endregion


        #region VyridZadostOPodpis

        public void VyridZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz, GInt16 zpusVyriz, GString vyrizeniTxt, GDateTime datVyriz, GString ixbVyrizEpk)
        {
            // Forwards with GInt16.Null in the position that FinishEpkSettlement fills from
            // TypPozadPodV, and with true as the final flag.
            this.VyridZadostOPodpis(ixp, serCislo, ixsFunVyriz, zpusVyriz, vyrizeniTxt, datVyriz, GInt16.Null, ixbVyrizEpk, true);
        }
        #endregion

        #region FINISH EPK_SETTLEMENT

        /// <summary>
        /// Converts document ixb to PDF and appends the result to FilesToSign, marked as converted
        /// and tagged with ixsUlo and the signing reason from GetIxsDpoForIxb.
        /// </summary>
        private void ConvertFileForEpkSign(GString ixb, GString ixsUlo, ref GEpkVyrizConfig config)
        {
            // KeepConvertedFile with SaveConvertedFile false leaves the result either as in-memory
            // Content or as a file at FilePath, which the two branches below handle.
            var result = new GFileConversion().Convert(new wsi.GFileConversionConfig(ixb, ".pdf") { KeepConvertedFile = true, SaveConvertedFile = false });

            if (result.Result == true)
            {
                // When Content is filled its bytes are used directly; otherwise the else branch
                // reads them from FilePath.
                if (result.ResultFile.Content != null)
                {
                    // The name keeps the original document's base name and takes the converted
                    // file's extension, e.g. an original "report.docx" with a result named "x.pdf"
                    // yields "report.pdf".
                    var originalFileName = Path.GetFileNameWithoutExtension(new GWflEle().DetailEDokumentu2(ixb, GInt32.Null, true).SOUBOR) + Path.GetExtension(result.ResultFile.FileName);

                    GString reproducedSigningReasonID = new GWflEle().GetIxsDpoForIxb(ixb, true);
                    config.FilesToSign.Add(new GWflEleFile(result.ResultFile.Content, originalFileName)
                    {
                        IxsUlo = ixsUlo,
                        IsConverted = true,
                        SigningReasonId = reproducedSigningReasonID
                    });

                    //cisteni souboru
                    wsi.IGWflCommon.TryDeleteFile(result.ResultFile.FilePath);

                }
                else
                {
                    // Same naming as above, but the bytes are read from FilePath before that file
                    // is deleted.
                    var originalFileName = Path.GetFileNameWithoutExtension(new GWflEle().DetailEDokumentu2(ixb, GInt32.Null, true).SOUBOR) + Path.GetExtension(result.ResultFile.FileName);
                    GString reproducedSigningReasonID = new GWflEle().GetIxsDpoForIxb(ixb, true);
                    config.FilesToSign.Add(new GWflEleFile(GIOSupport.FileToBytes(result.ResultFile.FilePath), originalFileName)
                    {
                        IxsUlo = ixsUlo,
                        IsConverted = true,
                        SigningReasonId = reproducedSigningReasonID
                    });

                    //cisteni souboru

                    wsi.IGWflCommon.TryDeleteFile(result.ResultFile.FilePath);

                }
            }
            else
            {
                // A failed conversion aborts with the ixb and the converter's error text, so
                // nothing is added for this file.
                throw new GException(29500876, 29550270,
                                      ixb, result.ErrorText);
            }
        }

        /// <summary>
        /// Decides whether a document chosen for conversion may really be converted; both bracketed
        /// groups must hold.
        /// </summary>
        private bool PovolenaKonverzePodepsanehoVEpk(bool obraz, GEpkVyrizConfig config, GInt16 prizElp, string fileExt)
        {
            // Example: prizElp 1, extension "PDF" and epk_konvpodp false make the first group
            // false, so the result is false and the electronic original is used; with extension
            // "DOCX" the first group is true and the second group decides.
            return
                (prizElp == new GInt16(0)                     // jen pri neelektronickem origialu
                 || (fileExt != "PDF")                        // a bud je to neco jineho nez pdf
                 || Configuration.GetDatabaseParameter("epk_konvpodp", false))  // a nebo je povolena konverze i takoveho dokumenetu
                &&
                ((config.Request == null)                     // aby se to vztahovalo jen na epk workflow
                 || (config.Request.ixs_spd == null)
                 || config.Request.ixs_spd.IsNullOrEmpty
                 || (!JizByloPodepisovanoVRamciProcesu(config.Ixp, config.Request.ixs_spd, false))
                 || !obraz);    // pokud je workflow z outlooku ixs_spd je v databazi naplnene, funguje to i pro jine procesy, pokud se nevytvari zadost o podpis
        }

        /// <summary>
        /// Adds one document to FilesToSign, either as a converted PDF or as its stored electronic
        /// original, and skips it when its ixsUlo is already listed.
        /// </summary>
        private void AddFileToConfig(GString ixb, bool obraz, bool convert, ref GEpkVyrizConfig config)
        {
            // test zda se jedna o soubor, ktery je powf elektronickym originalem a ktery je jiz v configu
            Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow detail = new GWflEle().DetailEDokumentu3(ixb, GInt32.Null);
            GString ixsUlo = detail.IXS_ULO.Trimmed;

            // Matching by IxsUlo rather than ixb means documents sharing one ixsUlo are added only
            // once.
            GWflEleFile nalezenySouborDleUlo = config.FilesToSign.Find(item => item.IxsUlo == ixsUlo);

            if (nalezenySouborDleUlo != null) // tady je uz soubor v configu (pravdepodobne továrna)
                return;

            // convertFile starts from the caller's flag and can only be switched off below, never
            // switched on when convert is false.
            bool convertFile = convert;
            if (convert)
            {
                // With epk_konvkonv off, every requested conversion goes on to the later checks;
                // with it on, files are first screened for convertibility and PDF validation.
                if (Configuration.GetDatabaseParameter("epk_konvkonv", false))
                {
                    // When LzeSouborKonvertovatDoPdf returns false for the stored extension, the
                    // original is used instead.
                    if (new GFileConversion().LzeSouborKonvertovatDoPdf(detail.SOUBOR_PRI.BaseValueTrimmed, true))
                    {
                        // The validator check runs only while gin_pdf_konpdf is below 2 (default
                        // 0).
                        if (Configuration.GetDatabaseParameter("gin_pdf_konpdf", 0) < 2)
                        {
                            bool lztEle = false;
                            GWflhval def = new GWflhval();
                            // Validators are tried in order and the chain stops at the first that
                            // returns true; lztEle is overwritten on each call, so its final value
                            // comes from the last validator actually called.
                            if (!def.IsValidatedByValidator(ixsUlo, PdfValidationPlugin.ComPluPDFAS, true, out lztEle) &&
                             !def.IsValidatedByValidator(ixsUlo, PdfValidationPlugin.ComPluPDFAX, true, out lztEle) &&
                             !def.IsValidatedByValidator(ixsUlo, PdfValidationPlugin.ComPluPDFEX, true, out lztEle) &&
                             !def.IsValidatedByValidator(ixsUlo, PdfValidationPlugin.MaxImProCom, true, out lztEle))
                                def.IsValidatedByValidator(ixsUlo, PdfValidationPlugin.MaxImPro, true, out lztEle);
                            // If that last call left lztEle true, the file is used as stored
                            // rather than converted.
                            if (lztEle == true)
                                convertFile = false;
                        }
                    }
                    else
                    {
                        convertFile = false;
                    }
                }
                else
                    convertFile = true;
            }
            if (convertFile)
            {
                // epk_kontpdfa (default 0) only changes the outcome here when it equals 2.
                int kontrolaPDFA = Configuration.GetDatabaseParameter("epk_kontpdfa", 0);
                // Normalises the stored extension, e.g. ".pdf" becomes "PDF", for the comparisons
                // below and in PovolenaKonverzePodepsanehoVEpk.
                string fileExt = detail.SOUBOR_PRI.BaseValueTrimmed.ToUpper().TrimStart('.');
                // Conversion is skipped only when all three hold: epk_kontpdfa is 2, PRIZ_ELP is 1
                // and the file is a PDF; any other combination goes on to the permission check.
                if (kontrolaPDFA != 2 || detail.PRIZ_ELP != new GInt16(1) || fileExt != "PDF")
                {
                    if (PovolenaKonverzePodepsanehoVEpk(obraz, config, detail.PRIZ_ELP, fileExt))
                    {
                        // konverze na pdf
                        ConvertFileForEpkSign(ixb, ixsUlo, ref config);
                        // Returning here keeps the original from being added alongside the
                        // converted file.
                        return;
                    }
                }
            }

            // pouziti elektroniceho originalu
            using (System.IO.Stream stream = new GWflEle().OtevriEDokument(ixsUlo, true))
            {
                // The original is read whole into memory from the stream opened for ixsUlo; the
                // using block disposes the stream once its bytes are copied.
                GString reproducedSigningReasonID = new GWflEle().GetIxsDpoForIxb(ixb, true);
                // The stored file name is kept unchanged and IsConverted is false, unlike the
                // converted branch, which rebuilds the name.
                config.FilesToSign.Add(new GWflEleFile(GIOSupport.StreamToBytes(stream), detail.SOUBOR.Trimmed)
                { IxsUlo = ixsUlo, IsConverted = false, SigningReasonId = reproducedSigningReasonID });
            }
        }

        /// <summary>
        /// True only when the database passes this version check, a Request exists and its
        /// vyriz_async is Async; FinishEpkSettlement uses it to mark inserted files with
        /// PrizSystem.Eventlog and set their activity.
        /// </summary>
        private bool IsAsync(GEpkVyrizConfig config)
        {
            return ServerContext.TestMinDbVersion(DbValidVal.cDbVersion386, 2, 48) && config.Request != null && config.Request.vyriz_async == wsi.GEpkWflcvyaEnum.Async;
        }

        /// <summary>
        /// Settles a signature request: checks it can be settled, stores every signed file as a new
        /// version of the document it replaces, optionally stores the settlement file, then records
        /// the settlement. Any failure deletes the newest version of each document already written.
        /// </summary>
        public void FinishEpkSettlement(GEpkVyrizConfig config)
        {
            // Keys are the ixb values whose new version was written; values are unused. Because
            // Add is used, a second file resolving to the same ixb throws, which takes the cleanup
            // path.
            Dictionary<GString, GInt32> filesPerformed = new Dictionary<GString, GInt32>();
            try
            {
                // test, zda je mozno vyridit ZPP
                TestUspesnostiVyrizeniZadostiOPodpis
                    (
                        config.Ixp,
                        config.SerCislo,
                        config.IxsFunVyriz,
                        new GInt16((int)config.ZpusVyriz),
                        config.VyrizeniTxt,
                        new GDateTime(DateTime.Now),
                        new GInt16((int)config.TypPozadPodV),
                        config.IxbVyrizEpk,
                        true
                    );

                // The check above runs before this loop, so a request that cannot be settled fails
                // without writing any version.
                foreach (GWflEleSignedFile file in config.FilesForSettlement)
                {
                    // nalezeni dle ulo stare ixb
                    GString ixbToReplace = new GWflEle().GetIxbDleIxsUlo(file.IxsUlo, config.Ixp, out GInt16 typElpE, out GString zasObdEplS, true);

                    // nalezeni typu elp stareho souboru

                    GInt16 typElpEpx = new GWflEle().GetTypElpDleIxb(ixbToReplace, true);
                    // The old document's details supply title and description when the signed file
                    // carries none.
                    var oldFile = new GWflEle().DetailEDokumentu3(ixbToReplace, GInt32.Null, true);

                    // A replaced document of type 0 gets Original, any other value
                    // KopieOrigPorizena; an empty Title or Description falls back to the old POPIS
                    // or POPIS_DMS.
                    GFileInsertConfig insertConfig =
                        new GFileInsertConfig(config.Ixp, ixbToReplace, typElpEpx == new GInt16(0) ? G.TypElpEpxEnum.Original : G.TypElpEpxEnum.KopieOrigPorizena, file.FileName, file.Content)
                        {
                            IsConverted = file.IsConverted,
                            IsSigned = file.IsSigned,
                            Titulek = String.IsNullOrEmpty(file.Title)? oldFile.POPIS :file.Title,
                            Popis = String.IsNullOrEmpty(file.Description)? oldFile.POPIS_DMS : file.Description                            
                        };

                    // Verification is attached to signed files or files with a detached signature
                    // or timestamp, and only while gin_overpopodp is positive (default 1).
                    if (file.IsSigned || file.ExternalSignature != null || file.ExternalTimestamp != null)
                    {
                        if (Configuration.GetDatabaseParameter("gin_overpopodp", 1) > 0)
                        {
                            insertConfig.SignVerifyConfig = new wsi.GWflSignVerifyConfig(file.Content, file.FileName);
                        }
                    }

                    if (IsAsync(config))
                    {
                        insertConfig.PrizSystem = PrizSystem.Eventlog;
                    }
                    // A detached signature is passed to verification when that is configured, and
                    // always stored as a linked file named after the signed file, e.g.
                    // "contract.pdf" gives "contract.p7s".
                    if (file.ExternalSignature != null)
                    {
                        if (insertConfig.SignVerifyConfig != null)
                            insertConfig.SignVerifyConfig.ExternalSignatures = new List<byte[]>() { file.ExternalSignature };
                        insertConfig.NavazaneSoubory.Add(new GFileInsertConfig(config.Ixp, GString.Null, G.TypElpEpxEnum.ScannedOriginalSignature, String.Format("{0}.p7s", Path.GetFileNameWithoutExtension(file.FileName)), file.ExternalSignature) { CreatedBySystem = true});
                    }
                    // Timestamps follow the same rule with the ".tst" extension, e.g.
                    // "contract.pdf" gives "contract.tst".
                    if (file.ExternalTimestamp != null)
                    {
                        if (insertConfig.SignVerifyConfig != null)
                            insertConfig.SignVerifyConfig.ExternalTimestamps = new List<byte[]>() { file.ExternalTimestamp };
                        insertConfig.NavazaneSoubory.Add(new GFileInsertConfig(config.Ixp, GString.Null, G.TypElpEpxEnum.ScannedOriginalTimestamp, String.Format("{0}.tst", Path.GetFileNameWithoutExtension(file.FileName)), file.ExternalTimestamp) { CreatedBySystem = true });
                    }

                    //upravim ixb
                    new GWflEle().VlozEDokument(insertConfig);

                    // Recorded only after VlozEDokument returns, so cleanup does not try to delete
                    // a version whose insert failed.
                    filesPerformed.Add(ixbToReplace, GInt32.Null);

                    if (IsAsync(config))
                    {
                        // Activity for replaced documents is set with false, whereas the
                        // settlement file below uses true.
                        new GWflEle().SetAktivita(insertConfig.IxsUloNew, new GInt16((short)PrizSystem.Eventlog), false);
                    }
                }
                
                // The settlement file, if present, is inserted for IxbVyrizEpk with type
                // KopieOrigPorizena and KtgTypPri 80.
                if (config.VyrizEpkFile != null)
                {
                    GFileInsertConfig insertConfig = new GFileInsertConfig(config.Ixp, config.IxbVyrizEpk, G.TypElpEpxEnum.KopieOrigPorizena, config.VyrizEpkFile.FileName, config.VyrizEpkFile.Content)
                    {
                        KtgTypPri = new GInt16(80),
                        Titulek = config.VyrizEpkFile.Title,
                        Popis = config.VyrizEpkFile.Description
                    };

                    if (IsAsync(config) && ServerContext.TestMinDbVersion(DbValidVal.cDbVersion386, 2, 48))
                    {
                        insertConfig.PrizSystem = PrizSystem.Eventlog;
                    }
                    new GWflEle().VlozEDokument(insertConfig);

                    // IxbVyrizEpk is replaced by the new ixb before VyridZadostOPodpis, so the
                    // settlement record points to the inserted document.
                    config.IxbVyrizEpk = insertConfig.IxbNew;

                    // Recorded so that a failure in VyridZadostOPodpis also removes this new
                    // version.
                    filesPerformed.Add(config.IxbVyrizEpk, GInt32.Null);

                    if (IsAsync(config) && ServerContext.TestMinDbVersion(DbValidVal.cDbVersion386, 2, 48))
                    {
                        new GWflEle().SetAktivita(insertConfig.IxsUloNew, new GInt16((short)PrizSystem.Eventlog), true);
                    }
                }
                // zapsani info o vyrizeni zadosti do epk_ext_dat
                VyridZadostOPodpis
                    (
                        config.Ixp,
                        config.SerCislo,
                        config.IxsFunVyriz,
                        new GInt16((int)config.ZpusVyriz),
                        config.VyrizeniTxt,
                        new GDateTime(DateTime.Now),
                        new GInt16((int)config.TypPozadPodV),
                        config.IxbVyrizEpk,
                        true
                    );
            }
#pragma warning disable CA1031 // Do not catch general exception types
			catch (Exception ex)
            {
                // pokud nastala chyba a nejake dokumenty byly podepsany a jiz jsou vytvorene noveverze,
                // je nutne je odstranit, jinak by zustala v historii nova verze dokumentu
                if (filesPerformed.Count > 0)
                {
                    // Each recorded document loses only its latest version, which is the one
                    // written in this call.
                    foreach (KeyValuePair<GString, GInt32> pair in filesPerformed)
                    {
                        new GWflEle().SmazPosledniVerziEDokumentu(config.Ixp, pair.Key, true);
                    }
                }
                // Non-fatal errors propagate unchanged with their user text; everything else is
                // wrapped with the ixp and the original message.
                if (ex is GNonFatalException)
                    throw;
                // zabali zpravu o preruseni vyrizeni ZPP a vyhodi ji
                throw new GException(29500879, 29550119,
                                     ex, config.Ixp, ex.Message);
            }
            finally
            {
                // Disconnects in every case, unlike the request methods, which do so only for
                // their own transaction.
                CondDbDisconnect();
            }
#pragma warning restore CA1031 // Do not catch general exception types
        }

        /// <summary>
        /// Reports whether any row in vas.wflhzps for this ixp and ixs_spd has typ_pozad_pod or
        /// typ_pozad_pod_v equal to 10 or 30; a zero count returns false.
        /// </summary>
        private bool Trans_JizByloPodepisovanoVRamciProcesu(GString ixp, GString ixsSpd)
        {
            int count = Database.SQL.SelectCount(
                "SELECT COUNT(*) FROM vas.wflhzps WHERE ixp = ? AND ixs_spd = ? AND (typ_pozad_pod IN (10,30) OR typ_pozad_pod_v IN (10,30))", ixp, ixsSpd);
            return count > 0;
        }

        #endregion
    }
}
