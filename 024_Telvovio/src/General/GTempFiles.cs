using System.IO;

namespace Telvovio.General {
    /// <summary>
    /// Temporary files of the application.
    /// </summary>
    public static partial class GTempFiles {
        /// <summary>The temporary folder set by SetTempDirectory, else that of the user (created when missing).</summary>
        public static string GetTempDirectory() {
            string path = s_tempDirectory ?? Path.GetTempPath();
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
