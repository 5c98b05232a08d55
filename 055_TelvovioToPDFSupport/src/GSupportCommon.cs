/*
 * Static helpers for the PDF conversion code. They split multi-page TIFF images into separate page
 * images, create and delete temporary files and folders, and wait for output files or compute how
 * much of a timeout is left. They also translate between PdfType values, puid strings, version
 * text and conversion parameters. Temporary paths come from GTempFiles under the directory from
 * SYSALIXCommon.GetTempDirectory, and TryDeleteFile removes files through GTempFiles again. The
 * delete helpers report failure as a bool and, when given a log, also write which processes hold
 * the path. Parameter lookup tries the outputPuid parameter first and only then the integer
 * version parameter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Printing;
using Telvovio.General;
//using MessageExchange.SenderToImageConvertor;
//using Telvovio.DocConv.WebService;
using Telvovio.DocConv.Common;
using System.Diagnostics.Eventing.Reader;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Kumulativni
    /// </summary>
    public class GSupportCommon
    {
        /// <summary>
        /// Decodes the stream and hands the bitmap to the private overload, so the result holds one
        /// independent image per page frame, in frame order.
        /// </summary>
        public static List<Image> GetAllPagesOfTiff(Stream file)
        {
            return GetAllPagesOfTiff((Bitmap)Image.FromStream(file));
        }

        /// <summary>
        /// Returns the number of page frames, e.g. 1 for a single-page image and 5 for a five-page
        /// TIFF.
        /// </summary>
        public static int GetPageCountOfTif(Stream file)
        {
            return GetPageCountOfTif((Bitmap)Image.FromStream(file));
        }

        private static int GetPageCountOfTif(Bitmap bitmap)
        {
            List<Image> pages = new List<Image>();

            int frames = bitmap.GetFrameCount(FrameDimension.Page);
            return frames;
        }

        /// <summary>
        /// Copies each page into its own image: the frame is selected, the bitmap is saved as TIFF
        /// into a new memory stream, and a fresh image is decoded from that stream. After this the
        /// pages no longer depend on the source bitmap, and the caller may dispose it.
        /// </summary>
        private static List<Image> GetAllPagesOfTiff(Bitmap bitmap)
        {
            List<Image> pages = new List<Image>();

            int frames = bitmap.GetFrameCount(FrameDimension.Page);
            for (int i = 0; i < frames; ++i)
            {
                // Selecting frame i before Save makes the saved data come from page i; the order
                // of these two calls matters.
                bitmap.SelectActiveFrame(FrameDimension.Page, i);
                // The stream stays open because an image made by Image.FromStream keeps reading
                // from its stream for as long as the image is used.
                MemoryStream frame = new MemoryStream();
                bitmap.Save(frame, System.Drawing.Imaging.ImageFormat.Tiff);
                pages.Add(Image.FromStream(frame));
            }

            return pages;
        }

        /// <summary>
        /// Opens the file, extracts the pages and disposes the bitmap at the end of the using
        /// block; this is possible because each page was already copied into its own stream.
        /// </summary>
        public static List<Image> GetAllPagesOfTiff(string file)
        {
            using (Bitmap bitmap = (Bitmap)Image.FromFile(file))
            {
                return GetAllPagesOfTiff(bitmap);
            }
        }

        /// <summary>
        /// Zkontroluje zda tempfile jiz neexistuje a pokud ano priradi mu cislo.
        /// V pripade ze soubor jiz existuje vrati cestu k novemu souboru.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string CheckTempFileName(string fileName)
        {
            // Only picks a name and never creates a file; a name that is still free is returned
            // unchanged.
            string newName = fileName;

            string extension = Path.GetExtension(fileName);
            string dirName = Path.GetDirectoryName(fileName);
            string fileNameWE = Path.GetFileNameWithoutExtension(fileName);

            // Each try appends a three-digit counter to the original base name. A taken
            // 'C:\tmp\a.pdf' becomes 'C:\tmp\a_001.pdf', then 'a_002.pdf' if that is taken too,
            // and past 999 the number simply gets more digits.
            int counter = 0;
            while (File.Exists(newName))
            {
                counter++;
                // tady se v nazvu vyskytne "\" ktera se prevede na escape sekvenci
                newName = dirName + @"\" + fileNameWE + string.Format("_{0:000}", counter) + extension;
            }

            return newName;
        }

        /// <summary>
        /// Supplies a new log object so the overload below, which writes to its log without a null
        /// check, always has one.
        /// </summary>
        public static string CreateTempFile(Stream file, string ext)
        {
            return CreateTempFile(file, ext, new GDocConvLog(""));
        }

        /// <summary>
        /// Both the temp directory and the chosen path are logged at Info severity before the
        /// stream is written, so a failed write can be traced to its path.
        /// </summary>
        public static string CreateTempFile(Stream file, string ext, GDocConvLog log)
        {
            string outfile = "";

            string tempdir = SYSALIXCommon.GetTempDirectory();
            log.WriteLn("temp directory: " + tempdir, LogSeverity.Info);
            
            outfile = GTempFiles.CreateRegisteredTempFile(tempdir, ext);

            log.WriteLn("temp file: " + outfile, LogSeverity.Info);
            GIOSupport.StreamToFile(file, outfile);
            return outfile;
        }

        /// <summary>
        /// Same steps for a byte array; here the log is optional and is skipped when null.
        /// </summary>
        public static string CreateTempFile(byte[] file, string ext, GDocConvLog log = null)
        {
            string tempFile = GTempFiles.CreateRegisteredTempFile(SYSALIXCommon.GetTempDirectory(), ext);
            log?.WriteLn("temp file created: {0}", tempFile);
            GIOSupport.BytesToFile(file, tempFile);
            return tempFile;
        }

        /// <summary>
        /// Builds a path without creating the file. A new GUID forms the name, and leading dots are
        /// trimmed from ext, so '.pdf' and 'pdf' both give '&lt;temp&gt;\&lt;guid&gt;.pdf'.
        /// CheckTempFileName then adds a counter only if that path already exists.
        /// </summary>
        public static string CreateTempFilePath(string ext, GDocConvLog log = null)
        {
            string dir = SYSALIXCommon.GetTempDirectory();
            string path = dir + @"\" + Guid.NewGuid().ToString() + "." + ext.TrimStart('.');
            path = CheckTempFileName(path);
            log?.WriteLn("temp file path created: {0}", path);
            return path;
        }

        /// <summary>
        /// Copies a resource of the executing assembly into a temp file and returns its path. Any
        /// exception inside ends in an empty string, so callers must test the result for that.
        /// </summary>
        public static string SaveEmbeddedResourceToTempFile(string resourcePath)
        {
            try
            {
                using (var resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourcePath))
                {
                    // Path.GetExtension keeps the leading dot, e.g. 'Res.Template.pdf' gives
                    // '.pdf', and that form is passed on as ext.
                    string outFile = GSupportCommon.CreateTempFile(resourceStream, Path.GetExtension(resourcePath));
                    // The existence check turns a write that left no file into an exception, which
                    // the catch below maps to the empty result.
                    if (!File.Exists(outFile)) throw new Exception("Failed to save embedded resource file.");
                    return outFile;
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Deletes the directory and everything in it. A missing directory also returns false,
        /// because Directory.Delete then throws DirectoryNotFoundException, which is an
        /// IOException. TryDeleteFile, by contrast, returns true for a missing file.
        /// </summary>
        public static bool TryDeleteDirectory(string path, GDocConvLog log = null)
        {
            try
            {
                Directory.Delete(path, true);
                return true;
            }
            catch (IOException ex)
            {
                // Log the error
                if (log != null)
                {
                    log.WriteLn($"Failed to delete file '{path}': {ex.Message}", LogSeverity.Info);

                    GFileLockInfo fileLockInfo = new GFileLockInfo();
                    // Looking up the processes that hold the path is diagnostic only; its own
                    // failures are swallowed, so they never change the false result.
                    try
                    {
                        List<string> lockinfo = fileLockInfo.GetProcessesLockingFile(path);

                        foreach (string li in lockinfo)
                        {
                            log.WriteLn($"File '{path}' locked by process {li}", LogSeverity.Info);
                        }
                    }
                    catch { }
                }
                return false;
            }
            catch
            {
                // Any other exception, such as denied access, returns false with nothing logged.
                return false;
            }
        }

        /// <summary>
        /// Returns true when there is nothing to delete (null, empty or nonexistent path) or when
        /// the delete succeeds, and false when it fails. The delete goes through GTempFiles, not
        /// File.Delete.
        /// </summary>
        public static bool TryDeleteFile(string path, GDocConvLog log = null)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    return true;
                }
                log?.WriteLn("Delete file '{0}'", path);
                GTempFiles.DeleteRegisteredTempFile(path);
                return true;
            }
            catch (IOException ex)
            {
                // Log the error
                if (log != null)
                {
                    // For an IOException the log also lists every process reported as locking the
                    // path, one line each.
                    log.WriteLn($"Failed to delete file '{path}': {ex.Message}", LogSeverity.Info);

                    GFileLockInfo fileLockInfo = new GFileLockInfo();
                    try
                    {
                        List<string> lockinfo = fileLockInfo.GetProcessesLockingFile(path);

                        foreach (string li in lockinfo)
                        {
                            log.WriteLn($"File '{path}' locked by process {li}", LogSeverity.Info);
                        }
                    }
                    catch { }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with its message only, and the method still
                // returns false.
                log?.WriteLn($"Failed to delete file '{path}': {ex.Message}", LogSeverity.Info);
                return false;
            }
        }

        /// <summary>
        /// Vraci cestu do docasneho adresare.
        /// </summary>
        /// <returns></returns>
        public static string GetTempDirectory()
        {
            // Same directory the temp-file helpers above use, so paths from here and from
            // CreateTempFile share one folder.
            return SYSALIXCommon.GetTempDirectory();
        }

        /// <summary>
        /// Maps each of the sixteen PdfType members handled here to its puid string, and any other
        /// member to string.Empty. PuidToPdfType holds the reverse table, so the two switches must
        /// be edited together.
        /// </summary>
        public static string PdfTypeToPuid(PdfType type)
        {
            switch (type)
            {
                case PdfType.PDFA_1a:
                    return "fmt/95";
                case PdfType.PDFA_1b:
                    return "fmt/354";
                case PdfType.PDFA_2a:
                    return "fmt/476";
                case PdfType.PDFA_2b:
                    return "fmt/477";
                case PdfType.PDFA_2u:
                    return "fmt/478";
                case PdfType.PDFA_3a:
                    return "fmt/479";
                case PdfType.PDFA_3b:
                    return "fmt/480";
                case PdfType.PDFA_3u:
                    return "fmt/481";
                case PdfType.PDF_1_0:
                    return "fmt/14";
                case PdfType.PDF_1_1:
                    return "fmt/15";
                case PdfType.PDF_1_2:
                    return "fmt/16";
                case PdfType.PDF_1_3:
                    return "fmt/17";
                case PdfType.PDF_1_4:
                    return "fmt/18";
                case PdfType.PDF_1_5:
                    return "fmt/19";
                case PdfType.PDF_1_6:
                    return "fmt/20";
                case PdfType.PDF_1_7:
                    return "fmt/276";
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses an exact, case-sensitive match on the puid string; unknown values and null give
        /// null. Besides the sixteen strings of PdfTypeToPuid it accepts seven extra ones for PDF/A
        /// types. For example, 'fmt/1263' gives PDFA_2a, which PdfTypeToPuid turns back into
        /// 'fmt/476'.
        /// </summary>
        public static PdfType? PuidToPdfType(string puid)
        {
            switch(puid)
            {
                case "fmt/95": return PdfType.PDFA_1a;
                case "fmt/354": return PdfType.PDFA_1b;
                case "fmt/476": return PdfType.PDFA_2a;
                case "fmt/477": return PdfType.PDFA_2b;
                case "fmt/478": return PdfType.PDFA_2u;
                case "fmt/479": return PdfType.PDFA_3a;
                case "fmt/480": return PdfType.PDFA_3b;
                case "fmt/481": return PdfType.PDFA_3u;
                case "fmt/14": return PdfType.PDF_1_0;
                case "fmt/15": return PdfType.PDF_1_1;
                case "fmt/16": return PdfType.PDF_1_2;
                case "fmt/17": return PdfType.PDF_1_3;
                case "fmt/18": return PdfType.PDF_1_4;
                case "fmt/19": return PdfType.PDF_1_5;
                case "fmt/20": return PdfType.PDF_1_6;
                case "fmt/276": return PdfType.PDF_1_7;

                // backward compatibility
                case "fmt/1100": return PdfType.PDFA_1b;
                case "fmt/1263": return PdfType.PDFA_2a;
                case "fmt/1264": return PdfType.PDFA_2b;
                case "fmt/1265": return PdfType.PDFA_2u;
                case "fmt/1266": return PdfType.PDFA_3a;
                case "fmt/1267": return PdfType.PDFA_3b;
                case "fmt/1268": return PdfType.PDFA_3u;
            }

            return null;
        }

        /// <summary>
        /// Pocka na zapsani souboru po konverzi pouzivano pri konverzi XPS
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        internal static bool CheckFileSize(string filePath, GDocConvLog log, int minimumFileSizeToCheck, int timeout)
        {
            string ext = Path.GetExtension(filePath).ToUpper();

            FileInfo fileinfo = new FileInfo(filePath);

            log.WriteLn("File length check: " + fileinfo.Length.ToString(), LogSeverity.Info);

            DateTime start = DateTime.Now;
            bool ok;
            bool timeexitus;
            do
            {
                fileinfo.Refresh();
                ok = fileinfo.Length < minimumFileSizeToCheck;
                if (ok)
                {
                    // The timeout is tested only while the file is still too small, so a file that
                    // reaches the size in time always returns true.
                    timeexitus = timeout < Math.Abs(start.Subtract(DateTime.Now).TotalSeconds); // kvuli nedostatku casu prekonvertovat tak uvolni
                    if (timeexitus)
                    {
                        return false;
                    }
                    System.Threading.Thread.Sleep(500);
                }
                else return true;
            }
            while (!timeexitus);

            return ok;
        }

        /// <summary>
        /// Returns the milliseconds left of timeoutMs since start, never below zero. With a 5000 ms
        /// timeout, 3000 ms elapsed gives 2000, and 7000 ms elapsed gives 0. Because of Math.Abs, a
        /// start time in the future also counts as elapsed time.
        /// </summary>
        public static int GetRemainingTimeMs(DateTime start, int timeoutMs)
        {
           
            int remainTime = timeoutMs - (int)Math.Abs(DateTime.Now.Subtract(start).TotalMilliseconds);
            if (remainTime >= 0) return remainTime;

            return 0;
        }

        /// <summary>
        /// Same rule in whole seconds; elapsed time is truncated, so 2.9 s elapsed against a 5 s
        /// timeout leaves 3.
        /// </summary>
        public static int GetRemainingTime(DateTime start, int timeoutSec)
        {

            int remainTime = timeoutSec - (int)Math.Abs(DateTime.Now.Subtract(start).TotalSeconds);
            if (remainTime >= 0) return remainTime;

            return 0; 
        }

        /// <summary>
        /// Delegates the wait for the output PDF to SYSALIXCommon.CheckFileCreated, passing the
        /// caller's timeout and start time.
        /// </summary>
        public static bool CheckPdfCreated(string filePath, int timeoutSec,DateTime startTime, GDocConvLog log)
        {
            // The value 6000 is passed unchanged to SYSALIXCommon.CheckFileCreated.
            return SYSALIXCommon.CheckFileCreated(filePath,timeoutSec,6000, startTime, log);
        }

        /// <summary>
        /// True only for the eight PDF/A members; plain PDF versions and any other value give
        /// false.
        /// </summary>
        public static bool IsPdfAType(PdfType type)
        {
            switch (type)
            {
                case PdfType.PDFA_1a:
                case PdfType.PDFA_1b:
                case PdfType.PDFA_2a:
                case PdfType.PDFA_2b:
                case PdfType.PDFA_2u:
                case PdfType.PDFA_3a:
                case PdfType.PDFA_3b:
                case PdfType.PDFA_3u:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Never throws: any exception while reading conParams, for example from a null conParams,
        /// yields defaultVal. With a non-null defaultVal, every path of GetOutputPdfTypeFromParams
        /// returns a value, so .Value has something to unwrap.
        /// </summary>
        public static PdfType GetOutputPdfType(GConParams conParams, PdfType defaultVal = PdfType.PDFA_1b)
        {
            try
            {
                var pdfType = GetOutputPdfTypeFromParams(conParams, defaultVal).Value;
                return pdfType;
            }
            catch
            {
                return defaultVal;
            }
        }

        /// <summary>
        /// Only the three PDF/A-3 variants return true; every other type, PDF/A-1 and PDF/A-2
        /// included, returns false.
        /// </summary>
        public static bool CanInsertAttachments(PdfType type)
        {
            return type == PdfType.PDFA_3a || type == PdfType.PDFA_3b || type == PdfType.PDFA_3u;
        }

        /// <summary>
        /// The outputPuid parameter wins when it holds a recognised puid; an empty or unknown puid
        /// falls through to the integer version parameter. Example: outputPuid 'fmt/477' gives
        /// PDFA_2b whatever the integer says.
        /// </summary>
        public static PdfType? GetOutputPdfTypeFromParams(GConParams conParams, PdfType? defaultVal)
        {
            var puid = conParams.GetParamDef(GConParams.ParametersEnum.outputPuid, "");

            // check output format puid
            PdfType? type = null;
            if (!string.IsNullOrEmpty(puid))
            {
                type = PuidToPdfType(puid);
            }
            if (type != null)
            {
                return type;
            }

            // backward compatibility
            var defPdfFormat = conParams.GetParamDef(GConParams.ParametersEnum.gin_pdf_verpdf, 0);   //  verze PDF

            switch (defPdfFormat)
            {
                case 0:
                    return PdfType.PDFA_1b;
                case 1:
                    return PdfType.PDFA_2b;
                case 2:
                    return PdfType.PDFA_3b;
            }

            return defaultVal;
        }

        /// <summary>
        /// Parses text split on '#'. A non-empty part after the first '#' is read as a PDF/A level,
        /// ignoring case, so 'x#2b' gives PDFA_2b. Without one, the part before '#' is read as a
        /// plain version, so '1.4' or '1.4#' gives PDF_1_4. An unknown level returns null without
        /// looking at the version, parts after a second '#' are ignored, and a null argument throws
        /// from Split.
        /// </summary>
        public static PdfType? StringToPdfType(string pdfType)
        {
            string[] pdfspec = pdfType.Split(new string[] { "#"}, StringSplitOptions.None);
            if (pdfspec.Length > 1 && pdfspec[1] != null && !string.IsNullOrEmpty(pdfspec[1]))
            {
                switch (pdfspec[1].ToUpper())
                {
                    case "1A":
                        return PdfType.PDFA_1a;
                    case "1B":
                        return PdfType.PDFA_1b;
                    case "2A":
                        return PdfType.PDFA_2a;
                    case "2B":
                        return PdfType.PDFA_2b;
                    case "2U":
                        return PdfType.PDFA_2u;
                    case "3A":
                        return PdfType.PDFA_3a;
                    case "3B":
                        return PdfType.PDFA_3b;
                    case "3U":
                        return PdfType.PDFA_3u;
                }
            }
            else
            {
                switch (pdfspec[0].ToUpper())
                {
                    case "1.0":
                        return PdfType.PDF_1_0;
                    case "1.1":
                        return PdfType.PDF_1_1;
                    case "1.2":
                        return PdfType.PDF_1_2;
                    case "1.3":
                        return PdfType.PDF_1_3;
                    case "1.4":
                        return PdfType.PDF_1_4;
                    case "1.5":
                        return PdfType.PDF_1_5;
                    case "1.6":
                        return PdfType.PDF_1_6;
                    case "1.7":
                        return PdfType.PDF_1_7;
                }
            }

            return null;
        }
    }
}
