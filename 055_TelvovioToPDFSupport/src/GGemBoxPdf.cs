/*
 * Converts office, text, e-mail and HTML files to PDF with the GemBox libraries, and inspects
 * existing PDFs. For existing PDFs it can count pages, extract text, render a page to a PNG bitmap
 * or a WPF image source, export to XPS, and detect or remove blank pages. Each method sets the
 * matching GemBox license right before loading, then loads, uses and disposes the document within
 * the call, so no document state is shared between calls. The PDF inspection methods log and
 * rethrow, while SaveToXps and the private converters log and report failure through a bool and an
 * error text. ToPdf picks a converter from the file extension and writes the result into a
 * temporary PDF file.
 */
using GemBox.Document;
using GemBox.Email;
using GemBox.Presentation;
using GemBox.Spreadsheet;
using Telvovio.DocConv.Common;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Xps.Packaging;

namespace Telvovio.ToPDF.Support
{
    public class GGemBoxPdf
    {
        /// <summary>
        /// Logger used by the instance methods; the methods that take a GDocConvLog parameter write
        /// to that one instead.
        /// </summary>
        private GDocConvLog m_Logger;

        /// <summary>
        /// Extensions accepted by IsSupportedType, stored upper case without the leading dot, and
        /// each one has a case in ToPdf's switch. An entry added here without a matching case would
        /// make ToPdf report success without converting anything, because errText would stay empty.
        /// </summary>
        private readonly List<string> SupportedFileExt = new List<string> { "DOC", "DOCX", "RTF", "TXT", "XML", "XLS", "XLSX", "CSV", "ODS", "MSG", "EML", "HTM", "HTML", "PPT", "PPTX" };

        public GGemBoxPdf(GDocConvLog log)
        {
            m_Logger = log;
        }

        /// <summary>
        /// Gets the pdf file page count.
        /// </summary>
        public int GetPageCount(string sourceFilePath)
        {
            try
            {
                // The PDF license is set on every call before loading, as every GemBox-based
                // method in this class does for its own component.
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                // The document is only read here, so it is loaded with ReadOnly set and disposed
                // as soon as the count is taken.
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath, new global::GemBox.Pdf.PdfLoadOptions { ReadOnly = true }))
                {
                    return document.Pages.Count;
                }
            }
            catch (Exception e)
            {
                m_Logger.WriteLn(e);
                // The exception is logged and rethrown unchanged, so callers still have to handle
                // the failure themselves.
                throw;
            }
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <returns></returns>
        public string GetText(string sourceFilePath, int maxTextLength)
        {
            // Text of all pages is accumulated here until the length limit is reached.
            var totaltext = "";
            try
            {
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath, new global::GemBox.Pdf.PdfLoadOptions { ReadOnly = true }))
                {
                    for (int i = 0; i < document.Pages.Count; i++)
                    {
                        var page = document.Pages[i];
                        // Each page's text is extracted with default options and appended in page
                        // order, with no separator between pages.
                        totaltext += page.Content.GetText(global::GemBox.Pdf.Content.PdfTextOptions.Default).ToString();
                        // With maxTextLength 100 and pages of 60 and 70 characters, the second
                        // page raises the total to 130, so the first 100 characters are returned
                        // and later pages are never read.
                        if (totaltext.Length >= maxTextLength)
                        {
                            // A zero or negative limit is met after the first page and yields an
                            // empty string; Math.Max keeps Substring's length from going negative.
                            return totaltext.Substring(0, Math.Max(maxTextLength, 0));
                        }
                    }
                }
                // Reached when the combined text stays below the limit, including a PDF with no
                // pages, which gives an empty string.
                return totaltext;
            }
            catch (Exception e)
            {
                m_Logger.WriteLn(e);
                throw;
            }
        }

        /// <summary>
        /// Saves the page to bitmap.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="dpi">The dpi.</param>
        /// <returns></returns>
        public Bitmap SavePageToBitmap(string sourceFilePath, int pageNumber, double dpi, out string errortext, GDocConvLog log)
        {
            // The out error text is only ever empty here: failures are logged to the passed log
            // and rethrown rather than reported through it.
            errortext = string.Empty;
            try
            {
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath, new global::GemBox.Pdf.PdfLoadOptions { ReadOnly = true }))
                {

                    document.SaveOptions.Version = global::GemBox.Pdf.PdfVersion.V1_7;
                    // Renders only the page selected by pageNumber, as PNG, at the requested
                    // resolution on both axes.
                    var options = new global::GemBox.Pdf.ImageSaveOptions(global::GemBox.Pdf.ImageSaveFormat.Png)
                    {
                        DpiX = dpi,
                        DpiY = dpi,
                        PageNumber = pageNumber
                    };
                    // The stream is left open because a GDI+ Bitmap created from a stream needs
                    // that stream for the bitmap's whole lifetime; the caller owns the returned
                    // Bitmap.
                    MemoryStream stream = new MemoryStream();
                    document.Save(stream, options);
                    return new Bitmap(stream);
                }
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                throw;
            }
        }

        /// <summary>
        /// Checks if page is empty.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="pageNum">The page number.</param>
        /// <returns></returns>
        public bool IsPageEmpty(string sourceFilePath, int pageNum)
        {
            try
            {
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath))
                {
                    document.SaveOptions.Version = global::GemBox.Pdf.PdfVersion.V1_7;
                    // No DPI is set, so the page is rendered at the library's default resolution,
                    // and IsPageBlank samples that image.
                    var options = new global::GemBox.Pdf.ImageSaveOptions(global::GemBox.Pdf.ImageSaveFormat.Png)
                    {
                        PageNumber = pageNum
                    };
                    using (MemoryStream stream = new MemoryStream())
                    {
                        document.Save(stream, options);
                        // pageNum serves both as the render page number and as the index into
                        // Pages, so it must be a zero-based index below the page count.
                        return IsPageBlank(document.Pages[pageNum], stream);
                    }
                }
            }
            catch (Exception e)
            {
                m_Logger.WriteLn(e);
                throw;
            }
        }

        /// <summary>
        /// Maps each zero-based page index to whether IsPageBlank judges that page blank. Every
        /// page is rendered separately, so the cost grows with the page count, and a PDF with no
        /// pages yields an empty dictionary.
        /// </summary>
        public Dictionary<int, bool> GetPagesInfo(string sourceFilePath)
        {
            try
            {
                var pagesInfo = new Dictionary<int, bool>();
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath))
                {
                    for (int i = 0; i < document.Pages.Count; i++)
                    { 
                        document.SaveOptions.Version = global::GemBox.Pdf.PdfVersion.V1_7;
                        var options = new global::GemBox.Pdf.ImageSaveOptions(global::GemBox.Pdf.ImageSaveFormat.Png)
                        {
                            PageNumber = i
                        };
                        // A fresh stream per page keeps each rendered image separate, and each
                        // stream is disposed after its check.
                        using (MemoryStream stream = new MemoryStream())
                        {
                            document.Save(stream, options);
                            document.Pages[0].Content.GetText();
                            pagesInfo.Add(i, IsPageBlank(document.Pages[i], stream));
                        }
                    }
                }
                return pagesInfo;
            }
            catch (Exception e)
            {
                m_Logger.WriteLn(e);
                throw;
            }
        }

        /// <summary>
        /// Removes the empty pages.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        public void RemoveEmptyPages(string sourceFilePath)
        {
            try
            {
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath))
                {
                    // Blank indices are collected first and removed only after the scan, so
                    // rendering and indexing never run against a page list that is shrinking.
                    var emptyPages = new List<int>();
                    for (int i = 0; i < document.Pages.Count; i++)
                    {
                        document.SaveOptions.Version = global::GemBox.Pdf.PdfVersion.V1_7;
                        var options = new global::GemBox.Pdf.ImageSaveOptions(global::GemBox.Pdf.ImageSaveFormat.Png)
                        {
                            PageNumber = i
                        };
                        using (MemoryStream stream = new MemoryStream())
                        {
                            document.Save(stream, options);
                            if (IsPageBlank(document.Pages[i], stream))
                            {
                                // The logged index is zero-based, matching the loop counter.
                                m_Logger.WriteLn("Removing empty page: " + i.ToString(), LogSeverity.Debug);
                                emptyPages.Add(i);
                            }
                        }
                    }
                    // Removing from the highest index down keeps the remaining indices valid: with
                    // blanks at 1 and 3, page 3 is removed first, and index 1 still refers to the
                    // same page afterwards.
                    emptyPages.Reverse();
                    foreach (var page in emptyPages)
                    {
                        document.Pages.RemoveAt(page);
                    }
                    // Save with no target writes back to the file the document was loaded from, so
                    // the source file itself is modified, even when no page was removed.
                    document.Save();
                }
            }
            catch (Exception e)
            {
                m_Logger.WriteLn(e);
                throw;
            }
        }

        /// <summary>
        /// Treats a page as blank only when it has no extractable text and at least whiteThreshold
        /// of the sampled pixels in its rendered image are near white. imgStream must hold the PNG
        /// rendered for this same page; the stream stays owned by the caller.
        /// </summary>
        private static bool IsPageBlank(global::GemBox.Pdf.PdfPage page, MemoryStream imgStream, double whiteThreshold = 0.995)
        {
            //check if page doesn't contain any text
            if (page.Content != null)
            {
                var content = page.Content.GetText();
                // Any extracted text, even a single space, marks the page as not blank without the
                // image being examined.
                if (content != null && content.ToString().Length > 0)
                    return false;
            }

            using (var bitmap = new Bitmap(imgStream))
            {
                int whitePixelCount = 0;
                int totalPixelCount = bitmap.Width * bitmap.Height;

                // Only every second column and every second row is visited, which covers about a
                // quarter of the pixels and limits the number of slow GetPixel calls.
                for (int x = 0; x < bitmap.Width; x += 2)
                {
                    for (int y = 0; y < bitmap.Height; y += 2)
                    {
                        var pixel = bitmap.GetPixel(x, y);

                        // A pixel counts as white when all three colour channels exceed 240; alpha
                        // is not considered.
                        if (pixel.R > 240 && pixel.G > 240 && pixel.B > 240)
                        {
                            whitePixelCount++;
                        }
                    }
                }

                // The divisor estimates the sample count as a quarter of all pixels using integer
                // division. Example: a 100 by 100 image gives 2,500 samples and a divisor of
                // 2,500, so at least 2,488 near-white samples (0.9952) are needed to reach 0.995.
                return (double)whitePixelCount / (totalPixelCount / 4) >= whiteThreshold;
            }
        }

        /// <summary>
        /// Renders one page as a WPF BitmapSource instead of a GDI+ Bitmap. The out error text
        /// stays empty, because failures are logged and rethrown.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource SaveImage(string sourceFilePath, int pageNumber, double dpi, out string errortext, GDocConvLog log)
        {
            errortext = string.Empty;
            try
            {
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath, new global::GemBox.Pdf.PdfLoadOptions { ReadOnly = true }))
                {

                    document.SaveOptions.Version = global::GemBox.Pdf.PdfVersion.V1_7;
                    // No image format is set here; the result of ConvertToImageSource is then
                    // cast, which throws InvalidCastException if it is not a BitmapSource.
                    var options = new global::GemBox.Pdf.ImageSaveOptions
                    {
                        DpiX = dpi,
                        DpiY = dpi,
                        PageNumber = pageNumber
                    };

                    return (System.Windows.Media.Imaging.BitmapSource)document.ConvertToImageSource(options);
                }
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                throw;
            }
        }

        /// <summary>
        /// Exports the whole PDF to a new temporary XPS file whose path is returned in xpsFile, and
        /// the caller owns and deletes that file. Unlike the other PDF methods, it catches
        /// failures, logs them and returns false with the message in errortext.
        /// </summary>
        public bool SaveToXps(string sourceFilePath, out string xpsFile, out string errortext, GDocConvLog log)
        {
            errortext = string.Empty;
            xpsFile = string.Empty;
            try
            {
                global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
                using (var document = global::GemBox.Pdf.PdfDocument.Load(sourceFilePath, new global::GemBox.Pdf.PdfLoadOptions { ReadOnly = true }))
                {
                    document.SaveOptions.Version = global::GemBox.Pdf.PdfVersion.V1_7;
                    var xpsDoc = document.ConvertToXpsDocument(global::GemBox.Pdf.SaveOptions.Xps);
                    // The temporary path is only created after conversion succeeds, so a
                    // conversion failure leaves xpsFile empty.
                    xpsFile = GSupportCommon.CreateTempFilePath(".xps", log);
                    SaveXpsDocument(xpsDoc, xpsFile);
                }
                return true;
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                errortext = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Copies the in-memory XPS document into a new package at filePath by writing its fixed
        /// document sequence through an XPS writer. The package is closed at the end so the written
        /// content is committed to the file.
        /// </summary>
        private static void SaveXpsDocument(XpsDocument xpsDocument, string filePath)
        {
            var xpsDoc = new XpsDocument(filePath, FileAccess.ReadWrite);
            var xpsWriter = XpsDocument.CreateXpsDocumentWriter(xpsDoc);
            xpsWriter.Write(xpsDocument.GetFixedDocumentSequence());
            xpsDoc.Close();
        }

        #region Document To PDF Methods

        /// <summary>
        /// Gets or sets the timeout (in milliseconds).
        /// </summary>
        public int Timeout { get; set; }

        #region Document

        /// <summary>
        /// Converts a DOC/DOCX/HTML/RTF/TXT to PDF.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="outputFilePath">The output file path.</param>
        /// <param name="loadAs">Type of files to load.</param>
        /// <param name="errortext">The errortext.</param>
        /// <param name="log">The log.</param>
        /// <returns></returns>
        private bool DocumentToPdf(string sourceFilePath, string outputFilePath, global::GemBox.Document.LoadOptions loadAs, out string errortext, GDocConvLog log)
        {
            errortext = "";
            try
            {
                global::GemBox.Document.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Document);
                // Loads the file with the given format options and saves it straight to PDF with
                // default settings.
                DocumentModel.Load(sourceFilePath, loadAs).Save(outputFilePath, global::GemBox.Document.SaveOptions.PdfDefault);
                return true;
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                // The failure message returned here is what ToPdf reads to decide success, since
                // ToPdf ignores the bool result.
                errortext = e.Message;
                return false;
            }
        }
        #endregion

        #region Spreadsheet

        /// <summary>
        /// Converts a CSV/ODS/XLS/XLSX to PDF.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="outputFilePath">The output file path.</param>
        /// <param name="loadAs">Type of files to load.</param>
        /// <param name="errortext">The errortext.</param>
        /// <param name="log">The log.</param>
        /// <returns></returns>
        private bool SpreadsheetToPdf(string sourceFilePath, string outputFilePath, global::GemBox.Spreadsheet.LoadOptions loadAs, out string errortext, GDocConvLog log)
        {
            errortext = "";
            try
            {
                global::GemBox.Spreadsheet.SpreadsheetInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Spreadsheet);
                // EntireFile exports every worksheet of the workbook, not only the active one.
                ExcelFile.Load(sourceFilePath, loadAs).Save(outputFilePath, new global::GemBox.Spreadsheet.PdfSaveOptions { SelectionType = global::GemBox.Spreadsheet.SelectionType.EntireFile });
                return true;
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                errortext = e.Message;
                return false;
            }
        }
        #endregion

        #region Presentation

        /// <summary>
        /// Converts a PPT/PPTX to PDF.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="outputFilePath">The output file path.</param>
        /// <param name="loadAs">Type of files to load.</param>
        /// <param name="errortext">The errortext.</param>
        /// <param name="log">The log.</param>
        /// <returns></returns>
        private bool PresentationToPdf(string sourceFilePath, string outputFilePath, global::GemBox.Presentation.LoadOptions loadAs, out string errortext, GDocConvLog log)
        {
            errortext = "";
            try
            {
                global::GemBox.Presentation.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Presentation);
                PresentationDocument.Load(sourceFilePath, loadAs).Save(outputFilePath, global::GemBox.Presentation.SaveOptions.Pdf);
                return true;
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                errortext = e.Message;
                return false;
            }
        }
        #endregion

        #region Xml

        /// <summary>
        /// Converts a XML to PDF.
        /// </summary>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="outputFilePath">The output file path.</param>
        /// <param name="errortext">The errortext.</param>
        /// <param name="log">The log.</param>
        /// <returns></returns>
        private bool XmlToPdf(string sourceFilePath, string outputFilePath, out string errortext, GDocConvLog log)
        {
            errortext = "";
            try
            {
                global::GemBox.Document.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Document);
                DocumentModel document = new DocumentModel();
                // The XML is not parsed: the whole file text becomes one paragraph in a single
                // section, so the PDF shows the raw markup as text.
                document.Sections.Add(new Section(document, new Paragraph(document, File.ReadAllText(sourceFilePath))));
                document.Save(outputFilePath, global::GemBox.Document.SaveOptions.PdfDefault);
                return true;
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                errortext = e.Message;
                return false;
            }
        }
        #endregion

        #region Email

        /// <summary>
        /// Converts an e-mail by normalising it to EML bytes, rendering that EML to a temporary
        /// HTML file, and converting the HTML to PDF through DocumentToPdf.
        /// </summary>
        private bool ConvertEmail(string sourceFilePath, string outputFilePath, MailMessageFormat loadAs, out string errortext, GDocConvLog log)
        {
            errortext = "";
            try
            {
                byte[] emlFile = null;
                // Non-EML input, such as MSG, is loaded with GemBox.Email and re-saved as EML so
                // both formats continue down one path; the Email license is needed only on this
                // branch.
                if (loadAs != MailMessageFormat.Eml)
                {
                    global::GemBox.Email.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Email);
                    MailMessage emailFormatMessage = MailMessage.Load(sourceFilePath, loadAs);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        emailFormatMessage.Save(stream, MailMessageFormat.Eml);
                        emlFile = GIOSupport.StreamToBytes(stream);
                    }
                }
                else
                    emlFile = GIOSupport.FileToBytes(sourceFilePath);

                var eml_file = GSupportCommon.CreateTempFile(emlFile, ".eml");
                var html_file = GSupportCommon.CreateTempFilePath(".html", log);
                try
                {
                    // EmlToHtml receives html_file by ref, so whatever path it leaves there is the
                    // one converted next and deleted afterwards.
                    EmlToHtmlConverter.EmlToHtml(eml_file, ref html_file, true, out _);
                    // A failure in the HTML step reaches the caller only through errortext, which
                    // ToPdf uses to judge success.
                    DocumentToPdf(html_file, outputFilePath, global::GemBox.Document.LoadOptions.HtmlDefault, out errortext, log);
                }
                finally
                {
                    // Both temporary files are deleted even when conversion throws.
                    GSupportCommon.TryDeleteFile(eml_file, log);
                    GSupportCommon.TryDeleteFile(html_file, log);
                }
                return true;
            }
            catch (Exception e)
            {
                log.WriteLn(e);
                errortext = e.Message;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Determines whether the given file extension can be converted to pdf.
        /// </summary>
        /// <param name="extens">The file extension.</param>
        public bool IsSupportedType(string extens)
        {
            // Accepts the extension with or without leading dots and in any case, so ".docx",
            // "DocX" and "DOCX" all match; a null argument throws from ToUpper.
            var ext = extens.ToUpper().TrimStart('.');

            return SupportedFileExt.Contains(ext);
        }

        /// <summary>
        /// Convert data to pdf
        /// </summary>
        /// <param name="sourceFilePath"></param>
        /// <param name="destdata">data output</param>
        /// <returns>true on success</returns>
        public bool ToPdf(string sourceFilePath, out byte[] destdata, out string errText)
        {
            // Stays null unless conversion succeeds, in which case the temporary PDF is read into
            // memory and then deleted.
            destdata = null;
            var isSuccess = ToPdf(sourceFilePath, out string outputFilePath, out errText);

            if (isSuccess)
            {
                destdata = GIOSupport.FileToBytes(outputFilePath);
                GSupportCommon.TryDeleteFile(outputFilePath, null);
            }

            return isSuccess;
        }

        /// <summary>
        /// Convert to pdf
        /// </summary>
        /// <param name="sourceFilePath"></param>
        /// <param name="outputFilePath">output file</param>
        /// <returns>true on success</returns>
        public bool ToPdf(string sourceFilePath, out string outputFilePath, out string errText)
        {
            errText = "";
            // "Report.Docx" gives "DOCX", while a name with no extension gives an empty string,
            // which is rejected by the check below.
            var extension = Path.GetExtension(sourceFilePath).ToUpper().TrimStart('.');
            if (!IsSupportedType(extension))
                throw new GException(29500061, 29550069, new NotSupportedException(extension), extension);

            // The temporary output path is chosen before conversion and is returned even when
            // conversion fails.
            outputFilePath = GSupportCommon.CreateTempFilePath(".pdf", m_Logger);
            try
            {
                // The helpers' bool results are ignored; each helper writes its failure message
                // into errText, and that message alone decides the return value.
                switch (extension)
                {
                    case "DOC":
                        DocumentToPdf(sourceFilePath, outputFilePath, global::GemBox.Document.LoadOptions.DocDefault, out errText, m_Logger);
                        break;
                    case "DOCX":
                        DocumentToPdf(sourceFilePath, outputFilePath, global::GemBox.Document.LoadOptions.DocxDefault, out errText, m_Logger);
                        break;
                    case "HTM":
                    case "HTML":
                        DocumentToPdf(sourceFilePath, outputFilePath, global::GemBox.Document.LoadOptions.HtmlDefault, out errText, m_Logger);
                        break;
                    case "RTF":
                        DocumentToPdf(sourceFilePath, outputFilePath, global::GemBox.Document.LoadOptions.RtfDefault, out errText, m_Logger);
                        break;
                    case "TXT":
                        DocumentToPdf(sourceFilePath, outputFilePath, global::GemBox.Document.LoadOptions.TxtDefault, out errText, m_Logger);
                        break;
                    case "XML":
                        XmlToPdf(sourceFilePath, outputFilePath, out errText, m_Logger);
                        break;
                    case "XLS":
                        SpreadsheetToPdf(sourceFilePath, outputFilePath, global::GemBox.Spreadsheet.LoadOptions.XlsDefault, out errText, m_Logger);
                        break;
                    case "XLSX":
                        SpreadsheetToPdf(sourceFilePath, outputFilePath, global::GemBox.Spreadsheet.LoadOptions.XlsxDefault, out errText, m_Logger);
                        break;
                    case "CSV":
                        SpreadsheetToPdf(sourceFilePath, outputFilePath, global::GemBox.Spreadsheet.LoadOptions.CsvDefault, out errText, m_Logger);
                        break;
                    case "ODS":
                        SpreadsheetToPdf(sourceFilePath, outputFilePath, global::GemBox.Spreadsheet.LoadOptions.OdsDefault, out errText, m_Logger);
                        break;
                    case "EML":
                        ConvertEmail(sourceFilePath, outputFilePath, MailMessageFormat.Eml, out errText, m_Logger);
                        break;
                    case "MSG":
                        ConvertEmail(sourceFilePath, outputFilePath, MailMessageFormat.Msg, out errText, m_Logger);
                        break;
                    case "PPT":
                        PresentationToPdf(sourceFilePath, outputFilePath, global::GemBox.Presentation.LoadOptions.Ppt, out errText, m_Logger);
                        break;
                    case "PPTX":
                        PresentationToPdf(sourceFilePath, outputFilePath, global::GemBox.Presentation.LoadOptions.Pptx, out errText, m_Logger);
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception escaping a helper becomes a formatted log message in errText, which
                // also marks the conversion as failed.
                errText = GDocConvLog.CreateExceptionLogMessage(ex);
            }

            // Success means errText is still null or empty after conversion.
            return errText.IsNullOrEmpty();
        }

        #endregion
    }
}
