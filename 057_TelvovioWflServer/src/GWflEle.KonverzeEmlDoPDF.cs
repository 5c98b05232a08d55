/*
 * Handles stored electronic documents and PDFs on the server. It merges several stored documents
 * into one PDF on a file record, turns EML messages into PDF and files their attachments, searches
 * text in PDFs, and mines invoice data from a document's text layer into record properties. It
 * also chooses which PDF validation plugins to use and builds their configuration. Temporary files
 * are registered and deleted in finally blocks. Methods that write records call
 * ReinitServerContext before the inserts and Commit at the end, or leave both to the caller when
 * newTransaction is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Ele.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.ToPDF.Support;
using Telvovio.DocConv.Common;
using Telvovio.Report.Interface;
//using Telvovio.General.SupportFunctions;
using System.IO;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Documents.Supporting;
//using Telvovio.Ele.Interface.VST;
using Newtonsoft.Json;
//using Telvovio.DataMessage;
//using Telvovio.General.ELDENIABase;
using Telvovio.Adm.Interface;
//using Telvovio.ControlsLogic.Server.UI.Reporting.Cache;
using System.Linq.Expressions;
//using Telvovio.Wfl.Server.Service.DataSubmissionKindCheck.CheckPlugins.ALC;
//using Telvovio.Wfl.Server.Service.XBoundChecks;
//using Telvovio.ControlsLogic.Server.UI.Reporting;
//using Telvovio.General.Dataset.DataContract;
namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Obsluha operaci nad elektronickymi dokumenty.
    /// </summary>
    public partial class GWflEle : GWflCommon, ELDENIAServerGenerator482, IGWflEle, IGAppLogic, IGObject
    {
        #region Merge Components

        /// <summary>
        /// Spojí vybrané PDF soubory do jednoho PDF souboru. Výsledný soubor se uloží do IXP.
        /// </summary>
        /// <param name="ixp">IXP, kam se uloží výsledný PDF soubor.</param>
        /// <param name="ixbFiles">Dictionary obsahující IXB a typ souboru.</param>
        /// <param name="fileName">Název souboru, kam se merged PDF uloží.</param>
        /// <param name="elType">Typ elektronické přílohy (ELP).</param>
        public void MergeComponents(GString ixp, Dictionary<GString, TypElpEpxEnum> ixbFiles, GString fileName, TypElpEpxEnum elType)
        {
            // Both the merge target and every per-input file are added here, so the finally block
            // removes all of them. The merged file is therefore deleted too, which means
            // VlozEDokument must have read it before the method returns.
            List<string> soubory = new List<string>(); // pomocny seznam servisnich souboru (vznikla v prubehu tvorby zaneseneho souboru - ve finale se musi
            // smazat - pokud jiz neni potreba ke konverzi

            try
            {
                // Registered temp .pdf in the ele temp directory. It is the merge target and later
                // becomes FilePath of the insert config.
                string newPath = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), ".pdf");
                soubory.Add(newPath);

                // The using block disposes the engine right after Save, so the merged file is
                // complete and closed before it is handed to the insert.
                using (GPdfEngine engine = new GPdfEngine()) // = vysledny merged PDF soubor
                {
                    // The target PDF version comes from the database parameter gin_pdf_verpdf
                    // (default 0), mapped through GinPdfVerPdfToPdfType.
                    GPdfCommon.NewPdf(engine, newPath, GPdfCommon.GinPdfVerPdfToPdfType(base.Configuration.GetDatabaseParameter("gin_pdf_verpdf", 0)));

                    // Inputs are appended in the order the dictionary enumerates them. The
                    // dictionary value (file type) is ignored here and only matters in the invoice
                    // loop after the insert.
                    foreach (KeyValuePair<GString, TypElpEpxEnum> ixbFile in ixbFiles) // ke spojeni je vzdy nutne mit soubor v PDF formatu
                    {
                        // Each stored document is written to a file for its ixb. The returned path
                        // is merged and also queued for deletion.
                        string convertedPath = OtevriEDokumentDoSouboru(ixbFile.Key, GInt32.Null);
                        soubory.Add(convertedPath);
                        engine.MergeIn(convertedPath, true);
                    }

                    // Writes the combined document to newPath. Nothing reaches disk for the target
                    // before this call.
                    engine.Save();
                }

                // No ixb is given (GString.Null) and content is null, because the document is read
                // from FilePath. The caller's fileName and elType describe the new attachment.
                GFileInsertConfig config = new GFileInsertConfig(ixp, GString.Null, elType, fileName, null);
                config.FilePath = newPath;
                config.Titulek = null;
                config.Popis = null;
                config.LogovatHistorii = true;
                config.IsMerged = true;
                // Title and description both come from fileName without its extension, cut to 50
                // and 254 characters. For example, "vyuctovani.pdf" gives "vyuctovani" for both.
                config.Titulek = GString.Left(Path.GetFileNameWithoutExtension(fileName), 50);
                config.Popis = GString.Left(Path.GetFileNameWithoutExtension(fileName), 254);
                // The merged document takes the StUtajId of the file record ixp.
                config.StUtajId = new GDetWflspid().GetStUtajId(ixp);

                // The context is reinitialised only after all inputs have been read to files. The
                // insert, deactivations and history entries below then share the transaction that
                // Commit closes.
                ReinitServerContext();

                VlozEDokument(config, false);

                // Only inputs marked EFakturaElp get extra work. Their original attachment is
                // deactivated on the record and two history entries are logged.
                foreach (KeyValuePair<GString, TypElpEpxEnum> ixbFile in ixbFiles)
                {
                    if (ixbFile.Value == TypElpEpxEnum.EFakturaElp)
                    {
                        // ZneaktivniPrilohu addresses the attachment by its order number, so the
                        // order is looked up from ixp and ixb first. The detail row is read before
                        // deactivation so SOUBOR and IXS_ULO are still at hand.
                        GInt16 order = new GWflspri().PorCisloPrilohy(ixp, ixbFile.Key);
                        GFileIXBGorDatasetDataSet.WFL_IXBRow detailBrow = new GWflEle().DetailEDokumentu2(ixbFile.Key, GInt32.Null, false);
                        new GWflspri().ZneaktivniPrilohu(ixp, order, false, false);

                        // Both history entries carry the original file name cut to 254 characters
                        // and point to the stored file through Ixx = IXS_ULO.
                        new GWflhpis().AddToHistory(new GWflhpisItem(ixp, GWflczme.OriginalEFakturaSAP, GWflczkt.OriginalEFakturaSAP, GString.Left(detailBrow.SOUBOR, 254)) { Ixx = detailBrow.IXS_ULO }, false);
                        new GWflhpis().AddToHistory(new GWflhpisItem(ixp, GWflczme.OriginalEFakturaSAP_s_provedenymi_kontrolami, GWflczkt.OriginalEFakturaSAP_s_provedenymi_kontrolami, GString.Left(detailBrow.SOUBOR, 254)) { Ixx = detailBrow.IXS_ULO }, false);
                    }
                }

                // Reached only when the merge, insert and all invoice steps succeed. Any exception
                // skips the commit and is wrapped below.
                Commit();
            }
            catch (Exception ex)
            {
                // Every failure, including one from the commit, becomes a GException with fixed
                // codes. The finally block still cleans up the temp files.
                throw new GException(29500954, 29550403, ex);
            }
            finally
            {
                // Runs on success and on failure. Each path is removed with TryDeleteFile,
                // including the converted inputs and the merged output.
                foreach (string fileToDelete in soubory)
                {
                    IGWflCommon.TryDeleteFile(fileToDelete);
                }
            }
        }

        #endregion

        /// <summary>
        /// Vytvoří PDF soubor z Emailu.
        /// </summary>
        /// <param name="emlFilePath">Cesta k emailu.</param>
        /// <param name="attachments">Přílohy emailu.</param>
        /// <returns>Vrací výsledek konverze.</returns>
        public GWflConversionResultItem KonverzeEmlDoPDF(string emlFilePath, out List<GWflEleFile> attachments)
        {
            // Same conversion with addEmlMetadata set to false.
            return this.KonverzeEmlDoPDF(emlFilePath, out attachments, false);
        }

        /// <summary>
        /// Vytvoří PDF soubor z Emailu a popřípadě přidá metadata.
        /// </summary>
        /// <param name="emlFilePath">Cesta k emailu.</param>
        /// <param name="attachments">Přílohy emailu.</param>
        /// <param name="addEmlMetadata">Přidání metadat.</param>
        /// <returns>Výsledek konverze.</returns>
        public GWflConversionResultItem KonverzeEmlDoPDF(string emlFilePath, out List<GWflEleFile> attachments, bool addEmlMetadata)
        {
            // The intermediate HTML goes next to the email under the same base name. For example,
            // C:\tmp\zprava.eml gives C:\tmp\zprava.html.
            string tempPath = Path.GetDirectoryName(emlFilePath);
            // Starts as an empty list, so a message without attachments returns an empty list
            // rather than null.
            attachments = new List<GWflEleFile>();

            string thtmlPath = Path.Combine(tempPath, Path.GetFileNameWithoutExtension(emlFilePath) + ".html");

            try
            {
                List<GEmlAttachment> emlAttachments = new List<GEmlAttachment>();
                // The HTML path is passed by ref, so the converter may change it, and finally
                // deletes whatever path it ends with. From this call only the attachment list is
                // used below; the PDF conversion starts again from emlFilePath.
                EmlToHtmlConverter.EmlToHtml(emlFilePath, ref thtmlPath, true, out emlAttachments);

                foreach (GEmlAttachment attachment in emlAttachments)
                {
                    // Each extracted attachment keeps its raw bytes and file name in a GWflEleFile
                    // for the caller.
                    attachments.Add(new GWflEleFile(attachment.Data, attachment.FileName));
                }

                GFileConversion wflConv = new GFileConversion();
                // The metadata flag is written into every parameter set of the converter before
                // ConvertFile runs.
                wflConv.SetParamInAllParamSets(GConParams.ParametersEnum.addEmlMetadata, addEmlMetadata);

                // konverze do pdf
                return wflConv.ConvertFile(emlFilePath, "PDF", null, false);
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions propagate unchanged. Any other exception is wrapped below
                // as a GNonFatalException carrying its message.
                throw;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500579, 29550184, ex, ex.Message);
            }
            finally
            {
                // The intermediate HTML is removed whether the conversion succeeded or failed. The
                // EML file itself is left for the caller.
                IGWflCommon.TryDeleteFile(thtmlPath);
            }
        }

        #region Search in PDF

        /// <summary>
        /// Vyhleda ve zvolenem PDF zadane textove retazce a vraci pozice jejich nalezu
        /// </summary>
        /// <param name="file">PDF v ktorom sa bude hladat.</param>
        /// <param name="searchTemplates">Hladane textove retezce.</param>
        public void SearchInPdf(string file, List<IGDataSearchTemplate> searchTemplates)
        {
            try
            {
                // The method returns nothing, so whatever the search records must be read back
                // from the template objects the caller passed in.
                GPdfSearchEngine searchEngine = new GPdfSearchEngine();
                searchEngine.Search(file, searchTemplates);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing or unreadable file, is rethrown as a GException
                // with this overload's codes.
                throw new GException(29500909, 29550379, ex);
            }
        }

        /// <summary>
        /// Vyhleda ve zvolenem PDF zadane textove retazce a vraci pozice jejich nalezu, navic otevre elektronicky dokument
        /// </summary>
        /// <param name="ixb">IXB eDokumentu.</param>
        /// <param name="searchTemplates">Hladane textove retezce.</param>
        public void SearchInPdf(GString ixb, List<IGDataSearchTemplate> searchTemplates)
        {
            try
            {
                // The stored document is first written to a file, and the search then runs on that
                // file exactly as in the path-based overload.
                string docPath = OtevriEDokumentDoSouboru(ixb, GInt32.Null);
                GPdfSearchEngine searchEngine = new GPdfSearchEngine();
                searchEngine.Search(docPath, searchTemplates);
            }
            catch (Exception ex)
            {
                throw new GException(29500910, 29550379, ex);
            }
        }

        #endregion

        /// <summary>
        /// Vytezi metadata z eDokumentu na základě nadefinovaných šablon.
        /// </summary>
        /// <param name="ixp">Ixp Spisu.</param>
        /// <param name="ixb">Ixb eDokumentu.</param>
        /// <returns>Výsledek.</returns>
        public Dictionary<string, string> VytezeniMetadatZObrazu(GString ixp, GString ixb)
        {
            // The only entry ever added is "znacka", from the first-page scan. Values found by the
            // templates go to the database instead of this dictionary.
            Dictionary<string, string> returnDt = new Dictionary<string, string>();

            try
            {
                // The detail row supplies SOUBOR_PRI, the file extension that decides whether a
                // conversion is needed before text extraction.
                GFileIXBGorDatasetDataSet.WFL_IXBRow detailBrow = DetailEDokumentu3(ixb, GInt32.Null);

                string tmpFilePath;
                string newPath;

                // Both variables start at the opened file. newPath is replaced only when a
                // conversion below succeeds.
                newPath = tmpFilePath = OtevriEDokumentDoSouboru(ixb, GInt32.Null);

                // The extension is upper-cased with any leading dot removed (".pdf" becomes
                // "PDF"). Conversion runs for non-PDF files, and for PDFs without a text layer.
                // Short-circuiting means HasTextLayer is only called for PDFs.
                if (detailBrow.SOUBOR_PRI.BaseValueTrimmed.ToUpper().TrimStart('.') != "PDF" || !GPdfCommon.HasTextLayer(tmpFilePath))
                {
                    // Images and PDFs get the "OCR" template; a PDF only gets here when it lacks a
                    // text layer. Other types get an empty template name. For example, ".tif"
                    // gives OCR and ".docx" gives "".
                    string templateName = new string[] { "JPG", "BMP", "JPEG", "PNG", "TIF", "TIFF", "GIF", "PDF" }.Contains(detailBrow.SOUBOR_PRI.BaseValueTrimmed.ToUpper().TrimStart('.')) ? "OCR" : "";
                    // The converted output is not stored as a document here. Its bytes are taken
                    // from convResult.ResultFile.Content below.
                    GWflConversionResult convResult = new GFileConversion().Convert(new GFileConversionConfig(ixb, ".pdf")
                    { SaveConvertedFile = false, KeepConvertedFile = true, TemplateName = templateName });

                    // When conversion fails, newPath still points at the original file, and text
                    // extraction runs on it anyway.
                    if (convResult.Result == true)
                    {

                        // The converted bytes go into a fresh registered temp PDF, which then
                        // feeds text extraction.
                        newPath = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), ".pdf");
                        GIOSupport.BytesToFile(convResult.ResultFile.Content, newPath);
                    }
                }

                // Metadaty
                List<SearchTemplate> searchTemplates = new List<SearchTemplate>();

                // Phrases match word by word on exact, case-insensitive tokens, so each phrase is
                // listed both with and without its trailing colon. For example, "DPH" and "DPH:"
                // are different tokens.
                searchTemplates.Add(new SearchTemplate("000000V09QEE", "Částka s DPH - celková", " ", 10, 1, new string[] { "celkem s DPH", "celkem s DPH:", "Částka celkem", "Částka celkem:" }));
                searchTemplates.Add(new SearchTemplate("000000V09QJP", "Částka bez DPH - celková", " ", 10, 1, new string[] { "celkem bez DPH", "celkem bez DPH:", "Částka bez DPH", "Částka bez DPH:" }));

                // The pattern ^[0-9]*$ stops collection at the first following word that is not
                // all digits. For example, "IČO: 12345678" yields "12345678", but "IČO:
                // CZ12345678" yields nothing.
                searchTemplates.Add(new SearchTemplate("000000V09QF9", "IČO", " ", 1, 1, new string[] { "IČ", "IČO", "IČO:", "IČ:" }) { RegExp = @"^[0-9]*$" });
                searchTemplates.Add(new SearchTemplate("DEMO00V0A0F7", "ESU", " ", 1, 1, new string[] { "Dodavatel", "Odběratel" }));
                searchTemplates.Add(new SearchTemplate("DEMO00V0A9I1", "Číslo faktury", " ", 3, 1, new string[] { "číslo faktury:", "číslo faktury",
                       "číslo daňového dokladu", "číslo daňového dokladu:", "Faktura č.", "Faktura č.:"}));
                searchTemplates.Add(new SearchTemplate("DEMO00V0A9JW", "Variabilní symbol", " ", 1, 1, new string[] { "Variabilní symbol", "Variabilní symbol:" }));
                searchTemplates.Add(new SearchTemplate("000000V09QF9", "DIČ", " ", 1, 1, new string[] { "DIČ", "DIČ:" }) { RegExp = @"^[0-9]*$" });
                searchTemplates.Add(new SearchTemplate("DEMO00V0A9NC", "Datum splatnosti", " ", 3, 1, new string[] { "Datum splatnosti", "Datum splatnosti:" }));
                searchTemplates.Add(new SearchTemplate("DEMO00V0A9LM", "Datum zdanitelného plnění", " ", 3, 1, new string[] { "Datum zdanitelného plnění", "Datum zdanitelného plnění:", "Datum zdan.plnění", "Datum zdan.plnění:" }));
                searchTemplates.Add(new SearchTemplate("DEMO00V0A9MH", "Datum vystavení", " ", 3, 1, new string[] { "Datum vystavení", "Datum vystavení:" }));
                searchTemplates.Add(new SearchTemplate("", "Věc", " ", 60, 1, new string[] { "Věc:" }));

                // Extraction runs on the converted PDF when there is one, otherwise on the
                // original file. Each page gives its words with positions.
                List<GPdfPage> pages = new GPdfTextExtractor().GetText(newPath);
                bool jeFaktura = false;
                string vecDokumentu = "";
                GPdfWord stran;

                // The first word of page one sets the reference Y coordinate for the title line
                // built on every page. It is null when there are no pages or page one has no
                // words.
                stran = pages.Count > 0 ? (pages[0].Words.Count > 0 ? pages[0].Words[0] : null) : null;

                for (int i = 0; i < pages.Count; i++)
                {
                    GPdfPage page = pages[i];

                    // v prvni strane hledame klicová slova
                    if (i == 0)
                    {
                        // pokud 1. stránka obsahuje slovo Faktura nebo sousední slova Daňový a doklad, je to faktura a bude změněn druh dokumentu
                        for (int k = 0; k < (page.Words.Count > 80 ? 80 : page.Words.Count); k++)
                        {
                            // Only the first 80 words of page one are checked, case-insensitively.
                            // For example, "Fakturační" upper-cases to "FAKTURAČNÍ", which
                            // contains "FAKTURA", so a match ends the scan as an invoice.
                            if (page.Words[k].WordText.ToUpper().Contains("FAKTURA") ||
                               (page.Words[k].WordText.ToUpper().Contains("DAŇOVÝ") && page.Words[k + 1].WordText.ToUpper().Contains("DOKLAD")))
                            {
                                jeFaktura = true;
                                break;
                            }
                            else if (page.Words[k].WordText.ToUpper().Contains("VAŠE") && page.Words[k + 1].WordText.ToUpper().Contains("ZNAČKA:"))
                            {
                                // The word two places after "Vaše značka:" is the reference value.
                                // A second such pair on page one would make Add throw on the
                                // duplicate key, and the outer handler would wrap that exception.
                                string znacka = page.Words[k + 2].WordText;
                                returnDt.Add("znacka", znacka);
                            }
                        }
                    }

                    // sestavím řádek z prvních slov stránky
                    for (int j = 0; j < page.Words.Count; j++)
                    {
                        // Words are collected while they lie within 5 units of the reference Y,
                        // and collection stops at the first word off that line. For example, with
                        // reference Y 100, a word at 103 joins and a word at 106 stops it. Every
                        // page is read against page one's reference.
                        if (stran.PointA.Y > page.Words[j].PointA.Y + 5) break;
                        if (stran.PointA.Y < page.Words[j].PointA.Y - 5) break;

                        vecDokumentu += string.IsNullOrEmpty(vecDokumentu) ? page.Words[j].WordText : " " + page.Words[j].WordText;
                    }

                    for (int j = 0; j < page.Words.Count; j++)
                    {
                        if (page.Words[j].WordText == "IČO") page.Words[j].WordText = "IČO";

                        foreach (SearchTemplate searchTemplate in searchTemplates)
                        {
                            foreach (SearchPhrase searchPhrase in searchTemplate.SearchPhrases)
                            {
                                bool found = false;

                                // The first word must match, and enough words must remain for the
                                // whole phrase: Count >= j + 1 + length. For example, with 10
                                // words, j = 7 and a two-word phrase, 10 >= 10, so the phrase is
                                // tried.
                                if (page.Words[j].WordText.ToUpper() == searchPhrase.SearchWords[0].ToUpper() && page.Words.Count >= j + 1 + searchPhrase.SearchWords.Length)
                                {
                                    for (int k = 0; k < searchPhrase.SearchWords.Length; k++)
                                    {
                                        if (page.Words[j + k].WordText.ToUpper() != searchPhrase.SearchWords[k].ToUpper())
                                        {
                                            // A mismatching word found in ExcludeWords is skipped
                                            // over instead of ending the comparison. A mismatch on
                                            // a non-excluded word ends it.
                                            if (searchTemplate.ExcludeWords.Contains(page.Words[j + k].WordText)) continue;
                                            break;
                                        }

                                        // found becomes true only when the comparison reaches the
                                        // last phrase word without breaking out.
                                        if (k == searchPhrase.SearchWords.Length - 1)
                                        {
                                            // máme shodu s hledanou frází
                                            found = true;
                                        }
                                    }

                                    if (found)
                                    {
                                        // pokud máme najitu frazi, sebereme následující slova
                                        string result = "";

                                        // Up to MaxWordLength words after the phrase are taken.
                                        // Collection stops at the end of the page, at a word not
                                        // on the phrase's line (±5 in Y), or at the first word
                                        // failing RegExp.
                                        for (int k = 0; k < searchTemplate.MaxWordLength; k++)
                                        {
                                            // Stops before indexing past the page's last word.
                                            if (j + searchPhrase.SearchWords.Length + k >= page.Words.Count) break;

                                            GPdfWord word = page.Words[j + searchPhrase.SearchWords.Length + k];

                                            // pokud slovo není na stejném řádku jako nalezená fráze, končíme
                                            if (word.PointA.Y > page.Words[j].PointA.Y + 5) break;
                                            if (word.PointA.Y < page.Words[j].PointA.Y - 5) break;

                                            if (!string.IsNullOrEmpty(searchTemplate.RegExp))
                                            {
                                                Match m = Regex.Match(word.WordText, searchTemplate.RegExp);
                                                if (!m.Success)
                                                {
                                                    // A failing word ends collection, so only an
                                                    // unbroken run of matching words right after the
                                                    // phrase is kept.
                                                    break;
                                                }
                                                else
                                                {
                                                    result += string.IsNullOrEmpty(result) ? word.WordText : " " + word.WordText;
                                                }
                                            }
                                            else
                                            {
                                                result += string.IsNullOrEmpty(result) ? word.WordText : " " + word.WordText;
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(result))
                                        {
                                            // A template collects one result per match, so it can
                                            // gather several values across phrases and pages.
                                            searchTemplate.AddResult(result);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The record detail is read without a permission check. It provides s_prij and
                // carries the new type and name back to OpravaDokumentuWfl.
                DetailWflDokumentuDataSet.DetailWflDokumentuRow detail = new GDetWflspid().NactiDetailWflDokumentuBezKontrolyOpravneni(ixp);

                GGinVlastnosti gv = new GGinVlastnosti();

                // ulozeni vytezenych vlastnosti do db jako volne vlastnosti spojene s elektronickym dokumentem
                foreach (SearchTemplate searchTemplate in searchTemplates)
                {
                    // Templates with an empty IxsVla are not saved as properties. Each result is
                    // stored with its value passed twice.
                    if (!string.IsNullOrEmpty(searchTemplate.IxsVla) && searchTemplate.Results.Length > 0)
                    {
                        for (int i = 0; i < searchTemplate.Results.Length; i++)
                        {
                            // The result position becomes the order number. For example, two
                            // invoice numbers found are saved with orders 1 and 2.
                            gv.PridejVlastnostKDokumentu(ixp, searchTemplate.IxsVla, searchTemplate.Results[i], searchTemplate.Results[i], GInt16.Null, i + 1);
                        }
                    }

                    // A value after "Věc:" takes priority over the title line built from the first
                    // words of the pages.
                    if (searchTemplate.TemplateName == "Věc" && searchTemplate.Results.Length > 0)
                    {
                        vecDokumentu = searchTemplate.Results[0];
                    }
                }
                // zmena druhu dokumentu na fakturu
                if (detail.s_prij == 1)
                {
                    // The type and name change only when s_prij is 1. The type is set to one of
                    // two fixed ids depending on whether page one looked like an invoice.
                    if (jeFaktura)
                    {
                        detail.ixs_typ = "DEMO04019BVJ";
                    }
                    else
                    {
                        detail.ixs_typ = "DEMO04019BUO";
                    }

                    // nastaveni vlastnosti "Věc" elektronického podání
                    if (!string.IsNullOrEmpty(vecDokumentu))
                    {
                        // The name is overwritten only when a title was found. An empty title
                        // keeps the current name.
                        detail.nazev = vecDokumentu;
                    }

                    // Writes the changed row back through its parent DetailWflDokumentuDataSet.
                    new GDetWflspid().OpravaDokumentuWfl(ixp, GDateTime.Null, detail.Table.DataSet as DetailWflDokumentuDataSet, null);
                }

                // Holds at most the "znacka" entry, or nothing when no reference was found.
                return returnDt;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a GException that keeps only the inner message and
                // exception.
                throw new GException(ex.Message, ex);
            }
        }


        #region Konverze EML -> PDF

        /// <summary>
        /// Konverze Eml -> PDF
        /// </summary>
        /// <param name="ixp">IXP dokumentu.</param>
        /// <param name="filePath">Cesta k EML.</param>
        /// <param name="newTransaction">Zda vytvorit nove tx.</param>
        /// <returns>Vraci ulohu konverze.</returns>
        [Obsolete("Nepouzivat. Pouzijte metodu s ixsUlo.")]
        public GWflConversionResultItem KonverzeEmlDoPDF(GString ixp, string filePath, bool newTransaction)
        {
            try
            {
                // The context is reinitialised only when this call owns the transaction. Otherwise
                // the caller's context is used.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                List<GWflEleFile> attachments = new List<GWflEleFile>();
                // The attachment list is filled by the EML conversion even when the conversion
                // itself reports failure.
                GWflConversionResultItem result = this.KonverzeEmlDoPDF(filePath, out attachments);

                // A failed conversion is only logged. The failed result is still returned, and no
                // attachments are filed.
                if (!result.Result)
                {
                    Log.Warn($"Conversion from EML to PDF - error: {result.ErrMsg}");
                }
                else if (attachments.Count > 0 && new GDetWflspio().JeRozebraneElPodani(ixp, false) == false)
                {
                    // Attachments are filed only after a successful conversion, when there is at
                    // least one attachment and JeRozebraneElPodani returns false for ixp.
                    GWflspri wflSpri = new GWflspri();
                    foreach (GWflEleFile attachment in attachments)
                    {
                        // Each attachment has its own try, so one failing insert is logged and the
                        // remaining attachments are still processed.
                        try
                        {
                            // nova priloha
                            GInt32 ppri_id = wflSpri.NovaPriloha(ixp, new GString(attachment.FileName),
                               new GString(attachment.FileName), 1, true, false);

                            // vlozeni prilohy ELP 
                            GString ixs_ulo = wflSpri.VlozeniElektronickePrilohy(ixp, ppri_id,
                                new GString(attachment.FileName), new GString(attachment.FileName), attachment.FileName,
                                GIOSupport.BytesToStream(attachment.Content), 0, true, GInt16.Null, false);

                            // konverze do pdf

                            try
                            {
                                string chyba = string.Empty;
                                // The attachment is first stored as an ELP on a new attachment
                                // row, then converted to PDF by its ixs_ulo. A reported error text
                                // is only logged.
                                chyba = new GFileConversion().Convert(new GFileConversionConfig(ixs_ulo, ".pdf")
                                {
                                    Ix = ixp,
                                    TypElp = 20,
                                    ObecnySubjekt = false
                                }).ErrorText;
                                if (!string.IsNullOrEmpty(chyba))
                                {
                                    wflLog.Log("KonverzeElPrilohyDoPdf (EML) - chyba:" + chyba);
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception from the conversion is logged and does not undo the
                                // attachment already inserted.
                                wflLog.Log("KonverzeElPrilohyDoPdf (EML) - chyba:" + ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            wflLog.Log("Chyba vlozeni prilohy emailu" + ex.Message);
                        }
                    }
                }

                if (newTransaction)
                {
                    // The commit happens only when this call opened the transaction. Otherwise the
                    // caller commits, together with the inserted attachments.
                    Commit();
                }

                return result;
            }
            catch (GNonFatalException)
            {
                // Rolls back only a transaction this call opened and only while still connected.
                // The exception then propagates.
                if (newTransaction && Database.Connected)
                    Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                    Rollback();

                // Any other exception is rethrown as a GNonFatalException with this overload's
                // code, after the same conditional rollback.
                throw new GNonFatalException(23100188, 29550184, ex, ex.Message);
            }
            finally
            {
                // Disconnects only when this call created the transaction, after commit or
                // rollback.
                if (newTransaction && Database.Connected)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Konverze Eml -> PDF
        /// </summary>
        /// <param name="ixp">IXP dokumentu.</param>
        /// <param name="ixsUlo">IXS_ULO eml souboru.</param>
        /// <param name="filePath">Cesta k EML.</param>
        /// <param name="newTransaction">Zda vytvorit nove tx.</param>
        /// <returns>Vraci ulohu konverze.</returns>
        public GWflConversionResultItem KonverzeEmlDoPDF(GString ixp, GString ixsUlo, string filePath, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                List<GWflEleFile> attachments = new List<GWflEleFile>();
                // Uses the same EML conversion and attachment extraction as the obsolete overload.
                GWflConversionResultItem result = KonverzeEmlDoPDF(filePath, out attachments);

                if (!result.Result)
                {
                    Log.Warn($"KonverzeElPrilohyDoPdf (EML) - chyba: {result.ErrMsg}");
                }
                else if (attachments.Count > 0 && new GDetWflspio().JeRozebraneElPodani(ixp, ixsUlo, false) == false)
                {
                    GWflspri wflSpri = new GWflspri();
                    foreach (GWflEleFile attachment in attachments)
                    {
                        try
                        {
                            // Konverze jednotlivých příloh do PDF
                            GWflConversionResult convResult = new GFileConversion().Convert(new GFileConversionConfig(attachment.Content, attachment.FileName, ".pdf")
                            {
                                Ix = ixp,
                                TypElp = 20,
                                ObecnySubjekt = false,

                                KeepConvertedFile = true,
                                SaveConvertedFile = false,
                            });

                            // Only successful conversions are inserted. A failed one without an
                            // exception is skipped without any log entry.
                            if (convResult.Result == true)
                            {
                                // Vložení PDF jako samostatné přílohy
                                string sName = Path.GetFileNameWithoutExtension(attachment.FileName) + Path.GetExtension(convResult.ResultFile.FileName);
                                // The name is the attachment's base name plus the converted file's
                                // extension, e.g. "smlouva.docx" becomes "smlouva.pdf" when the
                                // result file ends in .pdf. Title and description use the same
                                // name.
                                new GWflEle().VlozEDokument(new GFileInsertConfig(ixp, GString.Null, TypElpEpxEnum.EFakturaElp, sName, convResult.ResultFile.Content)
                                {
                                    FilePath = convResult.ResultFile.FilePath,
                                    Titulek = sName,
                                    Popis = sName
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception for one attachment is logged, and the loop moves on to
                            // the next.
                            wflLog.Log("Chyba vlozeni prilohy emailu" + ex.Message);
                        }
                    }
                }

                if (newTransaction)
                {
                    // As in the obsolete overload, the commit is left to the caller unless this
                    // call opened the transaction.
                    Commit();
                }

                return result;
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                    Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                    Rollback();

                throw new GNonFatalException(29500588, 29550184, ex, ex.Message);
            }
            finally
            {
                if (newTransaction && Database.Connected)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region validace PDF
        /// <summary>
        /// Načte informace pro nastavení validačních služeb
        /// </summary>
        /// <returns>List plugins (či list validačních služeb)</returns>
        private List<PdfValidationPlugin> Trans_GetValidationPlugins()
        {
            // The converter parameters are reused for the local ALC check, with gconSouZdroj set
            // to "0".
            var cp = new GFileConversion().GetConverterParams(false, true, false);

            List<PdfValidationPlugin> plugins = new List<PdfValidationPlugin>();

            cp.SetParam(GConParams.ParametersEnum.gconSouZdroj, "0");

            // gin_ele_pdfvalt (default 0) selects the mode. With 1 only local ALC is considered.
            // With 2 there is no Header/DynaPdf fallback when DKS is missing. With 3 the Header
            // fallback is added but DynaPdf is not.
            int gin_ele_pdfvalt = Configuration.GetDatabaseParameter("gin_ele_pdfvalt", 0);

            // lokální ALC + Plugin pro kontrolu hlavičkových informací
            if (GAdobeLCGenerator.IsConfiguredCorrectly(cp, true))
            {
                // A correctly configured ALC adds the header plugin first and then ALC.
                plugins.Add(PdfValidationPlugin.PdfHeader);
                wflLog.Log("Header validation plugin added.");
                plugins.Add(PdfValidationPlugin.AdobeLiveCycle);
                wflLog.Log("ALC validation plugin added.");
            }

            if (gin_ele_pdfvalt == 1) // lokální ALC
            {
                // In mode 1 an empty list means ALC is not configured, so the method fails. DKS
                // and LTD are never tried in this mode.
                if (plugins.Count == 0)
                {
                    throw new GNonFatalException(29500799, 29550208);
                }

                return plugins;
            }

            string dksUrl = Configuration.GetDatabaseParameter("gin_dks_url");

            //DKS plugina
            if (!dksUrl.IsNullOrEmpty())
            {
                #region Nactení z databáze parametry pro DKSPluginu
                // The DKS check uses its own parameter set: the server URL from gin_dks_url and
                // the Pdf source type.
                GConParams gcp = new GConParams();
                gcp.SetParam(GConParams.ParametersEnum.server, dksUrl);
                gcp.SetParam(GConParams.ParametersEnum.gconSouZdroj, ((int)GDksAccordType.Pdf).ToString());

                // uzivatel pro server (ALC)
                string dksUserPdf = Configuration.GetDatabaseParameter("gin_pdf_servu", "");
                // The user is set even when empty. The password is read from the vault entry
                // gin_pdf_servp only when a user is configured, and a missing secret gives an
                // empty password.
                gcp.SetParam(GConParams.ParametersEnum.user, dksUserPdf);
                if (!dksUserPdf.IsNullOrEmpty())
                {
                    IPasswordSecret psout = base.Vault.GetPasswordSecret("gin_pdf_servp");
                    if (psout != null && psout.Exists)
                    {
                        gcp.SetParam(GConParams.ParametersEnum.password, psout.Secret);
                    }
                    else
                    {
                        gcp.SetParam(GConParams.ParametersEnum.password, "");
                    }
                }
                #endregion
                
                //kontrola nastavení DKS
                string errMsg;
                // The reason for a failed DKS check goes to the log and does not stop the
                // selection.
                if (GTelvovio2PdfServer.IsConfiguredCorrectly(gcp,out errMsg))
                {
                    plugins.Add(PdfValidationPlugin.DKS);
                    wflLog.Log("DKS plugin added.");
                }
                else
                {
                    wflLog.Log("DKS plugin NOT added: " + errMsg);
                }

            }
            else
            {
                wflLog.Log("DKS plugin NOT added - url empty");
            }

            string errMsgLtd;
            // LTD is offered only when the database version test passes and the LTD client reports
            // a correct configuration.
            if(ServerContext.TestMinDbVersion(378, 4, 16) && GLtdWebServiceClient.IsConfiguredCorrectly(new GFileConversion().GetConverterParams(false, true, false),out errMsgLtd))
            {
                plugins.Add(PdfValidationPlugin.LTD);
                wflLog.Log("LTD plugin added.");
            }

            // For example, mode 0 with no ALC, DKS or LTD gives [PdfHeader, DynaPdf]. Mode 3 under
            // the same conditions gives [PdfHeader].
            if (gin_ele_pdfvalt != 2 && !plugins.Contains(PdfValidationPlugin.DKS)) //pokud je zadano striktni pouziti DKS pluginu a nebylo mozne nastavit DKS pluginu, nebudou se pridavat dalsi validacni pluginy.
            {
                if (!plugins.Contains(PdfValidationPlugin.PdfHeader))
                {
                    plugins.Add(PdfValidationPlugin.PdfHeader);
                    wflLog.Log("Header validation plugin added.");
                }

                if (gin_ele_pdfvalt != 3)
                {
                    plugins.Add(PdfValidationPlugin.DynaPdf);
                    wflLog.Log("DynaPdf validation plugin added.");
                }
            }

            // For example, mode 2 with ALC, DKS and LTD all unavailable leaves the list empty and
            // raises this error.
            if (plugins.Count == 0)
            {
                throw new GNonFatalException(29500623, 29550208);
            }

            return plugins;
        }

        /// <summary>
        /// Získá objekt nastavení validačních služeb relevantních pro mou úlohu.
        /// </summary>
        /// <returns>Konfigurace s nastavením a s požadovanými pluginy.</returns>
        private PdfValidationConfig Trans_GetPdfValidationConfig()
        {
            // The plugin list returned here decides which parameter sets are attached to the
            // config below.
            var gv = GetValidationPlugins(false); //validační služby relevantní pro mou úlohu

            var gcp = new GFileConversion().GetConverterParams(false, true, false);

            // The DKS parameters carry the gin_dks_url server and the Pdf source type, like the
            // DKS check in Trans_GetValidationPlugins.
            gcp.SetParam(GConParams.ParametersEnum.server, Configuration.GetDatabaseParameter("gin_dks_url"));
            gcp.SetParam(GConParams.ParametersEnum.gconSouZdroj, ((int)GDksAccordType.Pdf).ToString());

            gcp.SetParam(GConParams.ParametersEnum.applicantName, SessionInfo.NazevRef);
            // The application name is the upper-cased phase plus the licence address in
            // parentheses, next to the session name and machine name.
            gcp.SetParam(GConParams.ParametersEnum.applicationName, $"{ServerContext.GetApplicationInfo().Faze.Value.ToUpper()} ({SessionInfo.LicAdr})");
            gcp.SetParam(GConParams.ParametersEnum.applicantMachineName, Environment.MachineName);

            // přihlašovací údaje pro DKS v režimu GinSaml
            string dksGinsUrl = Configuration.GetDatabaseParameter("gin_dks_ginsurl", "");
            // The GinSaml credentials are added only when gin_dks_ginsurl is set. A missing vault
            // secret gives an empty value.
            if (!dksGinsUrl.IsNullOrEmpty())
            {
                gcp.SetParam(GConParams.ParametersEnum.gin_dks_ginsurl, dksGinsUrl);
                IPasswordSecret psout = base.Vault.GetPasswordSecret("gin_dks_ginshes");
                if (psout != null && psout.Exists)
                {
                    gcp.SetParam(GConParams.ParametersEnum.gin_dks_ginshes, psout.Secret);
                }
                else
                {
                    gcp.SetParam(GConParams.ParametersEnum.gin_dks_ginshes, "");
                }

                gcp.SetParam(GConParams.ParametersEnum.gin_dks_gwsidex, Configuration.GetDatabaseParameter("gin_dks_gwsidex", ""));
            }

            // přihlašovací údaje pro DKS v ostatních režimech
            gcp.SetParam(GConParams.ParametersEnum.gin_dks_ginsusr, Configuration.GetDatabaseParameter("gin_dks_ginsusr", ""));
            // The user and gwsidex values are set in every mode. For GinSaml this repeats the
            // gwsidex value read above.
            gcp.SetParam(GConParams.ParametersEnum.gin_dks_gwsidex, Configuration.GetDatabaseParameter("gin_dks_gwsidex", ""));

            // konfigurace ALC
            var gcpAlc = new GFileConversion().GetConverterParams(false, true, false);
            // The ALC set uses source "0", matching the local ALC check used in plugin selection.
            gcpAlc.SetParam(GConParams.ParametersEnum.gconSouZdroj, "0");

            // Parameter sets are attached only for the plugins that were chosen. The others stay
            // null.
            var gvc = new PdfValidationConfig
            {
                AlcPluginParams = gv.Contains(PdfValidationPlugin.AdobeLiveCycle) ? gcpAlc : null,
                Plugins = gv,
                DksParams = gv.Contains(PdfValidationPlugin.DKS) ? gcp : null,
                GinElePdfvalt = Configuration.GetDatabaseParameter("gin_ele_pdfvalt", 0),
            };

            // konfigurace služby LTD
            if (ServerContext.TestMinDbVersion(378, 4, 16))
            {
                // LTD parameters are attached under the same database version test used in plugin
                // selection.
                gvc.LtdParams = new GFileConversion().GetConverterParams(false, true, false);
            }
            return gvc;
        }
        #endregion

        /// <summary>
        /// Casove orazitkovani elektronickeho podani.
        /// </summary>
        /// <param name="ixb">IXB</param>
        public void CasoveOrazitElPodani(string ixb)
        {
            // Delegates to the two-argument overload with true.
            this.CasoveOrazitElPodani(ixb, true);
        }
    }
}
