using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.General {
    /// <summary>
    /// Registered temporary files: created empty with a unique name, remembered by the process until
    /// DeleteRegisteredTempFile removes them.
    /// </summary>
    public static partial class GTempFiles {
        private static readonly object s_registeredLock = new object();
        private static readonly HashSet<string> s_registered = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Creates an empty file with a unique name in the temporary folder and registers it.</summary>
        public static string CreateRegisteredTempFile() => CreateRegisteredTempFile(null, null);

        /// <summary>Creates an empty file with a unique name and the extension in the folder and registers it.</summary>
        public static string CreateRegisteredTempFile(string directory, string extension) {
            return CreateRegisteredTempFile(directory, null, extension);
        }

        /// <summary>
        /// Creates an empty file named prefix + unique part + extension in the folder (created when missing)
        /// and registers it; returns its path.
        /// </summary>
        public static string CreateRegisteredTempFile(string directory, string prefix, string extension) {
            if (string.IsNullOrEmpty(directory)) {
                directory = GetTempDirectory();
            }
            Directory.CreateDirectory(directory);
            if (!string.IsNullOrEmpty(extension) && !extension.StartsWith(".")) {
                extension = "." + extension;
            }
            while (true) {
                string path = Path.Combine(directory, (prefix ?? string.Empty) + Guid.NewGuid().ToString("N") + (extension ?? string.Empty));
                try {
                    using (new FileStream(path, FileMode.CreateNew, FileAccess.Write)) {
                    }
                } catch (IOException) {
                    if (File.Exists(path)) {
                        continue;
                    }
                    throw;
                }
                lock (s_registeredLock) {
                    s_registered.Add(path);
                }
                return path;
            }
        }

        /// <summary>Deletes the registered files of the temporary folder last written longer than olderThan ago.</summary>
        public static void DeleteRegisteredTempFiles(TimeSpan olderThan) {
            DeleteRegisteredTempFiles(olderThan, int.MaxValue, GetTempDirectory());
        }

        /// <summary>
        /// Deletes at most maxCount registered files of the folder last written longer than olderThan ago
        /// (and drops them from the registered files); a file that cannot be deleted stays registered.
        /// </summary>
        public static void DeleteRegisteredTempFiles(TimeSpan olderThan, int maxCount, string directory) {
            string folder = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar);
            List<string> old = new List<string>();
            lock (s_registeredLock) {
                foreach (string path in s_registered) {
                    if (old.Count < maxCount && string.Equals(Path.GetDirectoryName(Path.GetFullPath(path)), folder, StringComparison.OrdinalIgnoreCase)
                        && (!File.Exists(path) || DateTime.Now - File.GetLastWriteTime(path) > olderThan)) {
                        old.Add(path);
                    }
                }
            }
            foreach (string path in old) {
                try {
                    DeleteRegisteredTempFile(path);
                } catch (IOException) {
                } catch (UnauthorizedAccessException) {
                }
            }
        }

        /// <summary>Deletes the file (when it exists) and drops it from the registered files.</summary>
        public static void DeleteRegisteredTempFile(string path) {
            if (string.IsNullOrEmpty(path)) {
                return;
            }
            if (File.Exists(path)) {
                File.Delete(path);
            }
            lock (s_registeredLock) {
                s_registered.Remove(path);
            }
        }
    }
}
