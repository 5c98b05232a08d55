using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Report.Interface;
using Telvovio.GemBox.Licenser;
using GemBox.Pdf;
using Newtonsoft.Json;

namespace Telvovio.ToPDF.Support
{
    public static class GPdfCommon
    {        

        /// <summary>
        /// Temporary folder name.
        /// </summary>
        public const string TempFolderName = "GELETEMP";

        #region Interface

        /// <summary>
        /// Zjišťuje, zda pdfPdfFilePath má textovou vrstvu
        /// </summary>
        /// <param name="filePath">Soubor PDF</param>
        /// <returns>true - pdf má textovou vrstvu</returns>
        public static bool HasTextLayer(string filePath)
        {
            // Reads at most 200 characters and strips all line breaks, so a page holding only
            // whitespace or a few stray characters counts as having no text; more than 10
            // characters are needed.
            return GetTextLayer(filePath, 200).Trim().Replace(Environment.NewLine, string.Empty).Replace("\n", string.Empty).Replace("\r", string.Empty).Length > 10;
        }

        /// <summary>
        /// Zjišťuje, zda pdfPdfFilePath obsahuje XFA formulář
        /// </summary>
        /// <param name="filePath">Soubor PDF</param>
        /// <param name="log">logování</param>
        /// <returns></returns>
        public static bool ContainsXFAForm(string filePath, GDocConvLog log)
        {
            // Any failure, including an unreadable file, is logged and reported as "no form"
            // instead of being thrown.
            try
            {
                using (GPdfAVerifier pdfEngine = new GPdfAVerifier())
                {
                    // Opens an empty in-memory document and merges the file into it, so the source
                    // file is only read.
                    pdfEngine.NewPdf(null, null);
                    pdfEngine.MergeIn(filePath, true);
                    return pdfEngine.ExtractFields2(false).Count > 0;
                }
            }
            catch (Exception ex)
            {
                log.WriteLn(ex);
                return false;
            }
        }

        /// <summary>
        /// Zjištění textové vrstvy
        /// </summary>
        /// <param name="filePath">Soubor PDF</param>
        /// <param name="length">Velikost náhledové textové informace</param>
        /// <returns>Prvních length znaků v textové inforamci pdf</returns>
        public static string GetTextLayer(string filePath, int length)
        {
            try
            {
                string textLayer = "";
                using (GPdfAVerifier pdfEngine = new GPdfAVerifier())
                {
                    pdfEngine.NewPdf(null, null);
                    pdfEngine.MergeIn(filePath, true);
                    // Returns at most length characters of text; failures are wrapped in a
                    // GException with fixed codes.
                    textLayer = pdfEngine.ExtractText(length);
                }
                return textLayer;
            }
            catch (Exception ex)
            {
                throw new GException(29500022, 29550036, ex);
            }
        }

        /// <summary>
        /// Returns page count of pdf file in stream
        /// </summary>
        /// <param name="file">Pdf file in stream</param>
        /// <returns>page count</returns>
        public static int GatPageCount(Stream file)
        {
            string tempFile = "";
            try
            {
                // The stream is copied to a temporary file because the path overload is the one
                // that does the counting.
                tempFile = GSupportCommon.CreateTempFile(file, ".pdf");
                return GatPageCount(tempFile);
            }
            finally
            {
                // The temp registration is removed only after the file itself is gone, so a file
                // that could not be deleted stays registered.
                if (File.Exists(tempFile) && GSupportCommon.TryDeleteFile(tempFile, null))
                {
                    GTempFiles.DeleteRegisteredTempFile(tempFile);
                }
            }
        }

        public static void ExportPdfPage(int pageNumber, string pdfPath, string outputFilePath, PdfType pdfType)
        {
            ExportPdfPage(pageNumber, pdfPath, outputFilePath, pdfType, new GDocConvLog());
        }

        public static void ExportPdfPage(int pageNumber, string pdfPath, string outputFilePath, PdfType pdfType, GDocConvLog log)
        {
            using (FontGlyphChecker checker = new FontGlyphChecker())
            {
                string tempFilePath = GSupportCommon.CreateTempFilePath(".pdf", log);
                string tempOuputPageFolderPath = "";
                try
                {
                    using (var src = new GPdfEngine())
                    {
                        // The source is worked on from a temporary copy, leaving the file at
                        // pdfPath untouched while the engine opens it.
                        File.Copy(pdfPath, tempFilePath);
                        GPdfCommon.NewPdf(src, tempFilePath, pdfType);
                        using (var dest = new GPdfEngine())
                        {
                            GPdfCommon.NewPdf(dest, outputFilePath, pdfType);
                            // The import may create a folder of per-page output; its path comes
                            // back through the out parameter and is cleaned up in finally.
                            GPdfValidator.ImportPdfPage(src, pdfPath, pageNumber, dest, pdfType, checker, log, out tempOuputPageFolderPath);
                            dest.Save();
                        }
                    }
                }
                finally
                {
                    SYSALIXCommon.TryDeleteFile(tempFilePath);
                    // Stays empty when the import throws before it is set, so nothing extra is
                    // deleted.
                    if (!string.IsNullOrEmpty(tempOuputPageFolderPath))
                    {
                        SYSALIXCommon.TryDeleteFile(tempOuputPageFolderPath);
                    }
                }
            }
        }

        /// <summary>
        /// Gets page rotation from pdf file on filePath.
        /// If error, returns empty Dictionary
        /// </summary>
        /// <param name="filePath">Path to file to get info from</param>
        /// <returns>Dictionary with page numer as key and page rotation as value</returns>
        public static Dictionary<int, int> GetPagesRotation(string filePath)
        {
            try
            {                
                GemBoxLicenser licenser = new GemBoxLicenser();
                // The license is set on every call before loading, so this method works even if
                // nothing else has licensed the library.
                ComponentInfo.SetLicense(licenser.Pdf);
                Dictionary<int, int> infos = new Dictionary<int, int>();
               
                using (var doc = PdfDocument.Load(filePath))
                {
                    // Page keys are 1-based: a 3-page file gives keys 1, 2, 3 with each page's
                    // Rotate value.
                    int pageCount = 1;
                    foreach (PdfPage page in doc.Pages)
                    {
                        infos.Add(pageCount, page.Rotate);
                        pageCount++;
                    }
                }
                return infos;
            }
            catch (Exception ex)
            {
                throw new GException(29500055, 29550063, ex);
            }
        }

        /// <summary>
        /// Gets page infornmation list from pdf file on filePath.
        /// </summary>
        /// <param name="filePath">Path to file to get info from</param>
        /// <returns>List of GPdfPageInfo objects</returns>
        public static List<GPdfPageInfo> GetPageInfos(string filePath)
        {
            try
            {
                GemBoxLicenser licenser = new GemBoxLicenser();
                ComponentInfo.SetLicense(licenser.Pdf);
                List<GPdfPageInfo> infos = new List<GPdfPageInfo>();

                using (var doc = PdfDocument.Load(filePath))
                {
                    int pageCount = 1;
                    foreach (PdfPage page in doc.Pages)
                    {
                        // Sizes come from the crop box, the visible area, not the media box;
                        // rotation is reported on its own and not applied to width and height.
                        infos.Add(new GPdfPageInfo()
                        {
                            Number = pageCount,
                            Width = page.CropBox.Width,
                            Height = page.CropBox.Height,
                            Rotation = page.Rotate
                        });
                        pageCount++;
                    }
                }
                return infos;
            }
            catch (Exception ex)
            {
                throw new GException(29500056, 29550064, ex);
            }
        }

        /// <summary>
        /// Ziskani poctu stran pdf souboru
        /// </summary>        
        /// <returns>Pocet stranek v pdf nebo -1 pokud se pdf file nepodarilo nacist</returns>
        public static int GatPageCount(string filePath)
        {            
            using (GPdfAVerifier pdfEngine = new GPdfAVerifier())
            {
                //Pro najiti poctu stranek v PDF nelze pouzit PdfReader.GetNumberOfPages(), protoze tato metoda nefunguje pro chybne kodovana data.
                if (pdfEngine.EngineVersion >= 15)
                {
                    // Newer engine versions try the fast direct count first and fall back to the
                    // merge method below if it throws.
                    try
                    {
                        return GPdfEngine.FilePageCount(filePath);
                    }
                    catch
                    {
                        //Velmi časté pouzití unsafe api pro tuto metodu. Zmena zpusobu ziskani poctu stran na EmptyPDF a MergeIn => pouzit bezpecne API, tak jak je to popsano v issue DD28096.
                        //Jelikoz pouzivame EmptyPDF a pageCount tedy sedi, tak muzu vratit takto nacteny pocet stran.
                        pdfEngine.NewPdf(null, null);
                        pdfEngine.MergeIn(filePath, true);
                        // Merging into an empty document means PageCount equals the source file's
                        // page count.
                        return pdfEngine.PageCount;
                    }
                }
                else
                {
                    //Velmi časté pouzití unsafe api pro tuto metodu. Zmena zpusobu ziskani poctu stran na EmptyPDF a MergeIn => pouzit bezpecne API, tak jak je to popsano v issue DD28096.
                    //Jelikoz pouzivame EmptyPDF a pageCount tedy sedi, tak muzu vratit takto nacteny pocet stran.
                    pdfEngine.NewPdf(null, null);
                    pdfEngine.MergeIn(filePath, true);
                    return pdfEngine.PageCount;
                }
            }
        }

        /// <summary>
        /// Vrací verzi pdf z PDFID (nastavuje rezim pouze pro cteni uvnitr sebe, takze je PDFID vzdy uzavren, po nacteni ChkPDFID)
        /// </summary>
        /// <param name="soubor">PDF soubor</param>
        /// <param name="log">logování</param>
        /// <returns>textové informace o verzi</returns>
        public static string GetPdfVersion(Stream soubor, GDocConvLog log)
        {
            string type = "";
            return GetPdfVersion(soubor, out type, log);
        }

        /// <summary>
        /// Vrací verzi pdf z PDFID (nastavuje rezim pouze pro cteni uvnitr sebe, takze je PDFID vzdy uzavren, po nacteni ChkPDFID)
        /// </summary>
        /// <param name="file">PDF soubor</param>
        /// <param name="type">vystupni - obrazek</param>
        /// <param name="log">logování</param>
        /// <returns>textové informace o verzi</returns>
        public static string GetPdfVersion(Stream file, out string type, GDocConvLog log)
        {
            string version = "";
            type = "";
            var pdfParams = GPdfValidator.CheckPdfAHeader(file, "", log);
            // The header result has the form "version#type"; empty parts are dropped, so "#X"
            // yields only "X", which is read as the version.
            string[] values = pdfParams.StringResult.Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
            if (values != null)
            {
                if (values.Length > 1)
                {
                    version = values[0];
                    type = values[1];
                }
                else if (values.Length > 0)
                    version = values[0];
            }
            return version;
        }

        #endregion

        #region Prace s pdf

        /// <summary>
        /// Vytvoři nový pdf soubor ze zadaného textového souboru
        /// </summary>
        /// <param name="inputTxtFilePath">Cesta k xml souboru</param>
        /// <param name="outPdfFilePath">Ciloy pdfMerge soubor</param>
        /// <param name="pdfType">Typ pdf</param>                
        public static void WriteTextToPdf(string inputTxtFilePath, string outPdfFilePath, PdfType pdfType)
        {
            // The reporter takes a type string, not the enum; see GetPdfTypeForReporter.
            GUnsafeRepWrapper.RunTextBridge(inputTxtFilePath, null, GetPdfTypeForReporter(pdfType), outPdfFilePath);
        }

        /// <summary>
        /// Gets output file type as string for GinGemBoxReporter
        /// </summary>
        /// <param name="pdfType">Output pdf Type</param>
        /// <returns>string - pdf output type for ginGEmBoxReporter calls</returns>
        public static string GetPdfTypeForReporter(PdfType pdfType)
        {
            // PDF/A-1 types and any unlisted type map to plain "PDF"; only PDF/A-2 and PDF/A-3 get
            // their own strings.
            switch (pdfType)
            {
                case PdfType.PDFA_1a:
                case PdfType.PDFA_1b:
                    {
                        return "PDF";
                    }
                case PdfType.PDFA_2a:
                case PdfType.PDFA_2b:
                case PdfType.PDFA_2u:
                    {
                        return "PDF$A2";
                    }
                case PdfType.PDFA_3a:
                case PdfType.PDFA_3b:
                case PdfType.PDFA_3u:
                    {
                        return "PDF$A3";
                    }
            }
            return "PDF";
        }

        /// <summary>
        /// Create new single pdf file (in defined pdf type) as destination file with embedded attachments.
        /// </summary>
        /// <param name="pdfDestFilePath">Path to final (destination) pdf file (with attachments).</param>
        /// <param name="attachments">List of original, related files (to converted files) => these are the attachements.</param>
        public static void CreateNewPdfWithAttachments(string pdfDestFilePath, List<GRelatedFile> attachments)
        {            
            string tempPdfFilePath = GSupportCommon.CreateTempFilePath(".pdf");
            try
            {
                using (GPdfEngine pdfEngine = new GPdfEngine())
                {
                    // PDF/A-3b is fixed here because attachments are embedded, which these callers
                    // create only as PDF/A-3.
                    NewPdf(pdfEngine, tempPdfFilePath, PdfType.PDFA_3b);
                    pdfEngine.OptimizedSave();
                }
                GPdfValidator.NormalizePdf(tempPdfFilePath, attachments, pdfDestFilePath, new GDocConvLog(), PdfType.PDFA_3b);                
            }
            catch (Exception ex)
            {
                // The temp file is deleted only on failure; on success it is left in place.
                GSupportCommon.TryDeleteFile(tempPdfFilePath);
                throw new GException(29500064, 29550072, ex);
            }
        }

        /// <summary>
        /// Creates new pdf file, set is Open and set file to <paramref name="pdfEngine"/> as default Pdf file
        /// </summary>
        /// <param name="pdfEngine">GPdfEngine.</param>
        /// <param name="path">Path to Pdf.</param>
        /// <param name="type">Type of Pdf.</param>
        public static void NewPdf(GPdfEngine pdfEngine, string path, PdfType type)
        {
            // PDFA_1a, PDFA_2a and PDFA_3a match no case and fall to the PDF 1.7 default.
            switch (type)
            {
                case PdfType.PDFA_1b:
                    {
                        pdfEngine.NewPdf(path, null /*buffer?*/);
                        break;
                    }
                case PdfType.PDFA_2b:
                case PdfType.PDFA_2u:
                    {
                        pdfEngine.NewPdfA2(path, null /*buffer?*/);
                        break;
                    }
                case PdfType.PDFA_3b:
                case PdfType.PDFA_3u:
                    {
                        pdfEngine.NewPdfA3(path, null /*buffer?*/);
                        break;
                    }
                default:
                    {
                        pdfEngine.NewPdf17(path, null /*buffer?*/);
                        break;
                    }
            }
        }

        /// <summary>
        /// Spojí pdf soubory do jednoho
        /// </summary>
        /// <param name="filePaths">Pole pdf files k spojení</param>
        /// <param name="destFilePath">Voystupní</param>
        /// <param name="type">Typ yvtvořeného souboru</param>
        public static void MergePdf(List<string> filePaths, string destFilePath, PdfType type)
        {
            try
            {
                using (GPdfEngine pdfEngine = new GPdfEngine())
                {
                    NewPdf(pdfEngine, destFilePath, type);
                    // Files are appended in list order; an empty list saves a document with no
                    // merged pages.
                    foreach (string path in filePaths)
                    {
                        pdfEngine.MergeIn(path, true);
                    }
                    pdfEngine.OptimizedSave();
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500018, 29550033, ex, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Only 0, 1 and 2 are valid; any other value throws instead of picking a default.
        /// </summary>
        public static PdfType GinPdfVerPdfToPdfType(int ginPdfVerPdf)
        {
            switch (ginPdfVerPdf)
            {
                case 0:
                    return PdfType.PDFA_1b;
                case 1:
                    return PdfType.PDFA_2b;
                case 2:
                    return PdfType.PDFA_3b;
                default: throw new GArgumentOutOfRangeException(29500019, 29550034);
            }
        }
    }
}
