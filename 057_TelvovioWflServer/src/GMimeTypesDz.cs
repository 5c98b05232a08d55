/*
 * Maps file extensions to MIME types. At construction it loads them from the vas.gincmim table,
 * using rows with aktivita = 100. Keys and values are trimmed and lowercased, and the first row
 * for each key is kept. Lookups normalise the requested extension in the same way and return an
 * empty string when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Gin.Server;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GMimeTypesDz : GAppLogic, ELDENIAServerGenerator482
    {
        #region Atributs
            /// <summary>
            /// Keys are lowercase extensions without dots; each loader clears the map first, so it
            /// is always replaced and never merged.
            /// </summary>
            private Dictionary<string, string> mimeTypes = new Dictionary<string, string>();
            private GWflLog wflLog = new GWflLog();
        #endregion

        #region Konstructors
            /// <summary>
            /// Loading with newTransaction set to true reinitialises the server context and
            /// disconnects afterwards, so the constructor needs no open connection from the caller.
            /// </summary>
            public GMimeTypesDz()
            {
                this.LoadMimeTypesFromDataBase(true);
            }

        #endregion

        #region Implementation

            /// <summary>
            /// Replaces the map with a fixed built-in table; Dictionary.Add would throw on a
            /// repeated key, so each extension appears here only once.
            /// </summary>
            private void LoadMimeTypesFromStatic()
            {
                mimeTypes.Clear();

                mimeTypes.Add(@"cer", @"application/x-x509-ca-cert");
                mimeTypes.Add(@"crt", @"application/x-x509-ca-cert");
                mimeTypes.Add(@"der", @"application/x-x509-ca-cert");
                mimeTypes.Add(@"doc", @"application/msword");
                mimeTypes.Add(@"fo", @"application/xml");
                mimeTypes.Add(@"gif", @"image/gif");
                mimeTypes.Add(@"html", @"text/html");
                mimeTypes.Add(@"htm", @"text/html");
                mimeTypes.Add(@"isdoc", @"text/isdoc");
                mimeTypes.Add(@"isdocx", @"text/isdocx");
                mimeTypes.Add(@"jfif", @"image/jpeg");
                mimeTypes.Add(@"jpeg", @"image/jpeg");
                mimeTypes.Add(@"jpg", @"image/jpeg");
                mimeTypes.Add(@"mpeg", @"video/mpeg");
                mimeTypes.Add(@"mpeg1", @"video/mpeg");
                mimeTypes.Add(@"mpeg2", @"video/mpeg");
                mimeTypes.Add(@"mpg", @"video/mpeg");
                mimeTypes.Add(@"mp2", @"audio/mpeg");
                mimeTypes.Add(@"mp3", @"audio/mpeg");
                mimeTypes.Add(@"odp", @"application/vnd.oasis.opendocument.presentation");
                mimeTypes.Add(@"ods", @"application/vnd.oasis.opendocument.spreadsheet");
                mimeTypes.Add(@"odt", @"application/vnd.oasis.opendocument.text");
                mimeTypes.Add(@"pdf/a", @"application/pdf");
                mimeTypes.Add(@"pdf", @"application/pdf");
                mimeTypes.Add(@"pk7", @"application/pkcs7-mime");
                mimeTypes.Add(@"png", @"image/png");
                mimeTypes.Add(@"ppt", @"application/vnd.ms-powerpoint");
                mimeTypes.Add(@"p7b", @"application/pkcs7-mime");
                mimeTypes.Add(@"p7c", @"application/pkcs7-mime");
                mimeTypes.Add(@"p7f", @"application/pkcs7-signature");
                mimeTypes.Add(@"p7m", @"application/pkcs7-mime");
                mimeTypes.Add(@"p7s", @"application/pkcs7-signature");
                mimeTypes.Add(@"rtf", @"text/rtf");
                mimeTypes.Add(@"tiff", @"image/tiff");
                mimeTypes.Add(@"tif", @"image/tiff");
                mimeTypes.Add(@"tst", @"application/timestamp-reply");
                mimeTypes.Add(@"tsr", @"application/timestamp-reply");
                mimeTypes.Add(@"txt", @"text/plain");
                mimeTypes.Add(@"wav", @"audio/wav");
                mimeTypes.Add(@"xls", @"application/vnd.ms-excel");
                mimeTypes.Add(@"xml", @"text/xml");
                mimeTypes.Add(@"zfo", @"application/zip");
            }

            private void LoadMimeTypesFromDataBase(bool newTransaction)
            {
                mimeTypes.Clear();

                DataTable tmpDt = new DataTable("MimeTypes");
                String szSQL = String.Empty;

                szSQL = "SELECT pripona,mime_typ " +
                        "FROM vas.gincmim " +
                        "WHERE aktivita = 100" +
                        " ORDER BY pripona";

                try
                {
                    // The context is reinitialised and later disconnected only when this call owns
                    // the transaction; otherwise it uses the caller's connection.
                    if (newTransaction)
                        ReinitServerContext();

                    Database.SQL.FillDataTable(tmpDt, szSQL);

                    String cKey = String.Empty;
                    String cVal = String.Empty;

                    foreach (DataRow row in tmpDt.Rows)
                    {
                        // Both columns are trimmed and lowercased, so " PDF " and "pdf" collapse
                        // to one key, and the first of them in the sorted result is kept instead
                        // of Add throwing on the duplicate.
                        cKey = row["pripona"].ToString().Trim().ToLower();
                        cVal = row["mime_typ"].ToString().Trim().ToLower();

                        if (!mimeTypes.ContainsKey(cKey))
                            mimeTypes.Add(cKey, cVal);
                    }
                }
                catch (Exception exception)
                {
                    // Any failure during loading is wrapped in a GException, and the finally block
                    // still disconnects if this call opened the context.
                    throw new GException(23402471, 23421464, exception);
                }
                finally
                {
                    if (newTransaction)
                        CondDbDisconnect();
                }
            }

            /// <summary>
            ///  Metoda vraci nalezeny mime-type pro zadanou koncovku v databazi.
            /// </summary>
            public String GetMimeTypeDz(String fileExtension)
            {
                this.Log.Debug("Hledam mime type pro: {0}", fileExtension);

                // Dots are trimmed from both ends and the extension is lowercased to match the
                // stored keys, e.g. ".PDF" becomes "pdf"; an unknown extension yields an empty
                // string, not null.
                fileExtension = fileExtension.Trim('.');
                fileExtension = fileExtension.ToLower();
                String nalezenyTyp = String.Empty;

                if (this.mimeTypes.ContainsKey(fileExtension))
                    nalezenyTyp = this.mimeTypes[fileExtension];
                else
                    nalezenyTyp = String.Empty;

                this.Log.Debug("Nalezeny mimetype: {0}", nalezenyTyp);

                return nalezenyTyp;
            }
        #endregion
    }
}
