/*
 * Checks, prepares and carries out signing requests for a case identified by an Ixp. Before
 * signing, CompleteConfig validates the main PDF and fills config.FilesToSign. It gets its files
 * through AddFileToConfig and, for a filled form, through GetConvertedAndMergedFile.
 * VyrizeniZadostiEpk signs on the server: active attachments first, then the main document or one
 * requested file, converting first where configuration allows. VyridZadostOPodpisAZkontrolujPodpis
 * takes a file that was already signed, checks its newest signature against the expected
 * certificate thumbprint, stores it and commits. Each path calls
 * TestUspesnostiVyrizeniZadostiOPodpis before doing any work and VyridZadostOPodpis after it,
 * which runs the gspg_wfl_epk_vyr3 procedure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Statická třída pro implementaci logiky evidence podání - proces podpis na žádost.
    /// </summary>
    //qu:Wfl_fpservtype=ServerClass
    public partial class GDetWflspid : GWflsixp, IGDetWflspid
    {
        #region CompleteConfig
        /// <summary>
        /// Provádí kontrolu a kompletaci operace podepisování a vytváření novych podání. 
        /// Přebírá __config.Request__ a doplňuje položky 
        /// __ConvertedFiles__, __FilesToSign__, __IxbPrilohy__, __FilledForm__ a další.
        /// </summary>
        /// <param name="config">Konfigurace podepisování</param>
        public void CompleteConfig(ref GEpkVyrizConfig config)
        {
            // Any exception other than GNonFatalException is wrapped in a GException that carries
            // config.Ixp and the inner message. The finally block calls CondDbDisconnect on every
            // exit, including a successful one.
            try
            {
                //qu: Pošleme kromě kontroly na typy i samotné PDF soubory do validátoru...

                int epk_kontpdfa = Configuration.GetDatabaseParameter("epk_kontpdfa", 0);
                // The format check runs only when all of these hold: the request is not for a
                // single file, the main document is to be signed, the parameter is positive and
                // ZpusVyriz is not Zpracovana.
                if (!config.JeZadostNaSoubor && config.PodepsatObraz && epk_kontpdfa > 0 &&
                    config.ZpusVyriz != GWflczpvEnum.Zpracovana)
                {
                    // Uses the same second argument, 0, that every other main-document lookup in
                    // this file uses. The following two calls fetch the newest version number for
                    // that ixb and then the row of that version.
                    GString pisemnostIxb = new GWflElObraz().GetIxbPisemnosti(config.Ixp, 0);
                    GInt32 pisemnostIx = new GWflEle().GetPosledniVerzeEDokumentu(pisemnostIxb);

                    GFileIXBGorDatasetDataSet.WFL_IXBRow pisemnostRow = new GWflEle().DetailEDokumentu2(pisemnostIxb, pisemnostIx);
                    // Starts as true. It becomes false only when at least one format record with
                    // the same PRONOM_ID has priz_povol_nda or priz_arch_form equal to 1. If no
                    // record matches, it stays true.
                    bool provestKonverzi = true;
                    //qu:Fix formátu
                    if (pisemnostRow.PRONOM_ID.IsNull)
                    {
                        // When PRONOM_ID is missing, it is filled by KontrolaFormatuSouboru. If
                        // the result is still null, the lookup that follows is skipped and
                        // provestKonverzi stays true.
                        short chyba;
                        pisemnostRow.PRONOM_ID = new GParCommon().KontrolaFormatuSouboru(pisemnostRow.IXB, pisemnostRow.SER_CISLO, pisemnostRow.PRONOM_ID, true, out chyba);
                    }

                    // The extension is trimmed and upper-cased before comparing, so a value such
                    // as " pdf" counts as "PDF". Files that are not PDFs skip the whole block.
                    if (pisemnostRow.SOUBOR_PRI.BaseValueTrimmed.ToUpper() == "PDF" && !pisemnostRow.PRONOM_ID.IsNull)
                    {
                        // Reads only the format rows whose pronom_id equals the document's
                        // PRONOM_ID. Any single matching row with an allowed flag is enough to
                        // clear provestKonverzi.
                        foreach (Telvovio.Gin.Interface.GGinsfspDataSet.GinsfspRow xml in new GGinsfsp().SeznamFormatu(new GFilter<Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp>(Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp.pronom_id, OperatorEnum.Equals, pisemnostRow.PRONOM_ID)))
                        {
                            if (xml.priz_povol_nda == 1 || xml.priz_arch_form == 1)
                            {
                                provestKonverzi = false;
                            }
                        }
                    }

                    //qu:Nespecifické zákazy konverze ve validátoru potlačíme naším parametrem
                    if (provestKonverzi && pisemnostRow.SOUBOR_PRI.BaseValueTrimmed.ToUpper() == "PDF")
                    {
                        // With epk_kontpdfa set to 2 and the document already carrying PRIZ_ELP 1,
                        // the invalid PDF is only logged. In every other case the request fails
                        // unless conversion before signing was asked for.
                        if (epk_kontpdfa == 2 && pisemnostRow.PRIZ_ELP == 1)
                        {
                            //je to v poradku, prichazi ESUVZ
                            base.Log.Debug("soubor neni validni, ale je podepsan");
                        }
                        else
                        {
                            if (!config.PredPodepsanimKonvertovat)
                            {
                                // Thrown as a non-fatal exception, so the catch further down
                                // rethrows it unchanged instead of wrapping it.
                                throw new GNonFatalException(29500882, 29550363);
                            }
                            else
                            {
                                base.Log.Debug("soubor neni validni, ale je pozadovana konverze pred podpisem");
                            }
                        }
                    }
                }

                //kontrola podminek
                TestUspesnostiVyrizeniZadostiOPodpis(config.Ixp, config.SerCislo, config.IxsFunVyriz, new GInt16((int)config.ZpusVyriz), config.VyrizeniTxt, new GDateTime(DateTime.Now), new GInt16((int)config.TypPozadPodV), config.IxbVyrizEpk, true);

                // True for Podepsat and PodepsatASchvalit, or when epk_povpodppri is on and
                // attachments are to be signed. Unlike VyrizeniZadostiEpk, Schvalit and Ses are
                // not excluded here. So with epk_povpodppri on and PodepsatPrilohy set, they also
                // count as signing.
                bool podepisovat = config.TypPozadPodV == TypPozadavkuEpk.Podepsat || config.TypPozadPodV == TypPozadavkuEpk.PodepsatASchvalit ||
                    (Configuration.GetDatabaseParameter("epk_povpodppri", false) && config.PodepsatPrilohy);

                // The merge with the filled form does not depend on podepisovat. It needs only the
                // form-merge action, a FilledForm and a ZpusVyriz other than Zpracovana.
                if (config.ZpusVyriz != GWflczpvEnum.Zpracovana && config.Request.akce_epk == GEpkWflcsaeEnum.KonverzeFormulareSpojeniSObrazem && config.FilledForm != null)
                {
                    //spojeni pdf prilohy s formularem
                    GString pisemnostIxb = new GWflElObraz().GetIxbPisemnosti(config.Ixp, 0);
                    // Returns the path of a temporary PDF. It contains the converted main document
                    // followed by the form pages.
                    string filledFormFilePath = GetConvertedAndMergedFile(pisemnostIxb, config.FilledForm.Content);

                    GFileIXBGorDatasetDataSet.WFL_IXBRow pisemnostRow = new GWflEle().DetailEDokumentu3(pisemnostIxb, GInt32.Null);

                    // IxsUlo and the signing reason come from the main document's row and its ixb.
                    // They are copied onto the merged file so that it is signed under the same
                    // settings.
                    GString ixsUlo = pisemnostRow.IXS_ULO.Trimmed;
                    GString signingReason = new GWflEle().GetIxsDpoForIxb(pisemnostIxb, true);

                    // The merged bytes are read back from the temporary file. The name reuses the
                    // original file name with a .pdf extension, so "smlouva.docx" becomes
                    // "smlouva.pdf". IsConverted marks the entry as already converted.
                    config.FilesToSign.Add(new GWflEleFile(
                         GIOSupport.FileToBytes(filledFormFilePath),
                         Path.GetFileNameWithoutExtension(pisemnostRow.SOUBOR.BaseValueTrimmed) + ".pdf")
                    {
                        IxsUlo = ixsUlo,
                        IsConverted = true,
                        SigningReasonId = signingReason
                    });
                }

                // Files are gathered for signing only when this is a signing request and ZpusVyriz
                // is not Zpracovana. Otherwise FilesToSign holds at most the merged form entry.
                if (podepisovat && config.ZpusVyriz != GWflczpvEnum.Zpracovana)
                {
                    // For a whole-case request, the active attachments are added first and then
                    // the main document. For a single-file request, only config.VyrizovaneIxb is
                    // added.
                    if (!config.JeZadostNaSoubor)
                    {
                        //zpracovani popsani priloh
                        if (config.PodepsatPrilohy)
                        {                            
                            // Only attachments whose aktivita equals 100 are listed.
                            foreach (Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow prilohaRow
                                in new GWflspri().SeznamPrilohPisemnosti(config.Ixp, true,
                                new GFilter<Telvovio.Wfl.Interface.ColWflspri>(Telvovio.Wfl.Interface.ColWflspri.aktivita,
                                Telvovio.General.OperatorEnum.Equals, new GInt16(100))).SeznamPrilohPisemnosti)
                            {

                                // Attachments with no ixb have no electronic file, so they are
                                // skipped.
                                if (!prilohaRow.ixb.IsNullOrEmpty)
                                {
                                    // When priz_epk_pocet is 0, every listed attachment with an
                                    // ixb is added. Otherwise only attachments marked with
                                    // priz_epk > 0 are added. For example, with priz_epk_pocet 2
                                    // an attachment with priz_epk 0 is left out.
                                    if (config.Request.priz_epk_pocet == 0 || prilohaRow.priz_epk > 0)
                                    {
                                        // The second argument is false for attachments and true
                                        // for the main document. Conversion here follows
                                        // ZkonvertovatPrilohy only.
                                        AddFileToConfig(prilohaRow.ixb.Trimmed, false, config.ZkonvertovatPrilohy, ref config);
                                    }
                                }
                            }
                        }

                        //zpracovani hlavni pisemnosti
                        if (config.PodepsatObraz)
                        {
                            // If there is no main document, the request fails only when
                            // attachments were not requested. In that case nothing at all would be
                            // signed.
                            GString pisemnostIxb = new GWflElObraz().GetIxbPisemnosti(config.Ixp, 0);
                            if (pisemnostIxb != null && !pisemnostIxb.IsNullOrEmpty)
                            {
                                // The main document is marked for conversion when conversion
                                // before signing was requested, or when the action is
                                // KonverzeObrazuDoPDF.
                                AddFileToConfig(pisemnostIxb.Trimmed, true, config.PredPodepsanimKonvertovat || config.Request.akce_epk == GEpkWflcsaeEnum.KonverzeObrazuDoPDF, ref config);
                            }
                            else if (!config.PodepsatPrilohy)
                            {
                                throw new GNonFatalException(29500881, 29550359);
                            }
                        }
                    }
                    else //(config.JeZadostNaSoubor)
                    {
                        // A single-file request passes the same conversion rule as the main
                        // document, but for the file given in config.VyrizovaneIxb.
                        AddFileToConfig(config.VyrizovaneIxb, true,
                            config.PredPodepsanimKonvertovat || config.Request.akce_epk == GEpkWflcsaeEnum.KonverzeObrazuDoPDF, ref config);
                    }
                }
            }
            catch (GNonFatalException)
            {
                // Non-fatal errors reach the caller with their own type and code.
                throw;
            }
            catch (GException e)
            {
                // Framework errors are wrapped with a code separate from the one used for other
                // exceptions, and both carry config.Ixp.
                throw new GException(29500878, 29550119, e, config.Ixp, e.Message);
            }
            catch (Exception e)
            {
                throw new GException(29500880, 29550119, e, config.Ixp, e.Message);
            }
            finally
            {
                // Runs on success and on failure alike.
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Sloučení dokumentu s vyplněným formulářem
        /// </summary>
        /// <param name="ixb">Prvek dokumentu</param>
        /// <param name="filledForm">Formulář</param>
        /// <returns></returns>
        private string GetConvertedAndMergedFile(GString ixb, byte[] filledForm)
        {
            //konvertovat soubor
            //mergepdf (konvetovany soubor + filled form)

            if (!ixb.IsNullOrEmpty)
            {
                // Converts the stored document to ".pdf". ForceDynaConvertible is on, and the
                // converted file is kept but not saved back to storage.
                var convertResult = new GFileConversion() { ForceDynaConvertible = true }.Convert(
                    new GFileConversionConfig(ixb, ".pdf") { KeepConvertedFile = true, SaveConvertedFile = false });
                // A null Result counts as failure. That leads to the GException with the
                // conversion's ErrorText further down.
                if (convertResult.Result ?? false)
                {
                    // uložit filled form do souboru
                    string filledFormFilePath = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), ".pdf");
                    // Stays null if the merge throws. In that case the finally block still removes
                    // the two input files and the exception propagates.
                    string mergedFile = null;
                    try
                    {
                        // Keep Converted File only works for Local data storage.
                        // Ensure to have the file when a different data storage is active.
                        if (convertResult.ResultFile.Content != null)
                        {
                            // The content bytes are written to a fresh temporary file, and
                            // ResultFile.FilePath is pointed at it. As a result, the merge and the
                            // later delete both act on this copy.
                            string ensuredFilePath = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), ".pdf");
                            GIOSupport.BytesToFile(convertResult.ResultFile.Content, ensuredFilePath);
                            convertResult.ResultFile.FilePath = ensuredFilePath;
                        }
                        // The form bytes must be on disk before the merge, which takes file paths
                        // rather than byte arrays.
                        GIOSupport.BytesToFile(filledForm, filledFormFilePath);
                        //mergnout pdf
                        mergedFile = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), ".pdf");
                        // Merge order is fixed: converted document pages first, then the form
                        // pages. The output PDF version comes from gin_pdf_verpdf, which defaults
                        // to 0.
                        GPdfCommon.MergePdf(new List<string>() { convertResult.ResultFile.FilePath, filledFormFilePath },
                        mergedFile, GPdfCommon.GinPdfVerPdfToPdfType(Configuration.GetDatabaseParameter("gin_pdf_verpdf", 0)));
                    }
                    finally
                    {
                        // Only the two inputs are removed. The merged file stays, because
                        // CompleteConfig reads it back after this method returns.
                        IGWflCommon.TryDeleteFile(convertResult.ResultFile.FilePath);
                        IGWflCommon.TryDeleteFile(filledFormFilePath);
                    }

                    // Returns the path of the merged temporary file to the caller.
                    return mergedFile;
                }

                // Reached when conversion reports false or null.
                throw new GException(29500951, 29550400, convertResult.ErrorText);
            }

            // Reached when ixb is null or empty, before any conversion is attempted.
            throw new GException(29500952, 29550401, ixb);
        }
        #endregion
        #region VyridZadostOPodpis
        /// <summary>
        /// Zpracování podpisu a uložení nových dokumentů ve formě ověřeného podpisu.
        /// </summary>
        /// <param name="config">Konfigurace podepisování</param>
        public void VyrizeniZadostiEpk(GEpkVyrizConfig config)
        {
            // Exceptions follow the same wrapping as CompleteConfig, with their own codes. There
            // is no rollback here; the finally block always calls CondDbDisconnect.
            try
            {
                // Captured once, so the pre-check and the final VyridZadostOPodpis both receive
                // the same resolution time. It uses database time, not local DateTime.Now.
                GDateTime now = (GDateTime)GDatabaseDateTime.Now;
                TestUspesnostiVyrizeniZadostiOPodpis(config.Ixp, config.SerCislo, config.IxsFunVyriz,
                    new GInt16((int)config.ZpusVyriz), config.VyrizeniTxt, now, new GInt16((int)config.TypPozadPodV), config.IxbVyrizEpk, true);

                // Called after the pre-check and before any signing work.
                ReinitServerContext();

                GWflElObraz wflElObraz = new GWflElObraz();
                // Schvalit and Ses never count as signing, even when epk_povpodppri is on and
                // attachments are selected. Otherwise the rule matches CompleteConfig.
                bool podepisovat = config.TypPozadPodV != TypPozadavkuEpk.Schvalit &&
                                   config.TypPozadPodV != TypPozadavkuEpk.Ses &&
                    (config.TypPozadPodV == TypPozadavkuEpk.Podepsat || config.TypPozadPodV == TypPozadavkuEpk.PodepsatASchvalit ||
                    (Configuration.GetDatabaseParameter("epk_povpodppri", false) && config.PodepsatPrilohy));

                // When no signing is needed, execution goes straight to VyridZadostOPodpis further
                // down.
                if (podepisovat && config.ZpusVyriz != GWflczpvEnum.Zpracovana)
                {
                    //kontrola predani certifikatu pro podepisovani
                    if (config.OtiskCertifikatu.IsNullOrEmpty)
                    {
                        base.Log.Debug("Není vyplněn otisk certifikátu pro podpis");
                        // Signing cannot proceed without a certificate thumbprint. The request
                        // fails before any file is touched.
                        throw new GException(29500955, 29550404);
                    }

                    // A single-file request whose TypVyrizovanehoIxb is Nedefinovano is handled
                    // like a whole-case request, covering attachments and the main document.
                    if (!config.JeZadostNaSoubor || config.TypVyrizovanehoIxb == TypElpEpxEnum.Nedefinovano)
                    {
                        //zpracovani popsani priloh
                        if (config.PodepsatPrilohy || config.Request.s_pri > 0)
                        {
                            // Attachments are processed when PodepsatPrilohy is set or when the
                            // request has s_pri > 0. Only attachments with aktivita 100 are
                            // included.
                            foreach (Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow prilohaRow
                                in new GWflspri().SeznamPrilohPisemnosti(config.Ixp, true, new GFilter<Telvovio.Wfl.Interface.ColWflspri>(Telvovio.Wfl.Interface.ColWflspri.aktivita,
                                Telvovio.General.OperatorEnum.Equals, new GInt16(100))).SeznamPrilohPisemnosti)
                            {
                                // Logs the attachment's por_cislo and moves on; the remaining
                                // attachments are still processed.
                                if (!prilohaRow.ixb.HasValue())
                                {
                                    Log.Debug("Priloha {0} neni elektronicka", prilohaRow.por_cislo);
                                    continue;
                                }

                                GString ixbPrilohy = prilohaRow.ixb;
                                string pripona = prilohaRow.soubor_pri.BaseValueTrimmed.ToUpper();

                                // A PDF attachment is always eligible. A non-PDF one is eligible
                                // only when non-PDF signing or attachment conversion is enabled;
                                // otherwise it is silently passed over.
                                if (pripona == "PDF" || config.PodepsatPrilohyNePdf || config.ZkonvertovatPrilohy)
                                {
                                    // Applies the same priz_epk selection as CompleteConfig. A
                                    // null Request disables the filter.
                                    if (config.Request != null && config.Request.priz_epk_pocet > 0 && prilohaRow.priz_epk == 0)
                                    {
                                        Log.Debug("Priloha neni oznacena pro podpis");
                                        continue;
                                    }
                                    // Conversion is tried only when ZkonvertovatPrilohy is set.
                                    // With epk_kontpdfa equal to 2, an attachment that already has
                                    // priz_elp other than 0 is never converted and goes directly
                                    // to plain signing.
                                    if (config.ZkonvertovatPrilohy &&
                                        (Configuration.GetDatabaseParameter("epk_kontpdfa", 0) != 2 || prilohaRow.priz_elp == (GInt16)0))
                                    {
                                        // The first argument is false for attachments and true for
                                        // the main document. When this returns false, the
                                        // attachment is signed without conversion.
                                        if (PovolenaKonverzePodepsanehoVEpk(false, config, (GInt16)prilohaRow.priz_elp, pripona))
                                        {
                                            //aplikovano ii stavu 1630
                                            if (Configuration.GetDatabaseParameter("epk_konvkonv", false))
                                            {
                                                //atribut konverze konvertuj je zapnut - konvertujeme
                                                if (new GFileConversion().LzeSouborKonvertovatDoPdf(pripona, true))
                                                {
                                                    // After convert-and-sign, continue skips the plain
                                                    // signing below. When epk_konvkonv is on but the
                                                    // format cannot be converted to PDF, the attachment
                                                    // falls through to plain signing.
                                                    new GWflEle().ConvertAndSign(config.Ixp, ixbPrilohy,
                                                        config.OtiskCertifikatu, config.PridatCasoveRazitkoPrilohy, TypElpEpxEnum.Priloha, config.IxsDpo, config.DuvodPodpisu);
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                // With epk_konvkonv off, convert-and-sign is called
                                                // without checking whether the format can be
                                                // converted.
                                                new GWflEle().ConvertAndSign(config.Ixp, ixbPrilohy,
                                                    config.OtiskCertifikatu, config.PridatCasoveRazitkoPrilohy, TypElpEpxEnum.Priloha, config.IxsDpo, config.DuvodPodpisu);
                                                continue;
                                            }
                                        }
                                    }

                                    // Plain signing of the attachment uses the server time and the
                                    // attachment timestamp flag. DistributedSignature is on when
                                    // running on the application server, and a null reason becomes
                                    // GString.Null.
                                    GWflSignCreateConfig certificateConfig = new GWflSignCreateConfig(
                                        ixbPrilohy, base.GetServerDateTime(),
                                        config.PridatCasoveRazitkoPrilohy, config.OtiskCertifikatu)
                                    {
                                        SaveToStorage = true,
                                        DistributedSignature = Configuration.RunningOnApplicationServer,
                                        SignReason = config.DuvodPodpisu ?? GString.Null,
                                        //zde parametry pro asynchronni podepisovani
                                        Ixp = config.Ixp,
                                        ElDocumentType = TypElpEpxEnum.Priloha,
                                        IxsDpo = config.IxsDpo
                                    };

                                    // Passed by ref, so the call may update certificateConfig.
                                    new GWflEle().PodepisElektronickyDokument(ref certificateConfig);
                                }
                            }
                        }

                        //zpracovani podpisu hlavni pisemnosti
                        if (config.PodepsatObraz)
                        {
                            // Uses the same main-document lookup, with argument 0, as
                            // CompleteConfig.
                            GString pisemnostIxb = new GWflElObraz().GetIxbPisemnosti(config.Ixp, 0);

                            if (pisemnostIxb != null && !pisemnostIxb.IsNullOrEmpty)
                            {
                                //test prodlouženého podpisu
                                GFileIXBGorDatasetDataSet.WFL_IXBRow pisemnostRow = new GWflEle().DetailEDokumentu3(pisemnostIxb, GInt32.Null, false);
                                string pripona = pisemnostRow.SOUBOR_PRI.BaseValueTrimmed.ToUpper();

                                // Without PredPodepsanimKonvertovat, the main document always goes
                                // to the plain signing further down.
                                if (config.PredPodepsanimKonvertovat)
                                {
                                    // Conversion is skipped only for an already signed PDF when
                                    // epk_kontpdfa is 2. For example, a PDF with PRIZ_ELP 1 under
                                    // parameter 2 is signed as-is, while a DOCX is still
                                    // considered for conversion.
                                    if (Configuration.GetDatabaseParameter("epk_kontpdfa", 0) != 2 || pisemnostRow.PRIZ_ELP == (GInt16)0 || pripona != "PDF")
                                    {
                                        if (PovolenaKonverzePodepsanehoVEpk(true, config, pisemnostRow.PRIZ_ELP, pripona))
                                        {
                                            //v EPK je SetEleStateKontrolaSouboruVychoziPrizElp, ktery tady vrati 1630 - takze sem by se na konci nemeli dostat
                                            if (Configuration.GetDatabaseParameter("epk_konvkonv", false))
                                            {
                                                // Rebuilds the server context only when the database
                                                // connection has dropped.
                                                if (!Database.Connected)
                                                    ReinitServerContext();

                                                //atribut konverze konvertuj je zapnut - konvertujeme
                                                if (new GFileConversion().LzeSouborKonvertovatDoPdf(pripona, false))
                                                {
                                                    // goto end leaves the main-document block, so no
                                                    // second signature is made.
                                                    new GWflEle().ConvertAndSign(config.Ixp, pisemnostIxb,
                                                        config.OtiskCertifikatu, config.PridatCasoveRazitko, TypElpEpxEnum.Pisemnost, config.IxsDpo, config.DuvodPodpisu);
                                                    goto end;
                                                }

                                                // When the format cannot be converted, the file in
                                                // config.VyrizovaneIxb is signed unconverted, using
                                                // the main-document timestamp flag.
                                                GWflSignCreateConfig certificateConfig =
                                                new GWflSignCreateConfig(config.VyrizovaneIxb, GDatabaseDateTime.Now,
                                                config.PridatCasoveRazitko, config.OtiskCertifikatu)
                                                {
                                                    SaveToStorage = true,
                                                    DistributedSignature = Configuration.RunningOnApplicationServer,
                                                    SignReason = config.DuvodPodpisu ?? GString.Null,
                                                    //zde parametry pro asynchronni podepisovani
                                                    Ixp = config.Ixp,
                                                    ElDocumentType = TypElpEpxEnum.Pisemnost,
                                                    IxsDpo = config.IxsDpo
                                                };

                                                new GWflEle().PodepisElektronickyDokument(ref certificateConfig);
                                                // Skips the default signing that follows.
                                                goto end;
                                            }
                                            else
                                            {
                                                // With epk_konvkonv off, convert-and-sign runs
                                                // without any convertibility check, just as it does
                                                // for attachments.
                                                new GWflEle().ConvertAndSign(config.Ixp, pisemnostIxb,
                                                    config.OtiskCertifikatu, config.PridatCasoveRazitko, TypElpEpxEnum.Pisemnost, config.IxsDpo, config.DuvodPodpisu);
                                                goto end;
                                            }
                                        }
                                    }
                                }

                                // The default path, reached when no conversion branch has jumped
                                // to end. It signs config.VyrizovaneIxb as the Pisemnost document
                                // type.
                                GWflSignCreateConfig certificateConfig2 =
                                    new GWflSignCreateConfig(config.VyrizovaneIxb, GDatabaseDateTime.Now,
                                    config.PridatCasoveRazitko, config.OtiskCertifikatu)
                                    {
                                        SaveToStorage = true,
                                        DistributedSignature = Configuration.RunningOnApplicationServer,
                                        SignReason = config.DuvodPodpisu ?? GString.Null,
                                        //zde parametry pro asynchronni podepisovani
                                        Ixp = config.Ixp,
                                        ElDocumentType = TypElpEpxEnum.Pisemnost,
                                        IxsDpo = config.IxsDpo
                                    };

                                new GWflEle().PodepisElektronickyDokument(ref certificateConfig2);
                            }
                            else if (!config.PodepsatPrilohy)
                            {
                                // The same rule as in CompleteConfig: a missing main document is
                                // an error only when attachments were not requested.
                                throw new GNonFatalException(29500868, 29550359);
                            }
                        }
                        // The jump target for the conversion branches. It leads straight to
                        // recording the resolution.
                        end:;
                    }
                    //jedna se o podpisovou zadost
                    else
                    {
                        // A single-file request of known type uses the main-document timestamp
                        // flag for Pisemnost and the attachment flag for every other type.
                        // SignReason is passed through here without the GString.Null fallback used
                        // elsewhere.
                        GWflSignCreateConfig certificateConfig =
                            new GWflSignCreateConfig(config.VyrizovaneIxb, GDatabaseDateTime.Now,
                           (config.TypVyrizovanehoIxb == TypElpEpxEnum.Pisemnost ? config.PridatCasoveRazitko : config.PridatCasoveRazitkoPrilohy), config.OtiskCertifikatu)
                            {
                                SaveToStorage = true,
                                DistributedSignature = Configuration.RunningOnApplicationServer,
                                SignReason = config.DuvodPodpisu,
                                //zde parametry pro asynchronni podepisovani
                                Ixp = config.Ixp,
                                ElDocumentType = config.TypVyrizovanehoIxb,
                                IxsDpo = config.IxsDpo
                            };

                        new GWflEle().PodepisElektronickyDokument(ref certificateConfig);
                    }
                }

                // Runs for signing and non-signing requests alike, with the time captured at the
                // start. The last argument, true, lets it open and commit its own transaction.
                VyridZadostOPodpis(config.Ixp, config.SerCislo, config.IxsFunVyriz, new GInt16((int)config.ZpusVyriz), config.VyrizeniTxt,
                    now, new GInt16((int)config.TypPozadPodV), config.IxbVyrizEpk, true);
            }
            catch (GNonFatalException)
            {
                // Non-fatal errors from any step, including the stored procedure, pass through
                // unchanged.
                throw;
            }
            catch (GException exc)
            {
                // Wrapped errors keep the original exception as inner and add config.Ixp.
                throw new GException(29500640, 29550119, exc, config.Ixp, exc.Message);
            }
            catch (Exception exc)
            {
                throw new GException(29500641, 29550119, exc, config.Ixp, exc.Message);
            }
            finally
            {
                // Called on every exit path from this method.
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Provede ověření podpisu, vloží ho a ošetří vyřízení žádosti
        /// </summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="serCislo">Sériové číslo žádosti o podpis</param>
        /// <param name="ixsFunVyriz">Funkce použitá pro vyřízení</param>
        /// <param name="zpusVyriz">Způsob vyřízení</param>
        /// <param name="vyrizeniTxt">Informace o vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="typPozadPodV">Typ podpisu</param>
        /// <param name="ixbVyrizEpk">Podaný dokument k žádosti</param>
        /// <param name="otiskCertifikatu">Otisk certifikátu pro podpis</param>
        /// <param name="souborStream">Stream souboru pro podpis</param>
        /// <param name="nazevSouboru">Název souboru pro podpis</param>
        /// <param name="podepsanoVcetneCasRazitka">Příznak že bylo podepsáno včetně Casového razítka</param>
        public void VyridZadostOPodpisAZkontrolujPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz,
            GInt16 zpusVyriz, GString vyrizeniTxt,
            GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk, GString otiskCertifikatu, Stream souborStream, string nazevSouboru,
            bool podepsanoVcetneCasRazitka)
        {
            // Unlike the other entry points, this method commits once at the end, and it rolls
            // back on wrapped errors when a connection exists.
            try
            {
                GWflOverInfoItem overInfo = null;
                // The service is flagged as verifying right after signing before the uploaded file
                // is checked.
                GWflSecurity service = new GWflSecurity();
                service.IsVerifyingAfterSignature = true;

                //Otestovat podpis
                byte[] souborBytes = GIOSupport.StreamToBytes(souborStream);
                // Verification runs at the current database time and considers only the most
                // recently added signature. The name passed on drops any directory part of
                // nazevSouboru.
                GWflSignVerifyConfig overConfig = new GWflSignVerifyConfig(souborBytes, Path.GetFileName(nazevSouboru))
                { VerifyToTimeUtc = GDatabaseDateTime.Now, VerifyOnlyLastAdded = true, VerifyToTimeType = Telvovio.Security.Service.GVerifiedToTimeType.VerificationTime };
                GWflOverInfoItem[] overKolekce = service.VerifySignaturesOfFile(overConfig).Signatures?.ToArray();

                // An empty signature list fails the request. Otherwise the first entry is taken as
                // the new signature.
                if (overKolekce.Length != 0)
                {
                    overInfo = overKolekce[0];
                    // The signature's certificate thumbprint must equal otiskCertifikatu after
                    // both are trimmed. A mismatch throws a GException that carries both values.
                    if (overInfo.Certificate != null)
                    {
                        //test otisku
                        if ((GString)overInfo.Certificate.Thumbprint.ToString().Trim() != otiskCertifikatu.Trim())
                            throw new GException(21900341, 21900054, otiskCertifikatu, overInfo.Certificate.Thumbprint.ToString().Trim());

                        //zpracovani prispevku k celkovemu overeni
                        GInt16 priznakOvereni = (GInt16)overInfo.PriznakOvereni;
                        GInt16 stavOvereni = (GInt16)overInfo.StavOvereni;
                        GString ixsCerPripadneJineOvereni = (GString)overInfo.IxsCer;


                        if (podepsanoVcetneCasRazitka && overInfo.ExpandedStructure.Count > 1)
                        {
                            GWflOverInfoItem overInfoRazitka = overInfo.ExpandedStructure[1];
                            GInt16 priznakOvereniRazitka = (GInt16)overInfoRazitka.PriznakOvereni;
                            GInt16 stavOvereniRazitka = (GInt16)overInfoRazitka.StavOvereni;
                        }
                    }
                    else
                        throw new GException(21900342, 21900055);
                }
                else
                    throw new GException(21900343, 21900055);

                // Called after verification and before the pre-check, which receives false as its
                // last argument.
                ReinitServerContext();
                //kontrola podminek
                TestUspesnostiVyrizeniZadostiOPodpis(ixp, serCislo, ixsFunVyriz, zpusVyriz, vyrizeniTxt, datVyriz, typPozadPodV, ixbVyrizEpk, false);

                GWflElObraz wflElObraz = new GWflElObraz();

                // With no thumbprint given, the method returns here. Nothing is inserted, no
                // resolution is recorded and nothing is committed.
                if (otiskCertifikatu.IsNullOrEmpty)
                {
                    return;
                }

                // The signed file is stored against the main document of the case, found with the
                // same argument 0 as elsewhere.
                GString pisemnost_ixb = wflElObraz.GetIxbPisemnosti(ixp, new GInt16(0));
                //vlozeni podepsaneho souboru, aby byl k dispozici v novem obrazu

                GFileInsertConfig soubor = new GFileInsertConfig(ixp, pisemnost_ixb, TypElpEpxEnum.Pisemnost, nazevSouboru,
                    souborBytes)
                {
                    IsConverted = false,
                    SignMarkConfig = new GWflSignMarkConfig(overKolekce, overConfig.VerifyToTimeUtc, overConfig.VerifyToTimeType) { HuSajn = 20 }
                };

                // Inserts the bytes already read from the stream, marked as not converted. The
                // insert carries a sign mark built from the same verification results, time and
                // time type, with HuSajn 20.
                new GWflEle().VlozEDokument(soubor);

                // Called with false, so the procedure does not commit on its own. The insert and
                // the resolution are then committed together by the Commit that follows.
                VyridZadostOPodpis(ixp, serCislo, ixsFunVyriz, zpusVyriz, vyrizeniTxt, datVyriz, typPozadPodV,
                    ixbVyrizEpk, false);

                base.Commit();
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (GException exc)
            {
                // Rolls back only while a connection exists, then wraps the error with ixp.
                if (Database.Connected)
                    base.Rollback();

                throw new GException(21900339, 29550119, exc, ixp, exc.Message);
            }
            catch (Exception exc)
            {
                if (Database.Connected)
                    base.Rollback();
                // Handles other exceptions the same way, under a separate code.
                throw new GException(21900340, 29550119, exc, ixp, exc.Message);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vyřízení žádosti na podepsání dokumentů z elektronické přepážky v GIN.
        /// </summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="serCislo">Sériové číslo žádosti o podpis</param>
        /// <param name="ixsFunVyriz">Funkce použitá pro vyřízení</param>
        /// <param name="zpusVyriz">Způsob vyřízení</param>
        /// <param name="vyrizeniTxt">Informace o vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="typPozadPodV">Typ podpisu</param>
        /// <param name="ixbVyrizEpk">Podaný dokument k žádosti</param>
        public void VyridZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz,
            GInt16 zpusVyriz, GString vyrizeniTxt,
            GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk)
        {
            // Always runs in its own transaction.
            VyridZadostOPodpis(ixp, serCislo, ixsFunVyriz, zpusVyriz, vyrizeniTxt, datVyriz, typPozadPodV, ixbVyrizEpk, true);
        }

        /// <summary>
        /// Vyřízení žádosti na podepsání dokumentů z elektronické přepážky v GIN. 
        /// </summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="serCislo">Sériové číslo žádosti o podpis</param>
        /// <param name="ixsFunVyriz">Funkce použitá pro vyřízení</param>
        /// <param name="zpusVyriz">Způsob vyřízení</param>
        /// <param name="vyrizeniTxt">Informace o vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="typPozadPodV">Typ podpisu</param>
        /// <param name="ixbVyrizEpk">Podaný dokument k žádosti</param>
        /// <param name="newTransaction">Určuje jestli se zakládá nová transakce</param>
        public void VyridZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz,
            GInt16 zpusVyriz, GString vyrizeniTxt,
            GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk, bool newTransaction)
        {
            // A null or empty ixp is rejected before any database work.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900139);
            }
            // With newTransaction false, the caller's existing context and transaction are reused.
            if (newTransaction) ReinitServerContext();

            // A wrapper around the gspg_wfl_epk_vyr3 stored procedure, bound to the current
            // Database.
            gspg_wfl_epk_vyr3 gspg_wfl_epk_vyr3 = new gspg_wfl_epk_vyr3(Database);

            try
            {
                // The first argument is the session's LogPorCislo and the second is 0. All
                // remaining values pass through unchanged.
                gspg_wfl_epk_vyr3
                    .SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, serCislo, ixsFunVyriz,
                                 zpusVyriz, vyrizeniTxt, datVyriz, typPozadPodV, ixbVyrizEpk);

                gspg_wfl_epk_vyr3.Execute();

                // Commits only when it owns the transaction. Otherwise the caller must commit, as
                // VyridZadostOPodpisAZkontrolujPodpis does.
                if (newTransaction)
                    Database.Commit();
            }
            catch (Telvovio.General.GFatalSplException e)
            {
                // Every catch here rolls back, whatever newTransaction is. The procedure's
                // o_lok_err text becomes the inner exception message.
                Database.Rollback();
                throw new GWflServerException(21900140, 21900030, new Exception(gspg_wfl_epk_vyr3.o_lok_err.Trimmed, e), ixp.BaseValueTrimmed, e.ShortMessage);
            }
            catch (Telvovio.General.GNonFatalSplException e)
            {
                Database.Rollback();
                // A non-fatal procedure error is surfaced with its UserErrorText as a
                // GNonFatalException, so outer callers rethrow it unchanged.
                throw new GNonFatalException(21900141, 23400000, new Exception(gspg_wfl_epk_vyr3.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                // Any other failure is wrapped in a GWflServerException together with the trimmed
                // ixp.
                throw new GWflServerException(21900142, 21900030, e, ixp.BaseValueTrimmed, e.Message);
            }
            finally
            {
                // Disconnects only when this call opened its own context.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion
        #region TestUspesnostiVyrizeniZadostiOPodpis
        /// <summary>
        /// Test před podepsáním - v rámci stáhnutí dokumentu, testuje se zda je možné příslušný dokument podepisovat
        /// </summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="serCislo">Sériové číslo žádosti o podpis</param>
        /// <param name="ixsFunVyriz">Funkce použitá pro vyřízení</param>
        /// <param name="zpusVyriz">Způsob vyřízení</param>
        /// <param name="vyrizeniTxt">Informace o vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="typPozadPodV">Typ podpisu</param>
        /// <param name="ixbVyrizEpk">Podaný dokument k žádosti k podpisu</param>
        public void TestUspesnostiVyrizeniZadostiOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz,
            GInt16 zpusVyriz, GString vyrizeniTxt,
            GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk)
        {
            // Delegates with true as the last argument.
            TestUspesnostiVyrizeniZadostiOPodpis(ixp, serCislo, ixsFunVyriz, zpusVyriz, vyrizeniTxt, datVyriz, typPozadPodV, ixbVyrizEpk, true);
        }
        #endregion
    }
}
