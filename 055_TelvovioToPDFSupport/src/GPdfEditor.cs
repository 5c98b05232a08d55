/*
 * Produces a redacted copy of a PDF given as bytes and returns the new file's bytes. Each page
 * with at least one redacting field is rendered to a bitmap and the field rectangles are painted
 * black over it. That page is then rebuilt in the output as the image plus an invisible text layer
 * holding only the characters that touch no field. Pages without fields are imported unchanged
 * from the source file. The source, the output and every per-page image are temporary files that
 * the finally block deletes, whether the call succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Telvovio.General;
using Telvovio.Report.Implementation;
using Telvovio.Report.Interface;

namespace Telvovio.ToPDF.Support
{
    public class GPdfEditor
    {
        /// <summary>
        /// Format of the first, unredacted page snapshot written to disk before it is reloaded for
        /// painting.
        /// </summary>
        private static ImageFormat m_PdfImageFormat = ImageFormat.Jpeg;

        /// <summary>
        /// Field coordinates are in page units of the Gdi coordinate system and are compared with
        /// extracted text positions in those units. Page numbers are 1-based because they are
        /// matched against a loop counter starting at 1. Fields whose page number is outside the
        /// document are ignored.
        /// </summary>
        public static byte[] RedactPdf(byte[] pdfFile, GPdfRedactingField[] fields, PdfType pdfType = PdfType.PDFA_2b)
        {
            // The engine opens documents by path (MergeIn, ImportPage), so the input bytes are
            // first written to a temp file. This file is reused for every unredacted page.
            string templatePdfPath = GSupportCommon.CreateTempFile(pdfFile, ".pdf", null);

            
            // Only a path is reserved here. NewPdf and Save write the file, and it is read back
            // into bytes before the finally block deletes it.
            string redactedPdfFilePath = GSupportCommon.CreateTempFilePath(".pdf");

            // Collects the two temp images made for each redacted page, so the finally block can
            // remove them even when a later page fails.
            List<string> pathsToDelete = new List<string>();

            try
            {
                using (GPdfEngine template = new GPdfEngine())
                {
                    // The template engine is only a source to render pages and read text from. The
                    // requested pdfType applies to the output document alone.
                    GPdfCommon.NewPdf(template, null, PdfType.PDF_1_7);
                    template.MergeIn(templatePdfPath);

                    GPdfValidator.InsertCmykIcc(template);

                    using (GPdfEngine redactedPdf = new GPdfEngine())
                    {
                        GPdfCommon.NewPdf(redactedPdf, redactedPdfFilePath, pdfType);

                        GPdfValidator.InsertCmykIcc(redactedPdf);

                        // The output and, at the text extraction step, the template both use the
                        // Gdi coordinate system. This lets field rectangles and extracted
                        // character boxes be compared directly.
                        redactedPdf.PageCoordSystem = GPdfEngine.PageCoord.Gdi;

                        for (int pageNumber = 1; pageNumber <= template.PageCount; pageNumber++)
                        {
                            // FindAll returns an empty array when nothing matches, so the Length
                            // test selects between the redaction path and the plain import.
                            GPdfRedactingField[] pageFields = Array.FindAll(fields, (item) => item.PageNumber == pageNumber);

                            if (pageFields != null && pageFields.Length > 0)
                            {
                                string imgPathForText = GSupportCommon.CreateTempFilePath(".jpg");
                                pathsToDelete.Add(imgPathForText);

                                SizeF origSize = template.PageSize(pageNumber);
                                // The page is fitted into a 1200 by 1600 box. If the result comes
                                // out landscape, it is recomputed with a 1600 by 1200 box so the
                                // longer side gets the larger limit.
                                Size scaledPageSize = template.CalcPageSize(pageNumber, new Size(1200, 1600));

                                // Změna orientace stránky na stránce
                                if (scaledPageSize.Width > scaledPageSize.Height)
                                {
                                    scaledPageSize = template.CalcPageSize(pageNumber, new Size(1600, 1200));
                                }

                                // The coefficients turn page units into bitmap pixels. For
                                // example, if a 600 by 800 page were fitted to 1200 by 1600, both
                                // would be 2.
                                float xScaleCoef = scaledPageSize.Width / origSize.Width;
                                float yScaleCoef = scaledPageSize.Height / origSize.Height;

                                int scaledHeight = 0;
                                int scaledWidth = 0;

                                string imagePath = GSupportCommon.CreateTempFilePath(".jpg");
                                pathsToDelete.Add(imagePath);

                                CTM ctm;
                                // The size of the bitmap actually returned is kept, so the
                                // painting canvas created below matches the rendered image pixel
                                // for pixel.
                                using (Bitmap bmp = template.ExportToImage(pageNumber, scaledPageSize, 32, out ctm))
                                {
                                    scaledHeight = bmp.Height;
                                    scaledWidth = bmp.Width;
                                    bmp.Save(imagePath, m_PdfImageFormat);
                                }

                                // Receives the characters that intersect none of the page's
                                // fields. Only these are written back as invisible text, so
                                // redacted characters disappear from the text layer as well as
                                // from the picture.
                                var targetedText = new List<GPdfEngine.TextAndPos>();

                                using (Bitmap bmp = new Bitmap(scaledWidth, scaledHeight))
                                {
                                    using (Image originalImage = Image.FromFile(imagePath))
                                    {
                                        // DrawImage at a point scales the image by its DPI. Giving
                                        // the canvas the same resolution keeps the copy at one
                                        // pixel to one pixel.
                                        bmp.SetResolution(originalImage.HorizontalResolution, originalImage.VerticalResolution);

                                        using (Graphics gr = Graphics.FromImage(bmp))
                                        {
                                            gr.DrawImage(originalImage, 0, 0);
                                        }
                                    }

                                    using (Graphics gr = Graphics.FromImage(bmp))
                                    {
                                        template.PageCoordSystem = GPdfEngine.PageCoord.Gdi;

                                        System.Collections.Generic.IEnumerable<GPdfEngine.TextAndPos> texts = template.ExtractTextAndPos(pageNumber);

                                        foreach (var item in pageFields)
                                        {
                                            // Field rectangles are scaled into pixels. With both
                                            // coefficients at 2, a field at (100, 50) of size 40
                                            // by 10 is painted at (200, 100) with size 80 by 20.
                                            gr.FillRectangle(Brushes.Black, item.StartingPoint.X * xScaleCoef, item.StartingPoint.Y * yScaleCoef, item.Width * xScaleCoef, item.Height * yScaleCoef);
                                        }

                                        foreach (var item in texts)
                                        {
                                            bool isTargeted = false;

                                            foreach (var field in pageFields)
                                            {
                                                // The intersection test uses unscaled page units
                                                // truncated to integers. A field or character
                                                // narrower or lower than one unit becomes an empty
                                                // Rectangle, and IntersectsWith then never reports a
                                                // hit for it.
                                                Rectangle redactingField = new Rectangle((int)field.StartingPoint.X,
                                                    (int)field.StartingPoint.Y,
                                                    (int)field.Width,
                                                    (int)field.Height);

                                                Rectangle textArea = new Rectangle((int)item.x1,
                                                    (int)item.y1,
                                                    (int)(item.x2 - item.x1),
                                                    (int)(item.y2 - item.y1));


                                                // Touching any one field is enough to drop the
                                                // character. The loop still checks the remaining
                                                // fields.
                                                if (redactingField.IntersectsWith(textArea))
                                                {
                                                    isTargeted = true;
                                                }
                                            }

                                            if (!isTargeted)
                                            {
                                                targetedText.Add(item);
                                            }
                                        }
                                    }

                                    // Written to the path reserved for this page's redacted image,
                                    // which is then placed into the output page.
                                    bmp.Save(imgPathForText);
                                }

                                // The new page gets the template's original size, and the bitmap
                                // is inserted into it.
                                redactedPdf.SetPageSize(origSize);
                                redactedPdf.InsertImage(imgPathForText, GPdfEngine.ImageEncoding.JPEG);
                                // Text is inserted for the same page number, using the positions
                                // read from the template, so the surviving characters line up with
                                // the picture.
                                redactedPdf.InsertInvisibleTextAndPos(pageNumber, targetedText);
                            }
                            else
                            {
                                // Runs a full collection and waits for finalizers before the
                                // source file is opened again by path for this page.
                                System.GC.Collect();
                                System.GC.WaitForPendingFinalizers();
                                redactedPdf.ImportPage(templatePdfPath, pageNumber);
                            }
                        }

                        // Saves to redactedPdfFilePath before the output engine is disposed, so
                        // the file is complete when it is read back into bytes.
                        redactedPdf.Save();
                    }

                    return GIOSupport.FileToBytes(redactedPdfFilePath);
                }
            }
            catch (Exception e)
            {
                // Any failure, including those from temp-file creation or engine calls, is
                // rethrown as a GException with the original exception kept as the inner one.
                throw new GException(29500033, 29550044, e);
            }
            finally
            {
                // Runs after the return value has been read, so deleting the output file does not
                // affect the bytes returned.
                GSupportCommon.TryDeleteFile(redactedPdfFilePath);
                GSupportCommon.TryDeleteFile(templatePdfPath);

                foreach (string path in pathsToDelete)
                {
                    GSupportCommon.TryDeleteFile(path);
                }
            }            
        }
    }
}
