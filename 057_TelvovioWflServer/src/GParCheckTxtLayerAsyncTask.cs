/*
 * Runs a text-layer check over a list of document items and writes the outcome back onto each item
 * as stat_code, stat_text and chyba. Each item is checked with
 * GParCommon.ValidaceTextoveVrstvyPDF. When PouzeProtiPredchozi is set, the previous serial
 * version is also loaded through GWflEle.DetailEDokumentu3 and, if it is a PDF, checked the same
 * way. After each item that reaches the end of the loop body, the whole input is serialized to
 * JSON as progress. Per-item exceptions are recorded on the item and the loop goes on, except for
 * one GException message that stops it.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using NLog;
using Newtonsoft.Json;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Task pro Async kontrola textovych vrsev
    /// </summary>
    public class GParCheckTxtLayerAsyncTask : GAsyncTaskServer<GParCheckTxtLayerAsync, bool>
    {
        /// <summary>
        /// Hides the base logger with one created for this class, so this task's messages are
        /// logged under its own class name.
        /// </summary>
        private static new ILogger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GParCheckTxtLayerAsyncTask() : base(false, null)
        {
        }

        /// <summary>
        /// Příznak zda je možno task <see cref="GAsyncTaskServer{TInput,TOutput}"/> beem zcela zrušit
        /// </summary>
        public override bool IsCancellable
        {
            // Always true, so the task reports itself to GAsyncTaskServer as cancellable.
            get { return true; }
        }
        /// <summary>
        /// Method konverze pro async kontroly textovych vrstev
        /// </summary>
        /// <param name="Input">Vstupní data kontroly.</param>
        /// <param name="lastProgress">Poslední progress.</param>
        /// <returns>True pokud se kontrola dokončí.</returns>
        protected override bool RunAsync(GParCheckTxtLayerAsync Input,
            GAsyncProgressDto lastProgress)
        {
            try
            {
                logger.Debug("Spouštím kontrolu textové vrstvy.");
                // When true, each item is compared with the version whose serial number is one
                // lower.
                var isPredchozi = Input.PouzeProtiPredchozi;
                var polozky = Input.List;
                var listdoplneno = string.Empty;

                var svcCommon = new GParCommon();

                //step done count
                var nDone = 0;
                //step done error count
                var nDoneErr = 0;
                //LOOP TROUGH ITEMS
                for (var i = 0; i < polozky.Count; i++)
                {
                    // Index is stored on the input so that every serialized progress report shows
                    // which item is current.
                    Input.Index = i;
                    var item = polozky[i];
                    // Clears earlier results on the item; every later branch, including both catch
                    // blocks, overwrites these values.
                    item.stat_code = -1;
                    item.stat_text = string.Empty;
                    try
                    {
                        int nMaxSouborToText;

                        // Reset per item so text from the previous item does not remain if the
                        // check throws.
                        listdoplneno = string.Empty;

                        // Length limit passed to the check and used to cut stat_text; for example,
                        // 80 trimmed characters become the first 50 plus "...".
                        nMaxSouborToText = 50;

                        // Serial number 1 has no predecessor, so in comparison mode the item gets
                        // code 0 and is skipped. The continue also skips this item's progress
                        // report.
                        if (isPredchozi && item.ser_cislo == 1)
                        {
                            item.stat_text = "Předchozí verze neexistuje";
                            item.stat_code = 0;
                            item.chyba = String.Empty;
                            continue;
                        }


                        var okPredPredch = true;
                        var hasTextovaVrstvaPredch = "";
                        logger.Debug(new GString("Kontroluji soubor "+item.ixb+"."));
                        // A true result means a text layer was extracted; listdoplneno then holds
                        // the returned text.
                        var result = svcCommon.ValidaceTextoveVrstvyPDF(item.ixb, item.ser_cislo, out listdoplneno, nMaxSouborToText);

                        logger.Debug(new GString("Byla provedena kontrola soubor " + item.ixb + "."));
                        // Counts only items whose check call returned without throwing.
                        nDone++;

                        if (isPredchozi)
                        {
                            // Loads the row of the previous version (ser_cislo - 1) to read its
                            // file extension.
                            Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow last =
                                new GWflEle().DetailEDokumentu3(item.ixb, item.ser_cislo - 1);
                            // The extension is trimmed and uppercased first, so "pdf" also counts
                            // as PDF. A non-PDF predecessor ends the item here with code 0 or 10,
                            // depending on the current result.
                            if (last.SOUBOR_PRI.BaseValueTrimmed.ToUpper() != "PDF")
                            {
                                if (!result)
                                {
                                    item.stat_text = String.Format("Textová vrstva nenalezena. Předchozí verze není PDF [{0}]", last.SOUBOR_PRI.BaseValueTrimmed);
                                    item.stat_code = 0;
                                    item.chyba = String.Empty;
                                    continue;
                                }
                                else
                                {
                                    item.stat_text = String.Format("Předchozí verze není PDF [{0}]", last.SOUBOR_PRI.BaseValueTrimmed);
                                    item.stat_code = 10;
                                    item.chyba = String.Empty;
                                    continue;
                                }
                            }

                            // Checks the previous version's text layer; this result only chooses
                            // the message when the current version has none.
                            okPredPredch = svcCommon.ValidaceTextoveVrstvyPDF(item.ixb, item.ser_cislo - 1, out hasTextovaVrstvaPredch, nMaxSouborToText);
                        }

                        if (!result) //textova vrstva se nepovedla naextrahovat
                        {
                            if (isPredchozi)
                            {
                                if (okPredPredch)
                                {
                                    item.stat_text = "Textová vrstva nenalezena, přestože je v předchozí verzi obsažena";
                                    item.stat_code = 1;
                                    item.chyba = String.Empty;
                                }
                                else
                                {
                                    item.stat_text = "Textová vrstva nenalezena, ale v předchozí verzi také není obsažena";
                                    item.stat_code = 10;
                                    item.chyba = String.Empty;
                                }
                            }
                            else
                            {
                                item.stat_text = "Textová vrstva nenalezena";
                                item.stat_code = 1;
                                item.chyba = String.Empty;
                            }
                        }
                        else //textovou vrstvu se podarilo extrahovat
                        {
                            if (isPredchozi)
                            {
                                // The trimmed extracted text becomes the status, cut to
                                // nMaxSouborToText characters with "..." appended when longer.
                                if (listdoplneno.Trim().Length > nMaxSouborToText)
                                {
                                    item.stat_text = (listdoplneno.Trim().Substring(0, nMaxSouborToText) + "...");
                                }
                                else
                                {
                                    item.stat_text = $"{listdoplneno.Trim()}";
                                }
                                item.stat_code = 10;
                            }
                            else
                            {
                                if (listdoplneno.Trim().Length > nMaxSouborToText)
                                {
                                    item.stat_text = (listdoplneno.Trim().Substring(0, nMaxSouborToText) + "...");
                                }
                                else
                                {
                                    item.stat_text = $"{listdoplneno.Trim()}";
                                }
                                item.stat_code = 10;
                            }
                        }
                    }
                    catch (GException ex)
                    {
                        nDoneErr++;
                        // Code 2 marks a failed check. The short message goes to stat_text and the
                        // long message to chyba.
                        item.stat_code = 2;
                        item.stat_text = ex.ShortMessage;
                        item.chyba = ex.LongMessage;

                        // This message stops the whole loop. Later items keep the defaults set on
                        // them earlier, and this item gets no progress report of its own, but the
                        // final 99 report still runs.
                        if (ex.ShortMessage.Contains("PDF není podporováno. Máte starou verzi GRR"))
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other exception is recorded the same way with its Message and the
                        // loop continues.
                        nDoneErr++;
                        item.stat_code = 2;
                        item.stat_text = ex.Message;
                        item.chyba = ex.Message;
                    }

                    // Sends a progress step of 1 after each item, carrying the full input,
                    // including all items' current statuses.
                    ReportProgress(1, JsonConvert.SerializeObject(Input));
                }
                // A single closing report of 99, sent once after the loop ends normally or through
                // the break.
                ReportProgress(99, JsonConvert.SerializeObject(Input));

                logger.Debug("Dokončuji kontrolu textové vrstvy.");
            }
            catch (Exception ex)
            {
                logger.Debug("Chyba pri kontrole zaznamu: " + ex.Message);
                // Any exception escaping the loop, including a GException, is logged at debug
                // level and rethrown wrapped in a GException with these two codes.
                throw new GException(32000137, 32000178, ex);
            }
            // Reached whether the loop ran through all items or stopped at the break.
            return true;
        }
    }
}
