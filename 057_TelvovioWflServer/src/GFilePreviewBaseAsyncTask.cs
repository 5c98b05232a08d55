/*
 * Loads a stored document version, picks a preview form from its extension and fills an operation
 * result with content, progress reports and validation errors. LoadFile is the main path: non-TIFF
 * images and listed text extensions are streamed as they are, ISDOC becomes an invoice DTO, signed
 * containers and XML are checked for a form or an embedded PDF, PDF is streamed, and other types
 * are converted to PDF. Converted PDFs are cached in the "fpw" temp directory under a hashed
 * prefix. The cached file name also encodes the extension, a Base64 flag and a storage id, and
 * later reads decode them from the name. ProcessStream runs last and turns whatever stream is
 * still open into bytes or a Base64 string.
 */
using Telvovio.Diagnostics;
using Telvovio.DocConv.WSClient;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Support.DataMessage;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Asynchronous preview task that reports progress, can be cancelled, and returns its data in
    /// GOperationResult&lt;TResult&gt;.
    /// </summary>
    [System.Security.SecurityCritical()]
    public abstract class GFilePreviewBaseAsyncTask<TCustomData, TResult> : GAsyncTaskServer<TCustomData, GAsyncProgressDto, GOperationResult<TResult>> where TCustomData : GWflFileFetchAsyncBaseDataDto where TResult : GWflFileFetchAsyncResultDto, new()
    {
        #region Members

        /// <summary>
        /// Static fields in a generic class exist once per constructed type, so each
        /// TCustomData/TResult pair has its own logger, tracer and writeLock.
        /// </summary>
        protected static IGLogger logger = GLogManager.CurrentClassLogger();

        protected static IGTracer tracer = GTelemetry.CurrentClassTracer();

        /// <summary>
        /// Codes used as keys of GValidationResult entries; in this class only ConversionError,
        /// ConversionErrorLong and CannotConvert are added.
        /// </summary>
        protected static class GPreviewValidationError
        {
            public static readonly string NotFound = "NotFound";
            public static readonly string NoAccess = "NoAccess";
            public static readonly string Exception = "Exception";
            public static readonly string ConversionError = "ConversionError";
            public static readonly string ConversionErrorLong = "ConversionErrorLong";
            public static readonly string CannotConvert = "CannotConvert";
            public static readonly string IncorrectPassword = "IncorrectPassword";
            public static readonly string TooBig = "TooBig";
            public static readonly string ReasonNeeded = "ReasonNeeded";
        }

        /// <summary>
        /// Extensions, compared in lower case, whose files skip conversion and are returned as
        /// their raw text unless the options force PDF.
        /// </summary>
        private static readonly List<string> supportedTextFiles = new List<string> { "adt", "txt", "tst", "cfg", "config", "info", "log", "inf", "ini", "sql", "text", "conf", "def", "list", "in"};

        #endregion

        #region Properties

        /// <summary>
        /// LoadFile polls cancellation between steps; an early return leaves the result partly
        /// filled, and the finally block still closes any open stream.
        /// </summary>
        public override bool IsCancellable { get { return true; } }

        #endregion

        #region Methods

        protected virtual void LoadFile(GString ixb, GString typ_soub, GInt32 verze, TCustomData options, ref GOperationResult<TResult> result)
        {
            GWflEle eleProvider = new GWflEle();

            GString docName = null;
            string tempFilePrefix = null;
            string cachedFile = null;
            bool contentLoaded = false;


            // A null version is replaced by the document's latest version, so Verze in the result
            // and the cache prefix always refer to a concrete version.
            verze = verze ?? eleProvider.GetPosledniVerzeEDokumentu(ixb, true, true);
            result.Data.Verze = verze;
            result.Data.Ixb = ixb;

            Stream stream = null;

            result.Data.Extension = typ_soub;
            // Tags the requested extension before any branch can rewrite result.Data.Extension to
            // "pdf".
            Activity.Current?.AddTag("file_preview.extension_origin", (string)typ_soub);

            try
            {
                // The MIME type is derived from a dummy name carrying only the extension, e.g.
                // "a.png".
                string MIMEType = GtFileSupport.GetMimeType(new FileInfo("a." + typ_soub.ToString()));

                result.Data.MimeType = MIMEType;

                #region Image conversion optimizations

                // Images other than TIFF are streamed untouched; TIFF is not listed in the switch
                // below, so it goes on to conversion.
                if (!options.alwaysConvertToPdf &&
                        !string.IsNullOrWhiteSpace(MIMEType) &&
                        MIMEType.Contains("image") && MIMEType.ToLower() != "image/tiff")
                {
                    GString ixsUlo;
                    stream = eleProvider.OtevriEDokument(ixb, verze ?? GInt32.Null, out docName, out _, out _, out ixsUlo);

                    result.Data.IxsUlo = ixsUlo;

                    if (options.convertToBase64 != false) options.convertToBase64 = true;
                }
                #endregion
                #region Text file optimizations
                else if (!options.alwaysConvertToPdf && supportedTextFiles.Contains(typ_soub.ToString().ToLower()))
                {
                    GString ixsUlo;
                    stream = eleProvider.OtevriEDokument(ixb, verze ?? GInt32.Null, out docName, out _, out _, out ixsUlo);

                    result.Data.IxsUlo = ixsUlo;

                    // Only an unset alwaysUTF8 is defaulted to true, so ProcessStream re-encodes
                    // the text; an explicit false is kept.
                    if (options.alwaysUTF8 == (GBoolean)null) options.alwaysUTF8 = true;
                }
                #endregion
                else
                {
                    // A case sets contentLoaded when it has a final result; anything else,
                    // including XML without a form or PDF, goes on to the cache lookup and
                    // conversion with whatever stream is open.
                    switch (result.Data.Extension?.BaseValueTrimmed.ToLower())
                    {
                        #region isdoc, isdocx
                        case "isdoc":
                        case "isdocx":
                            {
                                ReportProgress(10, GResources.GetResourceText(31750008));
                                // do not cache, isdoc process don't need temp storage of source document

                                GString ixsUlo; ;
                                stream = eleProvider.OtevriEDokument(ixb, verze ?? GInt32.Null, out docName, out _, out _, out ixsUlo);

                                if (CancellationToken.IsCancellationRequested) return;
                                // The invoice goes into OtherDataFormats while the stream stays
                                // open, so ProcessStream at the end also fills the raw content.
                                result.Data.OtherDataFormats.invoice = (new GIsdocService()).GetInvoiceDto(stream);

                                result.Data.IxsUlo = ixsUlo;
                                contentLoaded = true;
                                break;
                            }
                        #endregion

                        #region asic X zep
                        case "asice":
                        case "asics":
                        case "asic":
                        case "xzep":

                            // in xml can be eSchranka so we want to check it
                        case "xml":
                            {
                                // Computed here so the cache test below and the fallback after the
                                // switch share one prefix.
                                tempFilePrefix = GetTempFilePrefix(ixb, verze);
                                cachedFile = GetCachedFile(tempFilePrefix);

                                // On a cache hit without forceNew the document is never opened;
                                // stream stays null and the cache branch after the switch reads
                                // the converted file.
                                if (cachedFile == null || !File.Exists(cachedFile) || options.forceNew)
                                {
                                    ReportProgress(10, GResources.GetResourceText(31750008));
                                    GString ixsUlo;
                                    stream = eleProvider.OtevriEDokument(ixb, verze ?? GInt32.Null, out docName, out _, out _, out ixsUlo);
                                    result.Data.IxsUlo = ixsUlo;
                                    if (CancellationToken.IsCancellationRequested) return;

                                    UPSRViewerDataForSkFormDto upsrData = new GWflUPSR().GetUPSRViewerDataForSkForm(stream, (string)docName);

                                    // A recognised form ends processing with its data; the source
                                    // stream still reaches ProcessStream.
                                    if (upsrData.IsSkForm == true)
                                    {
                                        result.Data.OtherDataFormats.skform = upsrData;
                                        contentLoaded = true;
                                        break;
                                    }
                                    else if (upsrData.IsPDF == true)
                                    {
                                        ReportProgress(10, GResources.GetResourceText(31750008));
                                        // The embedded PDF bytes replace the container stream, and
                                        // the extension becomes "pdf" so the caller previews the
                                        // PDF.
                                        stream = GIOSupport.BytesToStream(upsrData.DataPDFSouboru);
                                        result.Data.Extension = "pdf";
                                        contentLoaded = true;
                                        break;
                                    }
                                }

                                // Neither a form nor a PDF was found: the opened stream falls
                                // through to conversion.
                                break;
                            }
                        #endregion

                        #region pdf

                        case "pdf":
                            {
                                ReportProgress(10, GResources.GetResourceText(31750008));
                                GString ixsUlo;
                                stream = eleProvider.OtevriEDokument(ixb, verze ?? GInt32.Null, out docName, out _, out _, out ixsUlo);

                                result.Data.IxsUlo = ixsUlo;
                                contentLoaded = true;
                                break;
                            }
                        #endregion
                    }

                    if (!contentLoaded)
                    {
                        // Set only for the default case, since the container/XML case computed the
                        // prefix already.
                        if (tempFilePrefix == null)
                        {
                            tempFilePrefix = GetTempFilePrefix(ixb, verze);
                            cachedFile = GetCachedFile(tempFilePrefix);
                        }

                        // if file type supports conversion > check if we have converted file in temporary cache
                        if (cachedFile != null && File.Exists(cachedFile) && !options.forceNew && options.conversion != false)
                        {

                            // Cache hit needs an existing file, no forceNew and conversion not
                            // turned off. Stream is null here, so ProcessStream later returns null
                            // and keeps this content.
                            ReportProgress(10, GResources.GetResourceText(31750009));

                            // The extension is decoded from the cached name, e.g. "3pdf" after the
                            // prefix gives "pdf".
                            result.Data.Extension = GetTempFileContentType(cachedFile, tempFilePrefix).TrimStart(new char[] { '.' });

                            bool? isBase = GetTempFileIsBase(cachedFile, tempFilePrefix, result.Data.Extension);

                            GString ixsUlo = GetTempFileIxsUlo(cachedFile, tempFilePrefix, result.Data.Extension);
                            result.Data.IxsUlo = ixsUlo;

                            if (CancellationToken.IsCancellationRequested) return;

                            // Flag '1', or an unreadable flag, is read as text (the Base64 string
                            // written from a string); flag '0' is read as raw bytes.
                            if (isBase ?? true)
                            {
                                result.Data.SetContent(File.ReadAllText(cachedFile));
                            }
                            else
                            {
                                result.Data.SetContent(File.ReadAllBytes(cachedFile));
                            }
                        }
                        else
                        {
                            string fileStorage = null;
                            #region download or create temp file

                            // With no stream open, the document is downloaded straight to a temp
                            // file and renamed to the extension reported by the download, so the
                            // converter gets a file of the right type.
                            if (stream == null)
                            {
                                ReportProgress(10, GResources.GetResourceText(31750010));

                                GString dl_ext;
                                fileStorage = eleProvider.OtevriEDokumentDoSouboru(ixb, verze, out docName, out dl_ext, out _, out GString ixsUlo);

                                System.IO.File.Move(fileStorage, Path.ChangeExtension(fileStorage, dl_ext));
                                fileStorage = Path.ChangeExtension(fileStorage, dl_ext);
                                result.Data.IxsUlo = ixsUlo;
                            }
                            else
                            {
                                //přesunutí streamu do souboru na disk, protože převod pomocí konverzního serveru
                                //je přes soubory na disku, ne přes stream. 

                                fileStorage = GTempFiles.CreateRegisteredTempFile(null, typ_soub);
                                using (FileStream fs = File.OpenWrite(fileStorage))
                                {
                                    stream.CopyTo(fs);
                                    fs.Flush();
                                    // Rewinding keeps the stream readable by ProcessStream if
                                    // conversion is off or fails.
                                    stream.Position = 0;
                                }
                            }
                            #endregion

                            if (CancellationToken.IsCancellationRequested) return;

                            ReportProgress(50, GResources.GetResourceText(31750012, typ_soub));

                            // try convert only if needed in any way (other rows are conditions for next big else)
                            if (options.conversion && TryConvertForPreview(ixb, verze, result.Data.IxsUlo, fileStorage, typ_soub, ref result, options.convertToBase64, options.cacheConversion))
                            {
                                // Conversion has already set the result content. The temp file and
                                // stream are released, and stream is set to null so ProcessStream
                                // cannot overwrite the PDF.
                                ReportProgress(75, GResources.GetResourceText(31750011));

                                if (fileStorage != null)
                                {
                                    GTempFiles.DeleteRegisteredTempFile(fileStorage);
                                }

                                if (stream != null)
                                {
                                    stream.Close();
                                }

                                stream = null;
                            }
                            else if (stream == null && fileStorage != null)
                            {
                                // Conversion off or failed with no stream: the downloaded file is
                                // opened so the original bytes are still returned, next to any
                                // error entries the conversion added.
                                stream = File.OpenRead(fileStorage);
                            }
                        }

                        // fix result types to match options, also process string/stream to correct encoding
                    }

                }

                #region string/stream content selection

                ReportProgress(80, GResources.GetResourceText(31750013));

                if (CancellationToken.IsCancellationRequested) return;
                // ProcessStream returns null when no stream is left, so content set by a branch,
                // the cache or the conversion is kept.
                object res = ProcessStream(stream, options);
                if (res != null)
                {
                    result.Data.SetContent(res);
                }

                // An existing FileName, such as one renamed by the conversion, wins; otherwise the
                // document name is used, or an empty string.
                result.Data.FileName = !string.IsNullOrEmpty(result.Data.FileName) ? result.Data.FileName : new GString(docName?.ToString() ?? "");

                ReportProgress(100, GResources.GetResourceText(31750014));
                #endregion


            }
            finally
            {

                // Closes a stream left open by any branch, also after a cancellation return or an
                // exception.
                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
            }
        }

        /// <summary>
        /// Returns string or string[] if needed or null if some error occured.
        /// </summary>
        protected object ProcessStream(Stream stream, TCustomData options)
        {
            if (stream != null)
            {
                // The whole stream is buffered in memory and sized by Length, so the stream must
                // support Length.
                byte[] data = new byte[stream.Length];
                // The detected encoding is the source encoding for the UTF-8 conversion below.
                Encoding currentEncoding = GFileUtils.DetectEncoding(stream, true);


                _ = stream.Read(data, 0, data.Length);

                // convert file encoding to utf-8 if requested
                if (options.alwaysUTF8 == true && currentEncoding != Encoding.UTF8)
                {
                    // Re-encodes the bytes from the detected encoding; this is skipped when they
                    // are already UTF-8 or alwaysUTF8 is false or unset.
                    data = Encoding.Convert(currentEncoding, Encoding.UTF8, data);
                }

                // The result is a Base64 string when convertToBase64 is set, otherwise the byte
                // array itself.
                if (options.convertToBase64)
                {
                    return Convert.ToBase64String(data);
                }
                else
                {
                    return data;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Cache name = prefix + extension length as one digit + extension + '1' or '0' for Base64
        /// + ixsUlo; e.g. "pdf" with Base64 gives prefix + "3pdf1" + ixsUlo, which the GetTempFile*
        /// readers parse back.
        /// </summary>
        protected static void CacheFileAsync(GString ixb, GInt32 verze, string typ_soub, bool isBase64, GString ixsUlo, object content)
        {
            CacheFileAsync(
                GetTempFilePrefix(ixb, verze) + typ_soub.Length.ToString() + typ_soub + (isBase64 ? '1' : '0') + ixsUlo,
                content
            );

        }

        /// <summary>
        /// Returns at once and writes on a thread-pool task, so a request arriving right afterwards
        /// can miss the cache, and exceptions in the task never reach the caller.
        /// </summary>
        public static void CacheFileAsync(string tempFilePrefix, object content)
        {
            logger.Debug("FilePreview - caching converted file - start");

            Task.Run(delegate ()
            {
#pragma warning disable CA2000 // Zvažte ohraničení místních hodnot v objektu IDisposable.
                using var cachingSpan = tracer.StartActivity("FilePreview.ConversionCache");
#pragma warning restore CA2000 // Zvažte ohraničení místních hodnot v objektu IDisposable.

                // lock the write operation, just one file can be cached at a time. This improves performance on heavy load.
                // also in case that the same file is requested multiple times at the same time to prevent IO issues.
                lock (writeLock)
                {
                    logger.Debug("FilePreview - caching converted file - start - async - lock: "+ tempFilePrefix);

                    // directory cleanup of temp cached converted files

                    string dir = Path.Combine(GTempFiles.GetTempDirectory(), "fpw");
                    // Each write also prunes the cache directory, passing a 48-hour span and 1000
                    // to the cleanup; the directory is created on first use.
                    if (Directory.Exists(dir))
                    {
                        GTempFiles.DeleteRegisteredTempFiles(new TimeSpan(48, 0, 0), 1000, dir);
                    }
                    else
                    {
                        GTempFiles.CreateTempDirectory(dir);
                    }

                    // The prefix is passed so GetCachedFile can match the file by it; the "tmp"
                    // extension is dropped by the readers through GetFileNameWithoutExtension.
                    string fileStorage = GTempFiles.CreateRegisteredTempFile(dir, tempFilePrefix, "tmp");
                    logger.Debug("FilePreview - caching converted file into:" + fileStorage);

                    // write cached file
                    if (content is string data1)
                    {
                        File.WriteAllText(fileStorage, data1);
                    }
                    else if (content is byte[] data2)
                    {
                        File.WriteAllBytes(fileStorage, data2);
                    }
                    else if (content is Stream data3)
                    {
                        using (FileStream fs = File.OpenWrite(fileStorage))
                        {
                            // Locks the source stream while copying and rewinds it, so a holder
                            // that reads it afterwards starts from the beginning.
                            lock (data3)
                            {
                                data3.CopyTo(fs);
                                fs.Flush();
                                data3.Position = 0;
                            }
                        }
                    }
                }
                logger.Debug("FilePreview - caching converted file done.");

            });


        }

        /// <summary>
        /// Returns the first file whose name starts with the prefix, or null when none exists or
        /// the directory is missing; with several matches the order is whatever Directory.GetFiles
        /// returns.
        /// </summary>
        public static string GetCachedFile(string tempFilePrefix)
        {
            string dir = Path.Combine(GTempFiles.GetTempDirectory(), "fpw");
            if (Directory.Exists(dir))
            {
                var files = Directory.GetFiles(dir, tempFilePrefix + "*", SearchOption.TopDirectoryOnly);
                return files.FirstOrDefault();
            }
            return null;
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Caches only on success with cacheConversion set. It stores the byte content if present,
        /// else the string content, under extension "pdf", so the cached name decodes back to pdf.
        /// </summary>
        public static bool TryConvertForPreview(GString ixb, GInt32 verze, GString ixsUlo, string filePath, string extension, ref GOperationResult<TResult> result, bool convertToBase64, bool cacheConversion = true)
        {
            bool convSucc = TryConvertForPreview(filePath, extension, ref result, convertToBase64);

            if (convSucc && cacheConversion)
            {
                CacheFileAsync(ixb,
                    verze,
                    "pdf",
                    convertToBase64,
                    ixsUlo,
                    (object)result.Data.GetByteContent() ?? result.Data.GetStringContent());
            }
            return convSucc;
        }

        protected static bool TryConvertForPreview(string filePath, string extension, ref GOperationResult<TResult> result, bool convertToBase64)
        {
            GFileConversion converter = new GFileConversion();

            // Reads database parameter "gin_net_mezonah" with a default of 0; conversion runs only
            // when it equals 1 and the converter accepts the extension.
            int disableEnginge = new GServerContext().GetConfiguration().GetDatabaseParameter("gin_net_mezonah", 0);


            if (disableEnginge == 1 && converter.LzeSouborKonvertovatDoPdf(extension))
            {
                logger.Debug("FileConversionStarted");

                GWflConversionResultItem res = converter.ConvertFile(filePath, "PDF");

                if (res.Result)
                {
                    if (convertToBase64)
                    {
                        // In Base64 mode the converted file is read through GTempFileStream; in
                        // raw mode it is read with File.ReadAllBytes and then deleted as a
                        // registered temp file.
                        using (GTempFileStream fs = new GTempFileStream(res.ResultFile.FilePath, FileMode.Open))
                        {
                            result.Data.SetContent(Convert.ToBase64String(fs.ReadAsByteArray()));
                        }
                    }
                    else
                    {
                        result.Data.SetContent(File.ReadAllBytes(res.ResultFile.FilePath));
                        GTempFiles.DeleteRegisteredTempFile(res.ResultFile.FilePath);
                    }

                    result.Data.Extension = "pdf";

                    // The extension becomes .pdf, e.g. "report.docx" becomes "report.pdf".
                    result.Data.FileName = Path.ChangeExtension(result.Data.FileName, "pdf");

                    return true;
                }
                else
                {
                    // Adds two entries: a short resource text and the converter's own error
                    // message, which is also logged.
                    result.Add(new GValidationResult(GPreviewValidationError.ConversionError, GResources.GetResourceText(31750015)));
                    result.Add(new GValidationResult(GPreviewValidationError.ConversionErrorLong, res.ErrMsg));
                    result.Kind = GOperationResultKind.Error;
                    logger.Error(res.ErrMsg);
                }

            }
            else
            {
                // The logged reason depends on the parameter: one text when it is not 1, otherwise
                // a text formatted with the unsupported extension.
                logger.Error(GResources.GetResourceText(31750016) + " " + (disableEnginge != 1 ? GResources.GetResourceText(31750043) : string.Format(GResources.GetResourceText(31750044), extension)));
                result.Add(new GValidationResult(GPreviewValidationError.CannotConvert, GResources.GetResourceText(31750016)));
                result.Kind = GOperationResultKind.Error;
            }

            return false;
        }

        private static readonly string TempFileNamePreSalt = "fpw";
        private static readonly int HashSize = 15;

        /// <summary>
        /// Bytes appended to the id before hashing, so the prefix is not the plain SHA-256 of the
        /// id.
        /// </summary>
        protected static readonly List<byte> tfns = new List<byte> { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private static object writeLock = new object();


        /// <summary>
        /// Hashes UTF-8 of ixb plus version text (the version is omitted when null) plus tfns with
        /// SHA-256, then Base64-encodes the first 15 of 32 bytes into 20 characters. Invalid name
        /// characters such as '/' become '_', giving "fpw" + 20 = 23 characters, the same for the
        /// same document and version.
        /// </summary>
        private static string GetTempFilePrefix(GString ixb, GInt32 verze)
        {
            var sha = System.Security.Cryptography.SHA256.Create();

            List<byte> value = Encoding.UTF8.GetBytes(ixb + verze?.ToString()).ToList();

            value.AddRange(tfns);

            string hash = Convert.ToBase64String(sha.ComputeHash(value.ToArray()), 0, HashSize);

            foreach (char ch in Path.GetInvalidFileNameChars()) hash = hash.Replace(ch, '_');

            return TempFileNamePreSalt + hash;
        }

        private static string GetTempFileContentType(string filePath, string prefix)
        {
            // Skips the prefix; the first digit is the extension length, e.g. "3pdf1…" yields
            // "pdf". A non-digit gives null, which the TrimStart caller in LoadFile cannot take.
            string fileName = Path.GetFileNameWithoutExtension(filePath).Substring(prefix.Length);

            if (int.TryParse(fileName.Substring(0, 1), out int size))
            {
                return fileName.Substring(1, size);
            }
            else
            {
                return null;
            }
        }

        private static string GetTempFileIxsUlo(string filePath, string prefix, string realFileType)
        {
            try
            {
                // Skips the prefix, the extension, its length digit and the flag, then returns the
                // first 12 characters. An empty rest gives null; a shorter rest throws inside the
                // try and also yields null.
                string fileName = Path.GetFileNameWithoutExtension(filePath).Substring(prefix.Length + realFileType.Length + 1 + 1);

                return fileName.Length > 0 ? fileName.Substring(0, 12) : null;

            }
            catch (Exception)
            {

                return null;
            }
        }

        private static bool? GetTempFileIsBase(string filePath, string prefix, string realFileType)
        {
            // Skips the prefix, the length digit and the extension to reach the flag: '1' gives
            // true, '0' false, and any other digit or non-digit gives null.
            string fileName = Path.GetFileNameWithoutExtension(filePath).Substring(prefix.Length + realFileType.Length + 1);


            if (int.TryParse(fileName.Substring(0, 1), out int val))
            {
                return val == 1 || val == 0 ? (bool?)(val == 1) : null;
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
