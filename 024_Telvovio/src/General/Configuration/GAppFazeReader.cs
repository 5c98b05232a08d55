using System.IO;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Reads the revision of an application from the .tst file in its root folder (the first
    /// *.tst file by name; the line "revize=...").
    /// </summary>
    public static class GAppFazeReader {
        private const string RevizeKey = "revize=";

        /// <summary>Full path of the .tst file of the folder, or null when it has none.</summary>
        public static string TstFileName(string appRootDir) {
            if (string.IsNullOrEmpty(appRootDir) || !Directory.Exists(appRootDir))
                return null;
            return new DirectoryInfo(appRootDir).EnumerateFiles("*.tst").OrderBy(f => f.Name).Select(f => f.FullName).FirstOrDefault();
        }

        /// <summary>The revision text, or null when the folder has no .tst file or it has no revize line.</summary>
        public static string TryLoadRevize(string appRootDir) {
            string tstFile = TstFileName(appRootDir);
            if (tstFile == null)
                return null;
            string line = File.ReadAllLines(tstFile).FirstOrDefault(l => l.StartsWith(RevizeKey));
            return line?.Substring(RevizeKey.Length).Trim();
        }
    }
}
