using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// ZIP archives of folders.
    /// </summary>
    public static class GZip {
        /// <summary>
        /// Packs the files and subfolders of the folder (not the folder itself) into a new archive, paths
        /// relative to the folder. level: -1 default, 0 store, 1–3 fastest, 4–9 best.
        /// </summary>
        public static void ZipDirectoryContent(string directory, string zipPath, int level = -1) {
            CompressionLevel compression = level < 0 ? CompressionLevel.Optimal
                : level == 0 ? CompressionLevel.NoCompression
                : level <= 3 ? CompressionLevel.Fastest
                : CompressionLevel.Optimal;
            string root = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string target = Path.GetFullPath(zipPath);
            using (FileStream fs = new FileStream(target, FileMode.Create, FileAccess.Write))
            using (ZipArchive archive = new ZipArchive(fs, ZipArchiveMode.Create)) {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories)) {
                    // an archive written inside the packed folder does not pack itself
                    if (String.Equals(Path.GetFullPath(file), target, StringComparison.Ordinal)) {
                        continue;
                    }
                    string entry = file.Substring(root.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                    archive.CreateEntryFromFile(file, entry, compression);
                }
            }
        }

        /// <summary>
        /// Packs one file into a new archive (an existing one is replaced). a_full_path: the entry keeps the
        /// file's path, else only its name. level as in ZipDirectoryContent.
        /// </summary>
        public static void Zip(string file, string zipPath, bool a_full_path, int level = -1) {
            if (File.Exists(zipPath)) {
                File.Delete(zipPath);
            }
            ZipAdd(file, zipPath, a_full_path, level);
        }

        /// <summary>Adds one file to an archive, creating it when missing; an entry of the same name is replaced.</summary>
        public static void ZipAdd(string file, string zipPath, bool a_full_path, int level = -1) {
            CompressionLevel compression = level == 0 ? CompressionLevel.NoCompression
                : level > 0 && level <= 3 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
            string entry = a_full_path ? Path.GetFullPath(file).TrimStart('/', '\\').Replace('\\', '/') : Path.GetFileName(file);
            using (ZipArchive archive = ZipFile.Open(zipPath, ZipArchiveMode.Update)) {
                archive.GetEntry(entry)?.Delete();
                archive.CreateEntryFromFile(file, entry, compression);
            }
        }

        /// <summary>Extracts the archive into the folder.</summary>
        public static void Unzip(string zipPath, string directory) {
            ZipFile.ExtractToDirectory(zipPath, directory);
        }

        /// <summary>Extracts the archive read from the stream into the folder.</summary>
        public static void Unzip(Stream zip, string directory) {
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Read, true)) {
                archive.ExtractToDirectory(directory);
            }
        }

        /// <summary>Extracts the archive the stream holds into the folder; overwrite replaces files already there.</summary>
        public static void Unzip(Stream zip, string directory, bool overwrite) {
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Read, true)) {
                foreach (ZipArchiveEntry entry in archive.Entries) {
                    string target = Path.Combine(directory, entry.FullName);
                    Directory.CreateDirectory(entry.Name.Length == 0 ? target : Path.GetDirectoryName(target));
                    if (entry.Name.Length > 0) {
                        entry.ExtractToFile(target, overwrite);
                    }
                }
            }
        }
   
        /// <summary>Extracts the first file of the archive into the file destFile (overwritten).</summary>
        public static void UnzipFirstFile(string zipPath, string destFile) {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath)) {
                archive.Entries.First(e => e.Name.Length > 0).ExtractToFile(destFile, true);
            }
        }

        /// <summary>Writes the first file of the archive into the stream.</summary>
        public static void UnzipFirstFile(string zipPath, Stream output) {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath))
            using (Stream s = archive.Entries.First(e => e.Name.Length > 0).Open()) {
                s.CopyTo(output);
            }
        }

        /// <summary>Zip of one file under its name alone, at the compression level.</summary>
        public static void Zip(string file, string zipPath, int level) {
            Zip(file, zipPath, false, level);
        }

        /// <summary>
        /// Packs the files that the path names into a new archive, each under its name; the path's file name may
        /// hold the wildcards * and ?.
        /// </summary>
        public static void Zip(string files, string zipPath) {
            if (File.Exists(zipPath)) {
                File.Delete(zipPath);
            }
            string dir = Path.GetDirectoryName(files);
            foreach (string file in Directory.GetFiles(String.IsNullOrEmpty(dir) ? "." : dir, Path.GetFileName(files))) {
                ZipAdd(file, zipPath, false);
            }
        }

        /// <summary>The entry names (full paths within the archive) of the archive's files.</summary>
        public static string[] GetIncludedFiles(string zipPath) {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath)) {
                return archive.Entries.Where(e => e.Name.Length > 0).Select(e => e.FullName).ToArray();
            }
        }

        /// <summary>Whether the archive holds the entry.</summary>
        public static bool ContainsFile(string zipPath, string entryName) {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath)) {
                return archive.GetEntry(entryName) != null;
            }
        }

        /// <summary>Writes the entry into the stream. Password-protected archives are not supported.</summary>
        public static void Unzip(string zipPath, string entryName, Stream output, string password) {
            RefusePassword(password);
            using (ZipArchive archive = ZipFile.OpenRead(zipPath)) {
                ZipArchiveEntry entry = archive.GetEntry(entryName);
                if (entry == null) {
                    throw new FileNotFoundException("The archive holds no entry " + entryName, zipPath);
                }
                using (Stream s = entry.Open()) {
                    s.CopyTo(output);
                }
            }
        }

        /// <summary>
        /// Writes the entry of the archive (the file zipPath, or zipContent when no path is given) into the
        /// stream; false when the archive holds no such entry.
        /// </summary>
        public static bool TryExtractOneFile(string zipPath, Stream zipContent, string entryName, string password, Stream output) {
            RefusePassword(password);
            using (ZipArchive archive = String.IsNullOrEmpty(zipPath) ? new ZipArchive(zipContent, ZipArchiveMode.Read, true) : ZipFile.OpenRead(zipPath)) {
                ZipArchiveEntry entry = archive.GetEntry(entryName);
                if (entry == null) {
                    return false;
                }
                using (Stream s = entry.Open()) {
                    s.CopyTo(output);
                }
                return true;
            }
        }

        /// <summary>Adds the stream's content to the archive (created when missing) as the entry, replacing one of that name.</summary>
        public static void ZipAdd(string zipPath, string entryName, Stream content) {
            using (ZipArchive archive = ZipFile.Open(zipPath, ZipArchiveMode.Update)) {
                ZipArchiveEntry old = archive.GetEntry(entryName);
                if (old != null) {
                    old.Delete();
                }
                using (Stream s = archive.CreateEntry(entryName).Open()) {
                    content.CopyTo(s);
                }
            }
        }

        /// <summary>
        /// Writes into output a new archive with the whole content (from its start when it can seek) as
        /// the one entry; output stays open, positioned at its start.
        /// </summary>
        public static void Zip(Stream output, string entryName, Stream content) {
            if (content.CanSeek) {
                content.Position = 0;
            }
            using (ZipArchive archive = new ZipArchive(output, ZipArchiveMode.Create, true)) {
                using (Stream s = archive.CreateEntry(entryName).Open()) {
                    content.CopyTo(s);
                }
            }
            output.Position = 0;
        }

        private static void RefusePassword(string password) {
            if (!String.IsNullOrEmpty(password)) {
                throw new NotSupportedException("Password-protected ZIP archives are not supported");
            }
        }
    }
}
