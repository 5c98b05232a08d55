using System.IO;

namespace Telvovio.General {
    /// <summary>
    /// The folder of the temporary files and deleting them.
    /// </summary>
    public static partial class GTempFiles {
        private static volatile string s_tempDirectory;

        /// <summary>
        /// Sets the folder of the temporary files of the process; an empty one goes back to that of the user.
        /// </summary>
        public static void SetTempDirectory(string directory) {
            s_tempDirectory = string.IsNullOrWhiteSpace(directory) ? null : directory;
        }

        /// <summary>Creates a new empty folder under the folder of the temporary files and returns its path.</summary>
        public static string CreateTempDirectory() {
            string path = Path.Combine(GetTempDirectory(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Creates the given folder (with its parents) when it is missing and returns its path.</summary>
        public static string CreateTempDirectory(string path) {
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Creates a new empty folder under the given one, named prefix + a random name + suffix, and returns its path.</summary>
        public static string CreateTempDirectory(string parent, string prefix, string suffix) {
            string path = Path.Combine(parent, prefix + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + suffix);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Deletes the temporary folder with its content when it exists.</summary>
        public static void DeleteTempDirectory(string path) {
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path)) {
                Directory.Delete(path, true);
            }
        }

        /// <summary>Deletes the temporary file when it exists; a file that cannot be deleted stays.</summary>
        public static void DeleteTempFile(string path) {
            if (string.IsNullOrEmpty(path)) {
                return;
            }
            try {
                if (File.Exists(path)) {
                    File.Delete(path);
                }
            } catch (IOException) {
            } catch (System.UnauthorizedAccessException) {
            }
        }
    }
}
