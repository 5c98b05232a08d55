/*
 * Stores uploaded or server-side files as temporary files and records their metadata through
 * GFileInfoService, keyed by a generated guid string. PutFileWithDto writes a stream through
 * InsertFile, then builds the metadata record with size text and an icon class, while RegisterFile
 * adopts an existing file by copying or moving it into the temp directory. GetFile, UpdateFile and
 * DeleteFile resolve a guid back to its metadata and temp file path before acting. Every public
 * operation logs a failure and rethrows the same exception.
 */
using System;
using System.IO;
using Telvovio.General;
using NLog;
using System.Security;

namespace Telvovio.General.ApplicationInterface {


    [SecurityCritical]
    public class GFileService {

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public enum ERegistredFileOperation {
            Copy,
            Move
        }

        /// <summary>
        /// Produces "int" followed by a new GUID in its default hyphenated form, 39 characters in
        /// all. RegisterFile and InsertFile use it as the file's guid and id.
        /// </summary>
        public static String CreateSessionName() {
            return String.Format("int{0}", Guid.NewGuid());
        }

        /// <summary>
        /// Divides by 1024 while the value exceeds 1000, moving one suffix up each time. 1000 gives
        /// "1000 B", 1023 gives "1 kB", 1500 gives "1.46 kB" and 5,000,000 gives "4.77 MB". Above
        /// about 1.1e15 bytes a fifth division is needed and indexing past "TB" throws
        /// IndexOutOfRangeException. Negative sizes skip the loop and show as bytes.
        /// </summary>
        public static String GetFileSizeTxt(long fileSize) {
            string[] sizeSuffixes = { "B", "kB", "MB", "GB", "TB" };
            int suffixCounter = 0;

            double fs = fileSize;
            while (fs > 1000) {
                fs = fs / 1024;
                suffixCounter++;
            }

            // Formatting uses the current culture, so a comma decimal separator is replaced to
            // always give a dot.
            return String.Format("{0} {1}", fs.ToString("0.##").Replace(",", "."), sizeSuffixes[suffixCounter]);
        }

        /// <summary>
        /// Maps an extension, dot included, to an icon CSS class name. Matching is case-sensitive,
        /// so ".PDF", an empty extension or null all fall to the generic file icon.
        /// </summary>
        public static String GetFileIcon(string extension) {
            switch (extension) {
                case ".pdf":
                    return "fa-file-pdf-o";
                case ".htm":
                case ".c":
                case ".cs":
                case ".js":
                case ".html":
                case ".json":
                    return "fa-file-code-o";
                case ".zip":
                case ".rar":
                    return "fa-file-archive-o";
                case ".doc":
                case ".docx":
                    return "fa-file-word-o";
                case ".xls":
                case ".xlsx":
                    return "fa-file-excel-o";
                case ".txt":
                    return "fa-file-text-o";
                case ".png":
                case ".jpg":
                case ".bmp":
                case ".gif":
                case ".jpeg":
                case ".webp":
                    return "fa-file-image-o";
                default:
                    return "fa-file-o";
            }
        }


        /// <summary>
        /// Returns null when no metadata exists or its temp path is empty. Otherwise it opens the
        /// existing file with FileMode.Open, which throws if the file has since disappeared. The
        /// caller owns the returned stream and must dispose it.
        /// </summary>
        public static System.IO.Stream GetFile(String guid) {

            logger.Trace(string.Format("ziskani obsahu souboru s guidem: {0}", guid));

            try {

                GFileInfoDto metadata = GFileInfoService<GFileInfoDto>.GetFileInfo(guid);
                if (metadata == null) return null;

                string tempFilePath = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(metadata);
                System.IO.FileStream result = String.IsNullOrEmpty(tempFilePath) ? null : new FileStream(tempFilePath, FileMode.Open);
                logger.Trace(string.Format("ziskani obsahu souboru s guidem - {0}", result == null ? "nenačteno" : String.Concat("načten soubor")));
                return result;
            } catch (Exception e) {
                logger.Error(string.Format("ziskani obsahu souboru s guidem - chyba: {0}", e.Message));
                throw;
            }
        }




        /// <summary>
        /// Thin wrapper returning only the new guid, or null when nothing was stored, e.g. for a
        /// null stream.
        /// </summary>
        public static String PutFile(System.IO.Stream stream, GFileInfoDto fileInfo = null) {
            return PutFileWithDto(stream, fileInfo)?.guid;
        }

        /// <summary>
        /// Returns null without touching anything when the source path does not exist. Otherwise
        /// the file ends up under a fresh random .tmp name in the temp directory. Move removes the
        /// original, while Copy overwrites any file at that target.
        /// </summary>
        public static string RegisterFile(string path, GFileInfoDto fileInfo = null, ERegistredFileOperation operation = ERegistredFileOperation.Move) {

            try {

                if (!File.Exists(path)) {
                    logger.Trace("registrování neexistujícího souboru");
                    return null;
                }


                logger.Trace("registrování souboru - příprava");
                String jsFileGuid = CreateSessionName();
                string tempFile = "";
                string tempName = "";
                // Random names are drawn until one is not already present in the temp directory,
                // so an existing temp file is never reused.
                do {
                    tempName = Path.ChangeExtension(Path.GetRandomFileName(), "tmp");
                    tempFile = Path.Combine(GTempFiles.GetTempDirectory(), tempName);
                } while (File.Exists(tempFile));

               



                logger.Trace("registrování souboru - připraveno");



                if (operation == ERegistredFileOperation.Copy) {
                    File.Copy(path, tempFile, true);
                } else if (operation == ERegistredFileOperation.Move) {
                    File.Move(path, tempFile);
                }


                logger.Trace("vloženi obsahu souboru - přípraveno, založen soubor");




                // The size is read from the new location after the copy or move, because with Move
                // the original path no longer exists.
                long fileSize = new FileInfo(tempFile).Length;
                // Without caller metadata the display name is the .tmp temp name, so the icon
                // lookup falls to the generic icon and the record expires after one day of local
                // time.
                string filename = fileInfo?.filename ?? tempName;
                TimeSpan lifetime = fileInfo?.lifetime ?? TimeSpan.FromDays(1);
                GFileInfoService<GFileInfoDto>.UploadFileInfo(new GFileInfoDto {
                    fileDescription = fileInfo?.fileDescription ?? "registrován na serveru",
                    guid = jsFileGuid,
                    id = jsFileGuid,
                    sizeB = fileSize,
                    fileSize = GetFileSizeTxt(fileSize),
                    fileTypeIcon = GetFileIcon(Path.GetExtension(filename)),
                    tempName = tempName,
                    filename = filename,
                    lifetime = lifetime,
                    expiredBy = DateTime.Now.Add(lifetime)
                });
                return jsFileGuid;
            } catch (Exception e) {
                logger.Error(string.Format("vloženi obsahu souboru - {0}", e.Message));
                throw;
            }
        }





        /// <summary>
        /// Writes the stream into a new temp file but records no metadata. It returns the guid (the
        /// one given or a new one) and the temp file's name, or two nulls for a null stream.
        /// </summary>
        public static Tuple<string, string> InsertFile(System.IO.Stream stream, string guid = null, bool closeStream = true) {
            try {


                if (stream == null) {
                    logger.Trace("vloženi prázného obsahu souboru");
                    return new Tuple<string, string>(null, null);
                }

                logger.Trace("vloženi obsahu souboru - příprava");
                String jsFileGuid = guid ?? CreateSessionName();
                string tempFile = GTempFiles.CreateTempFile();
                FileStream fs;


                logger.Trace("vloženi obsahu souboru - připraveno, založení souboru");

                // FileMode.Open relies on GTempFiles.CreateTempFile having already created the
                // file.
                using (fs = new FileStream(tempFile, FileMode.Open)) {

                    // Rewinding copies the whole stream regardless of its current position. A
                    // non-seekable stream fails here.
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(fs);
                }

                // The caller's stream is closed only after a successful copy. On an exception it
                // is left open.
                if (closeStream) stream.Close();

                logger.Trace("vloženi obsahu souboru - přípraveno, založen soubor");
                return new Tuple<string, string>(jsFileGuid, Path.GetFileName(tempFile));
            } catch (Exception e) {
                logger.Error(string.Format("vloženi obsahu souboru - {0}", e.Message));
                throw;
            }
        }


        /// <summary>
        /// Returns false for a blank guid, missing metadata, an empty path, or a file still present
        /// after deletion. The metadata record is removed only once the file is confirmed gone.
        /// </summary>
        public static bool DeleteFile(String guid) {
            try {
                if (String.IsNullOrWhiteSpace(guid)) {
                    logger.Trace("smazání souboru - neplatný guid");
                    return false;
                }
                GFileInfoDto metadata = GFileInfoService<GFileInfoDto>.GetFileInfo(guid);

                if (metadata == null) {
                    logger.Trace("smazání souboru - nenalezena metadata");
                    return false;
                }

                string path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(metadata);
                if (String.IsNullOrWhiteSpace(path)) {
                    logger.Trace("smazání souboru - nenalezen mazaný soubor");
                    return false;
                }
                logger.Trace("smazání souboru - smazání");
                // File.Delete does not throw for a missing file, so a record whose file was
                // already removed still gets its metadata cleared.
                File.Delete(path);
                if (File.Exists(path)) {
                    logger.Trace("smazání souboru - nesmazáno");
                    return false;
                }
                logger.Trace("smazání souboru - smazáno");

                GFileInfoService<GFileInfoDto>.RemoveFileInfo(metadata);
                return true;
            } catch (Exception e) {
                logger.Error(string.Format("smazání souboru - {0}", e.Message));
                throw;
            }

        }

        /// <summary>
        /// Returns null when the guid has no metadata or no temp path. The metadata is updated
        /// before the content is written, so a missing path leaves the record updated without a
        /// content change.
        /// </summary>
        public static GFileInfoDto UpdateFile(System.IO.Stream stream, String guid) {

            try {
                logger.Trace("update souboru");
                GFileInfoDto metadata = GFileInfoService<GFileInfoDto>.GetFileInfo(guid);

                if (metadata == null) return null;

                // A null stream keeps the size already recorded in metadata.
                long fileSize = stream != null ? stream.Length : metadata.sizeB;
                GFileInfoService<GFileInfoDto>.UpdateFileInfo(guid, metadata.filename, fileSize, null, null);

                string path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(metadata);
                if (path == null) {
                    logger.Trace("update souboru - nenalezen soubor");
                    return null;
                }

                logger.Trace("update souboru - update obsahu souboru");
                // FileMode.Create truncates the existing file, so the whole content is replaced by
                // the rewound stream.
                using (FileStream fs = new FileStream(path, FileMode.Create)) {

                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(fs);
                }


                // Unlike InsertFile, this path always closes the caller's stream.
                stream.Close();
                logger.Trace("update souboru - update obsahu souboru");

                return metadata;
            } catch (Exception e) {
                logger.Error(string.Format("update souboru - {0}", e.Message));
                throw;
            }
        }









        /// <summary>
        /// Non-forced overload: InsertFile always generates a new guid.
        /// </summary>
        public static GFileInfoDto PutFileWithDto(System.IO.Stream stream, GFileInfoDto fileInfo = null, bool closeStream = true) {
            return PutFileWithDto(stream, false, fileInfo, closeStream);
        }
        /// <summary>
        /// When forced is true the caller's fileInfo.guid is reused as the key, so fileInfo must
        /// then be non-null. The stream length is read before InsertFile, which may close the
        /// stream, after which Length is commonly unavailable.
        /// </summary>
        public static GFileInfoDto PutFileWithDto(System.IO.Stream stream, bool forced, GFileInfoDto fileInfo = null, bool closeStream = true) {
            try {
                logger.Trace($"vložení souboru {(fileInfo == null ? "bez metadat" : "s metadaty")}");

                long streamSizeBytes = stream != null ? stream.Length : 0;
                Tuple<string, string> ret = InsertFile(stream, forced ? fileInfo.guid : null, closeStream);
                // Item1 is null only when InsertFile got a null stream, in which case nothing is
                // recorded and null is returned.
                if (ret.Item1 != null) {
                    string filename = "";
                    string contentType = "";
                    TimeSpan lifetime = GFileInfoService<GFileInfoDto>.defaultLifetime;
                    // Without caller metadata the name comes from a resource text and the content
                    // type stays empty. Otherwise the content type is derived from the file name's
                    // extension and stored as the description.
                    if (fileInfo == null) {
                        filename = GResources.GetResourceText(31850001);
                    } else {
                        filename = fileInfo.filename;
                        contentType = GMimeTypeHelper.GetContentType(filename);
                        lifetime = fileInfo.lifetime ?? GFileInfoService<GFileInfoDto>.defaultLifetime;
                    }
                    GFileInfoDto recordedFileInfo = new GFileInfoDto {
                        fileDescription = contentType,
                        guid = ret.Item1,
                        id = ret.Item1,
                        sizeB = streamSizeBytes,
                        fileSize = GetFileSizeTxt(streamSizeBytes),
                        fileTypeIcon = GetFileIcon(Path.GetExtension(filename)),
                        tempName = ret.Item2,
                        filename = filename,
                        lifetime = lifetime,
                        expiredBy = DateTime.Now.Add(lifetime)
                    };
                    GFileInfoService<GFileInfoDto>.UploadFileInfo(recordedFileInfo);
                    return recordedFileInfo;
                } else {
                    logger.Trace(string.Format("vložení souboru - soubor nebyl vložen"));
                }
                return null;
            } catch (Exception e) {
                logger.Error(string.Format("vložení souboru - {0}", e.Message));
                throw;
            }
        }






    }
}
