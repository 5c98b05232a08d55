/*
 * Keeps file metadata records as one JSON file per guid in a subfolder of the temp directory, and
 * mirrors them in a static list that is loaded from disk on first access. Reads go through that
 * list, and the single-guid lookup first sweeps out expired records, deleting their JSON and temp
 * files. Upload adds a record only when its guid is absent, while update merges the supplied
 * fields into the cached record. Both then call SaveFileInfo, which writes the JSON and adds or
 * patches the cached entry. Every closed type T gets its own copy of the static cache, locks and
 * logger.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.Text;

namespace Telvovio.General. ApplicationInterface
{
    /// <summary>
    /// T is fixed to GFileInfoDto here. The generic class calls PathCombine and GetFileTempFilePath
    /// through this type, and those two methods read no cached records.
    /// </summary>
    [SecurityCritical]
    public class GFileInfoService : GFileInfoService<GFileInfoDto>
    {
    }

    [SecurityCritical]
    public class GFileInfoService<T> where T : GFileInfoDto
    {
        /// <summary>
        /// defaultní doba expirace v nicích, v tomto případě 24 hodin
        /// </summary>
        public static TimeSpan defaultLifetime = new TimeSpan(24, 0, 0);

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The application name is added as a subfolder when it is not blank; when it is blank,
        /// Path.Combine with "" leaves the temp directory itself.
        /// </summary>
        private static string m_sPath = System.IO.Path.Combine(GTempFiles.GetTempDirectory(), string.IsNullOrWhiteSpace( AppDomain.CurrentDomain.SetupInformation.ApplicationName)? "" : AppDomain.CurrentDomain.SetupInformation.ApplicationName);
        /// <summary>
        /// This lock guards the metadata folder and changes to the cached list during load, save,
        /// remove and the expiry sweep.
        /// </summary>
        private static Object m_oLock = new Object();
        /// <summary>
        /// This lock makes upload's check-then-save and update's find-then-save atomic against each
        /// other. Inside it, SaveFileInfo also takes m_oLock, so that is the lock order.
        /// </summary>
        private static Object m_oLockSave = new Object();
        /// <summary>
        /// Stays null until first read. SaveFileInfo sets it back to null to force a full reload
        /// from disk.
        /// </summary>
        private static List<T> fileInfoCache = null;

        #region internal funkce

        /// <summary>
        /// Loads from disk only while the cache is null; after that, every caller gets the same
        /// list instance.
        /// </summary>
        private static List<T> fileInfos
        {
            get
            {
                logger.Trace("getter - načtení fileInfos");

                if (fileInfoCache == null)
                {
                    logger.Trace("getter - načtení z filesystemu");
                    fileInfoCache = getFileInfos();
                }

                return fileInfoCache;
            }
        }

        

        private static List<T> getFileInfos()
        {
            List<T> fileInfos = new List<T>();
            try
            {

                lock (m_oLock)
                {
                    if (!System.IO.Directory.Exists(m_sPath))
                    {
                        logger.Trace("načtení z filesystemu - vytvotřeni podadresáře");
                        System.IO.Directory.CreateDirectory(m_sPath);
                    }
                    // Only files matching "int*.json" are read here.
                    string[] aFilenames = System.IO.Directory.GetFiles(m_sPath, "int*.json");

                    logger.Trace("načtení z filesystemu - nacteni informaci o metadatech. Počet záznamů: " + aFilenames.Length.ToString());

                    // Each file's text is appended with a trailing comma inside brackets, so one
                    // deserialize call parses every record as a list. With no files, the text is
                    // "[]" and the result is an empty list.
                    StringBuilder sbData = new StringBuilder("[");
                    for (int i = 0; i < aFilenames.Length; i++)
                    {
                        sbData.AppendFormat("{0},", System.IO.File.ReadAllText(System.IO.Path.Combine(m_sPath, aFilenames[i])));
                    }
                    sbData.Append("]");

                    fileInfos.AddRange(JsonConvert.DeserializeObject<List<T>>(sbData.ToString()));
                    // Each loaded filename is passed through GSanitizer before the record becomes
                    // visible in the cache.
                    fileInfos.ForEach(i => i.filename = GSanitizer.SanitizeFileName(i.filename));
                    sbData.Clear();
                }

            }
            catch (Exception e)
            {
                logger.Error("načtení z filesystemu - chyba: " + e.Message);
                // The error is logged and rethrown, so the fileInfos getter leaves the cache null
                // and the next access tries the load again.
                throw;
            }
            logger.Trace("načtení z filesystemu - načteno záznamu: " + fileInfos.Count.ToString());
            return fileInfos;
        }

        #endregion

        /// <summary>
        /// Returns the cache list itself, not a copy, so changes a caller makes to it change the
        /// cache. No expiry sweep runs here.
        /// </summary>
        public static List<T> GetFileInfo()
        {
            return fileInfos;
        }

        public static T GetFileInfo(string uid)
        {
            // Runs the expiry sweep first, so a record whose expiredBy is past or null is deleted
            // and then reported as not found.
            RemoveExpiredFiles();
            var res = GetFileInfo().Where(i => i.guid == uid).FirstOrDefault();
            logger.Trace($"načtení z fileInfo podle guidu - {(res == null ? "nenalezeno" : "nalezen záznam")} ");
            return res;
        }

        public static List<T> GetFileInfos(string[] uids)
        {
            // Keeps only cached records whose guid is in uids and orders them by position in uids.
            // For uids ["b","a"] the result is b, then a. Guids that are not found are skipped,
            // and no expiry sweep runs.
            var fileInfos = GetFileInfo()
                                .Where(i => uids.Contains(i.guid))
                                .OrderBy(i => Array.IndexOf(uids, i.guid))
                                .ToList();
            logger.Trace($"načtení z fileInfo podle guidů - počet požadovaných záznamů: {uids.Length}, počet nalezených záznamů: {fileInfos.Count} ");
            return fileInfos;
        }

        public static string PathCombine(string pathStart, string pathEnd)
        {
            // The base must be a non-blank rooted path with no ".." anywhere in it.
            bool isInvalidPath = string.IsNullOrWhiteSpace(pathStart) || pathStart.StartsWith("..") || !System.IO.Path.IsPathRooted(pathStart) || pathStart.IndexOf("..") > -1;
            // The name must be non-blank, must not be rooted and must not contain "..". This keeps
            // the combined path under pathStart.
            bool isInvalidName = string.IsNullOrWhiteSpace(pathEnd) || pathEnd.StartsWith("..") || System.IO.Path.IsPathRooted(pathEnd) || pathEnd.IndexOf("..") > -1;
            if (isInvalidPath || isInvalidName)
            {
                throw new GException(
                    31800001,
                    31850005
                );
            }
            // Example: pathStart "C:\tmp" and pathEnd "a\b.json" give the file "C:\tmp\a\b.json"
            // and the directory "C:\tmp\a". Both full-name checks below then resolve to
            // "C:\tmp\a", so no warning is logged.
            string destinationFile = System.IO.Path.Combine(pathStart, pathEnd);
            string destinationDirectory = System.IO.Path.Combine(pathStart, System.IO.Path.GetDirectoryName(pathEnd));
            string directorySource = new System.IO.DirectoryInfo(destinationDirectory).FullName.Trim('\\');
            string directoryDestination = new System.IO.DirectoryInfo(destinationFile).Parent.FullName.Trim('\\');
            // A mismatch is only logged as a warning; the combined path is still returned.
            if (directorySource != directoryDestination)
            {
                logger.Warn(String.Format(GResources.GetResourceText(31850006), destinationFile, destinationDirectory));
            }
            // Forward slashes are turned into backslashes before the path is returned.
            return destinationFile.Replace("/", "\\");
        }

        /// <summary>
        /// Looks for tempName directly in the temp directory, not in the metadata subfolder.
        /// Returns null when the DTO is null or the file does not exist, and PathCombine throws
        /// when tempName is blank or contains "..".
        /// </summary>
        public static string GetFileTempFilePath(GFileInfoDto fileInfo)
        {
            if (fileInfo == null) return null;

            string tempDirectory = GTempFiles.GetTempDirectory();
            string filename = fileInfo.tempName;
            string filePath = PathCombine(tempDirectory, filename);
            if (!System.IO.File.Exists(filePath))
            {
                return null;
            }
            return filePath;
        }

        #region save, update

        public static void UploadFileInfo(T fileInfoDto)
        {
            logger.Trace("uložení metadat při uploadu");
            lock (m_oLockSave)
            {
                // An existing guid is left untouched, so upload never overwrites a stored record.
                // This lookup also triggers the expiry sweep.
                if (GetFileInfo(fileInfoDto.guid) == null)
                {
                    logger.Trace("uložení metadat při uploadu - neni nalezen záznam o metadatech, ukládám");
                    SaveFileInfo(fileInfoDto);
                }
            }
        }

        public static void UpdateFileInfo(string guid, T fileInfoDto)
        {
            UpdateFileInfoDto(guid, fileInfoDto);
        }

        /// <summary>
        /// Takes the base DTO type, so the string overloads can pass a plain GFileInfoDto whatever
        /// T is. An unknown guid is silently ignored.
        /// </summary>
        private static void UpdateFileInfoDto(string guid, GFileInfoDto fileInfoDto)
        {
            lock (m_oLockSave)
            {
                logger.Trace("update metadat podle guidu");
                T fileInfo = GetFileInfo().Find(i => i.guid == guid);
                if (fileInfo != null)
                {
                    logger.Trace("update metadat podle guidu - nalezen záznam u kterého lze provést update");
                    // Values act as "keep current" markers: sizeB -1 and null strings leave the
                    // stored field unchanged.
                    fileInfo.sizeB = fileInfoDto.sizeB == -1 ? fileInfo.sizeB : fileInfoDto.sizeB;
                    fileInfo.fileTypeIcon = fileInfoDto.fileTypeIcon == null ? fileInfo.fileTypeIcon : fileInfoDto.fileTypeIcon;
                    fileInfo.fileSize = fileInfoDto.fileSize == null ? fileInfo.fileSize : fileInfoDto.fileSize;
                    fileInfo.filename = fileInfoDto.filename == null ? fileInfo.filename : fileInfoDto.filename;
                    fileInfo.fileDescription = fileInfoDto.fileDescription == null ? fileInfo.fileDescription : fileInfoDto.fileDescription;
                    // The new lifetime wins if given, then the stored one, then defaultLifetime.
                    // If both are null, the record gets 24 hours and expiredBy becomes now plus 24
                    // hours.
                    fileInfo.lifetime = fileInfoDto.lifetime != null ? fileInfoDto.lifetime : fileInfo.lifetime ?? defaultLifetime;
                    var lifetime = fileInfo.lifetime ?? defaultLifetime;
                    fileInfo.expiredBy = DateTime.Now.Add(lifetime);

                    // Passes the cached instance itself, so SaveFileInfo takes its update branch
                    // and mostly copies the record onto itself before writing it to disk.
                    SaveFileInfo(fileInfo);
                }
            }
        }

        public static void UpdateFileInfo(string guid, string fileName)
        {
            // Only the file name is set; the other fields keep their current values.
            UpdateFileInfoDto(guid, 
                new GFileInfoDto()
                {
                    filename = fileName,
                    sizeB = -1,
                    fileTypeIcon = null,
                    fileSize = null,
                    fileDescription = null,
                    lifetime = null
                });
        }

        public static void UpdateFileInfo(string guid, string fileName, long fileSize, string fileDescription = null, TimeSpan? lifetime = null)
        {
            // Size text and icon are derived from the size and extension. A null description or
            // lifetime keeps the stored value through the null markers in UpdateFileInfoDto.
            string fileSizeTxt = GFileService.GetFileSizeTxt(fileSize);
            string fileTypeIcon = GFileService.GetFileIcon(System.IO.Path.GetExtension(fileName));
            UpdateFileInfoDto(guid, new GFileInfoDto()
            {
                filename = fileName,
                sizeB = fileSize,
                fileTypeIcon = fileTypeIcon,
                fileSize = fileSizeTxt,
                fileDescription = fileDescription,
                lifetime = lifetime
            });
        }

        /// <summary>
        /// Zajistí uložení/update metadat na disk a v cache
        /// </summary>
        /// <param name="fileInfo"></param>
        public static void SaveFileInfo(T fileInfo)
        {
            logger.Trace("uložení metadat");
            try
            {
                logger.Trace("uložení metadat - příprava");
                // Serializes before taking the lock, so the disk write stores the whole object
                // passed in.
                var json = JsonConvert.SerializeObject(fileInfo);

                logger.Trace("uložení metadat - přípraveno");
                // This lookup runs the expiry sweep and also makes sure the cache is loaded, so
                // fileInfoCache is not null in the branches below.
                var fi = GetFileInfo(fileInfo.guid);

                lock (m_oLock)
                {
                    if (!System.IO.Directory.Exists(m_sPath))
                    {
                        System.IO.Directory.CreateDirectory(m_sPath);
                        logger.Trace("uložení metadat - není vytvořen podadresář");
                    }

                    logger.Trace("uložení metadat - uložení metadat do file systemu");
                    // Writes to "<guid>.json" in the metadata folder, replacing any earlier file
                    // for that guid.
                    System.IO.File.WriteAllText(GFileInfoService.PathCombine(m_sPath, fileInfo.guid + ".json"), json);
                    logger.Trace("uložení metadat - uloženo");

                    logger.Trace("uložení metadat - cache zpracovani");
                    if (fi == null)
                    {
                        logger.Trace("uložení metadat - guid nenalezen pridam do cache");
                        fileInfoCache.Add(fileInfo);
                        logger.Trace("uložení metadat - pridano");
                    }
                    else
                    {
                        logger.Trace("uložení metadat - guid nalezen - kontrola v cache");
                        var fiCache = fileInfoCache.FirstOrDefault(i => i.guid == fi.guid);
                        // The guid was found but no cache entry matches it, so the cache is
                        // dropped and rebuilt from disk on the next read instead of being patched.
                        if (fiCache == null)
                        {
                            logger.Trace("uložení metadat - guid nalezen - neni v cache, nemelo by dochazet, pro jistotu nactu celou cache");
                            fileInfoCache = null;
                            logger.Trace("uložení metadat - cache smazaná, při znovupoužítí se načte nová");
                        }
                        else
                        {
                            logger.Trace("uložení metadat - update");
                            // Copies the new values from fileInfo into the cached instance found
                            // by the same guid.
                            fiCache.id = fileInfo.id;
                            fiCache.tempName = fileInfo.tempName;
                            fiCache.sizeB = fileInfo.sizeB;
                            fiCache.fileDescription = fileInfo.fileDescription;
                            fiCache.filename = fileInfo.filename;
                            fiCache.fileSize = fileInfo.fileSize;
                            fiCache.lifetime = fileInfo.lifetime;
                            // expiredBy is recalculated from lifetime, or the default lifetime,
                            // rather than copied from fileInfo.
                            fiCache.expiredBy = DateTime.Now.Add(fileInfo.lifetime ?? defaultLifetime);
                            logger.Trace("uložení metadat - update hotovy");
                        }
                    }
                    logger.Trace("uložení metadat - cache zpracovana");
                }


            }
            catch (Exception e)
            {
                logger.Error("uložení metadat - chyba: " + e.Message);
                throw;
            }
        }
        #endregion


        /// <summary>
        /// Zajistí smazání metadat z disku a cache
        /// </summary>
        /// <param name="fileInfo"></param>
        public static void RemoveFileInfo(T fileInfo)
        {
            try
            {
                logger.Trace("smazání metadat");
                // Taking m_oLock again inside the sweep that GetFileInfo runs is allowed, because
                // C# lock is re-entrant on the same thread.
                lock (m_oLock)
                {
                    var fi = GetFileInfo(fileInfo.guid);
                    if (fi != null)
                    {
                        logger.Trace("smazání metadat - smazání z filesystemu");
                        // Only the metadata JSON is deleted here. Any temp file named by tempName
                        // stays on disk, unlike in RemoveExpiredFiles.
                        System.IO.File.Delete(GFileInfoService.PathCombine(m_sPath, fileInfo.guid + ".json"));
                        logger.Trace("smazání metadat - smazáno");

                        logger.Trace("smazání metadat - smazání z cache");
                        // Removes the cached instance found by guid, not the argument, which may
                        // be a different object with the same guid.
                        fileInfos.Remove(fi);
                        logger.Trace("smazání metadat - smazáno");
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("smazání metadat - chyba: " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Najde všechny expirované soubory (lze použít pro periodický task na úklid)
        /// </summary>
        public static List<T> GetExpiredFiles()
        {
            // A null expiredBy is listed on purpose: a lifted < comparison with null is false, so
            // without the explicit null check those records would never expire.
            return GetFileInfo().Where(i => i.expiredBy < DateTime.Now || i.expiredBy == null).ToList();
        }

        /// <summary>
        /// Zajistí smazání expirovaných metadat z disku a cache
        /// </summary>
        public static void RemoveExpiredFiles()
        {
            // ToList makes this a separate snapshot, so removing entries from the cache inside the
            // loop does not disturb the iteration.
            var removeFileInfo = GetExpiredFiles();
            if (removeFileInfo.Count > 0)
            {
                try
                {
                    logger.Trace("smazání metadat");
                    foreach (var fileInfo in removeFileInfo)
                    {
                        // The lock is taken per record, so other threads can run between
                        // deletions.
                        lock (m_oLock)
                        {
                            logger.Trace("smazání metadat - smazání z filesystemu");
                            System.IO.File.Delete(GFileInfoService.PathCombine(m_sPath, fileInfo.guid + ".json"));
                            logger.Trace("smazání metadat - smazáno, smazání dočasného souboru");

                            // The temp file is deleted only when tempName is set and the file
                            // exists.
                            if (fileInfo.tempName != null)
                            {
                                var tempFilePath = GFileInfoService.GetFileTempFilePath(fileInfo);
                                if (tempFilePath != null)
                                {
                                    System.IO.File.Delete(tempFilePath);
                                }
                            }

                            logger.Trace("smázán dočasný soubor, smazání metadat z cache");
                            fileInfos.Remove(fileInfo);
                            logger.Trace("smazání metadat - smazáno");
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("smazání metadat - chyba: " + e.Message);
                    // An exception ends the loop and is rethrown; records already removed stay
                    // removed.
                    throw;
                }
            }
        }


    }
}
