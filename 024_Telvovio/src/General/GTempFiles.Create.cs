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

        /// <summary>
        /// Creates a new empty file named prefix + unique part + extension in the folder (the
        /// temporary folder when none is given) and returns its path; the caller writes it and
        /// deletes it.
        /// </summary>
        public static string CreateTempFile(string directory, string prefix, string extension) {
            return new GTempFile(directory, prefix, extension, true).Path;
        }

        /// <summary>
        /// Creates a new empty file with a unique name and the extension in the folder.
        /// </summary>
        public static string CreateTempFile(string directory, string extension) {
            return CreateTempFile(directory, "", extension);
        }
    }
}
