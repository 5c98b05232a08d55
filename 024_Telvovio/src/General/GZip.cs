using System;
using System.IO;
using System.IO.Compression;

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

        /// <summary>Extracts the archive into the folder.</summary>
        public static void Unzip(string zipPath, string directory) {
            ZipFile.ExtractToDirectory(zipPath, directory);
        }
    }
}
