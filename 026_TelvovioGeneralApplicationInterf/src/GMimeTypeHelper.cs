/*
 * Maps a file name to a MIME content type by its extension, using a fixed read-only lookup table
 * and falling back to a default for anything unknown. GetContentType is the only entry point and
 * keeps no state besides the table.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.General.ApplicationInterface {
    /// <summary>
    /// MIME typ souboru podle jeho přípony (typy dokumentů, se kterými aplikace pracuje);
    /// neznámá přípona dává "application/octet-stream".
    /// </summary>
    public static class GMimeTypeHelper {
        private const string DefaultContentType = "application/octet-stream";

        /// <summary>
        /// Keys include the leading dot because Path.GetExtension returns it with the dot;
        /// OrdinalIgnoreCase makes "REPORT.PDF" and "report.pdf" both map to application/pdf.
        /// </summary>
        private static readonly Dictionary<string, string> m_oTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            { ".txt", "text/plain" },
            { ".csv", "text/csv" },
            { ".htm", "text/html" },
            { ".html", "text/html" },
            { ".xml", "text/xml" },
            { ".json", "application/json" },
            { ".pdf", "application/pdf" },
            { ".rtf", "application/rtf" },
            { ".doc", "application/msword" },
            { ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
            { ".xls", "application/vnd.ms-excel" },
            { ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            { ".ppt", "application/vnd.ms-powerpoint" },
            { ".pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation" },
            { ".odt", "application/vnd.oasis.opendocument.text" },
            { ".ods", "application/vnd.oasis.opendocument.spreadsheet" },
            { ".zip", "application/zip" },
            { ".zfo", "application/vnd.software602.filler.form-xml-zip" },
            { ".p7s", "application/pkcs7-signature" },
            { ".p7m", "application/pkcs7-mime" },
            { ".eml", "message/rfc822" },
            { ".msg", "application/vnd.ms-outlook" },
            { ".png", "image/png" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".gif", "image/gif" },
            { ".bmp", "image/bmp" },
            { ".tif", "image/tiff" },
            { ".tiff", "image/tiff" },
        };

        /// <summary>MIME typ souboru daného jména (podle přípony).</summary>
        public static string GetContentType(string fileName) {
            // A null or empty name gives an empty extension. Only the last extension counts:
            // "archive.tar.gz" yields ".gz", which is not in the table, so the default type is
            // returned.
            string extension = string.IsNullOrEmpty(fileName) ? string.Empty : Path.GetExtension(fileName);
            string contentType;
            // The length check skips the lookup for names without an extension; for example,
            // "README" gives application/octet-stream.
            return extension.Length > 0 && m_oTypes.TryGetValue(extension, out contentType) ? contentType : DefaultContentType;
        }
    }
}
