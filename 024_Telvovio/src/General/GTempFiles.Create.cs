using System.IO;

namespace Telvovio.General {
    /// <summary>
    /// Creating temporary files.
    /// </summary>
    public static partial class GTempFiles {
        /// <summary>
        /// Creates a new empty file with a unique name in the temporary folder and returns its
        /// path; the caller writes it and deletes it.
        /// </summary>
        public static string CreateTempFile() {
            string path = Path.Combine(GetTempDirectory(), Path.GetRandomFileName());
            using (new FileStream(path, FileMode.CreateNew, FileAccess.Write)) {
            }
            return path;
        }
    }
}
