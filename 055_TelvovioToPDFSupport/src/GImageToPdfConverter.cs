/*
 * Builds a single-image PDF with GPdfEngine, either from image bytes, returning PDF bytes, or from
 * an image file, returning a conversion result that points at a temporary PDF. Both paths create
 * the PDF with the type from conParams, passing PDFA_2b as the default. They size the page to the
 * image's physical dimensions except for TIFF input, insert the image JPEG-encoded at medium
 * compression, save it, and confirm the file was created.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Report.Interface;
using System;
using System.Drawing;
using System.IO;

namespace Telvovio.ToPDF.Support
{
    public class GImageToPdfConverter
    {
        /// <summary>
        /// Works on temporary copies: the bytes go to a temporary image file and the PDF to a
        /// temporary file, and both are deleted in the finally block, also on failure or the early
        /// return. Errors come back as false with a message instead of being thrown.
        /// </summary>
        public static bool ConvertImageToPdf(byte[] sourcedata, string sourcefilename, out byte[] destdata, out string errortext, GConParams conParams, GDocConvLog log)
        {
            log.WriteLn("ConvertImageToPdf", LogSeverity.Debug);

            errortext = "";
            destdata = null;

            try
            {
                // Lower-casing the extension lets ".TIF" and ".Tiff" match the TIFF check below.
                string extension = Path.GetExtension(sourcefilename).ToLower();
                string tmpPdfFile = GSupportCommon.CreateTempFilePath(".pdf", log);
                string tmpInputImageFile = GSupportCommon.CreateTempFile(sourcedata, extension);
                try
                {
                    using (GPdfEngine pdf = new GPdfEngine())
                    {
                        var pdfType = GSupportCommon.GetOutputPdfType(conParams, PdfType.PDFA_2b);
                        GPdfCommon.NewPdf(pdf, tmpPdfFile, pdfType);

                        // TIFF input skips this page-sizing step.
                        if (extension != ".tif" && extension != ".tiff")
                        {
                            using (Image image = Image.FromFile(tmpInputImageFile))
                            {
                                // Page size in points is pixels divided by dots per inch times 72:
                                // a 1200 by 1800 pixel image at 300 dpi gives a 288 by 432 point
                                // page.
                                pdf.SetPageSize(-1, new SizeF(image.Width / image.HorizontalResolution * 72.0f, image.Height / image.VerticalResolution * 72.0f));
                            }
                        }

                        pdf.InsertImage(tmpInputImageFile, GPdfEngine.ImageEncoding.JPEG, GPdfEngine.ImageCompressionLevel.Medium);

                        log.WriteLn(string.Format("Saving PDF temp file to: {0}", tmpPdfFile), LogSeverity.Debug);
                        pdf.OptimizedSave();
                    }

                    if (!GSupportCommon.CheckPdfCreated(tmpPdfFile, 5, DateTime.Now, log))
                    {
                        errortext = "File not created";
                        return false;
                    }

                    destdata = GIOSupport.FileToBytes(tmpPdfFile);
                }
                finally
                {
                    GSupportCommon.TryDeleteFile(tmpPdfFile, log);
                    GSupportCommon.TryDeleteFile(tmpInputImageFile, log);
                }
                return true;
            }
            catch (Exception ex)
            {
                errortext = ex.Message;
                log.WriteLn(ex);
                return false;
            }
        }

        /// <summary>
        /// Unlike the byte overload, this one keeps the temporary PDF and hands its path to the
        /// result, so the file outlives this call. Failures return a failed result instead of
        /// throwing.
        /// </summary>
        public static GConversionResultItem ConvertImageToPdf(string sourceFilePath, GConParams conParams, GDocConvLog log)
        {
            log.WriteLn("ConvertImageToPdf", LogSeverity.Debug);

            try
            {
                string extension = Path.GetExtension(sourceFilePath).ToLower();
                string tmpPdfFile = GSupportCommon.CreateTempFilePath(".pdf", log);

                using (GPdfEngine pdf = new GPdfEngine())
                {
                    var pdfType = GSupportCommon.GetOutputPdfType(conParams, PdfType.PDFA_2b);
                    GPdfCommon.NewPdf(pdf, tmpPdfFile, pdfType);

                    if (extension != ".tif" && extension != ".tiff")
                    {
                        using (Image image = Image.FromFile(sourceFilePath))
                        {
                            pdf.SetPageSize(-1, new SizeF(image.Width / image.HorizontalResolution * 72.0f, image.Height / image.VerticalResolution * 72.0f));
                        }
                    }

                    pdf.InsertImage(sourceFilePath, GPdfEngine.ImageEncoding.JPEG, GPdfEngine.ImageCompressionLevel.Medium);

                    log.WriteLn(string.Format("Saving PDF temp file to: {0}", tmpPdfFile), LogSeverity.Debug);
                    pdf.OptimizedSave();
                }

                if (!GSupportCommon.CheckPdfCreated(tmpPdfFile, 5, DateTime.Now, log))
                    return GConvertor.GetFailedConversionResult("File not created", GConvertor.ConverEngineTypeEnum.DynaPdfImagePdf);
                return GConvertor.GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), tmpPdfFile, GConvertor.ConverEngineTypeEnum.DynaPdfImagePdf);
            }
            catch (Exception ex)
            {
                log.WriteLn(ex);
                return GConvertor.GetFailedConversionResult(ex, GConvertor.ConverEngineTypeEnum.DynaPdfImagePdf);
            }
        }

    }

}
