/*
 * Decides whether the OCR engine's current license allows exporting to a given output format. Each
 * format is one bit in the license's AvailableExportFormats mask. GetFlagByExt turns a file
 * extension into its bit, and the public checks test that bit against the mask.
 */
using System;
using Microsoft.Win32;
using Telvovio.General;
//using Telvovio.General.OLE;
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Common.LocaleInfos;
using Telvovio.Interop.Abbyy12;
using Telvovio.Interop.Abbyy11;
using Telvovio.Support.Mail;
using Telvovio.Report.Interface;
using System.Drawing.Imaging;
//using Telvovio.Support.Graphics;
using System.Drawing.Printing;

namespace Telvovio.ToPDF.Support
{
    internal class AvailableExportFormatsFlags
    {
        /// <summary>
        /// Each constant is a single bit, so a license mask can carry any mix of formats and one
        /// AND isolates any one of them.
        /// </summary>
        private const int AEF_RTF = 0x01;
        private const int AEF_HTML = 0x02;
        private const int AEF_XLS = 0x04; // Excel 97
        private const int AEF_PDF = 0x8;
        private const int AEF_Text = 0x20;
        private const int AEF_PDFImageOnly = 0x40;
        private const int AEF_XML = 0x80;
        private const int AEF_PPT = 0x100;

        private const int AEF_PDFA = 0x200; // http://en.wikipedia.org/wiki/PDF/A

        private const int AEF_PDFMRC = 0x800;
        private const int AEF_ALTO = 0x1000;
        private const int AEF_EPUB = 0x2000;
        private const int AEF_FB2 = 0x4000;
        private const int AEF_ODT = 0x8000;
        private const int AEF_XPS = 0x10000;

        public static bool IsAvailableExportToPDFA(GFREngine engine)
        {
            int flag = AEF_PDFA;
            // True only if every bit of flag is set in the mask: with a mask of 0x209 (RTF, PDF,
            // PDF/A), 0x209 & 0x200 gives 0x200, so the result is true.
            return (((engine.CurrentLicense.AvailableExportFormats & flag) == flag));
        }

        public static bool IsExportAvailable(GFREngine engine, string outFileExt)
        {
            int flag = GetFlagByExt(outFileExt);
            // Example: a mask of 0x209 allows ".docx" (0x209 & 0x01 = 0x01) but not ".txt" (0x209
            // & 0x20 = 0).
            return (((engine.CurrentLicense.AvailableExportFormats & flag) == flag));
        }

        private static int GetFlagByExt(string ext)
        {
            // Upper-casing makes the match case-insensitive, so ".Pdf" and ".PDF" agree. The
            // extension must include the leading dot, and a null ext throws
            // NullReferenceException.
            switch (ext.ToUpper())
            {
                case ".ALTO":
                    return AEF_ALTO;
                case ".EPUB":
                    return AEF_EPUB;
                case ".FB2":
                    return AEF_FB2;
                case ".HTML":
                    return AEF_HTML;
                case ".PPTX":
                    return AEF_PPT;
                case ".XLS":
                    return AEF_XLS;
                case ".XLSX":
                    return AEF_XLS;
                case ".XML":
                    return AEF_XML;
                case ".XPS":
                    return AEF_XPS;
                // Word and RTF outputs share the RTF bit, just as XLS and XLSX share the XLS bit.
                case ".DOC":
                    return AEF_RTF;
                case ".DOCX":
                    return AEF_RTF;
                case ".RTF":
                    return AEF_RTF;
                case ".ODT":
                    return AEF_ODT;
                case ".PDF":
                    return AEF_PDF;
                case ".PDFA":
                    return AEF_PDFA;
                case ".TXT":
                    return AEF_Text;
            }
            // Any extension not matched above, including "" or ".PPT", is checked against the ALTO
            // bit.
            return AEF_ALTO;
        }
    }
}
