using System;
using System.IO;

namespace Telvovio.General {
    /// <summary>
    /// One temporary file: a unique path (prefix + unique part + extension) in a folder, the temporary
    /// folder when none is given. With create the empty file is made at once; Dispose deletes it.
    /// </summary>
    public class GTempFile : IDisposable {
        private readonly string m_sPath;
        private bool m_bDisposed;

        public GTempFile() : this(null, null, null, false) {
        }

        public GTempFile(bool create) : this(null, null, null, create) {
        }

        public GTempFile(string directory) : this(directory, null, null, false) {
        }

        public GTempFile(string directory, string extension) : this(directory, null, extension, false) {
        }

        public GTempFile(string directory, string extension, bool create) : this(directory, null, extension, create) {
        }

        public GTempFile(string directory, string prefix, string extension, bool create) {
            if (string.IsNullOrEmpty(directory)) {
                directory = GTempFiles.GetTempDirectory();
            }
            Directory.CreateDirectory(directory);
            if (!string.IsNullOrEmpty(extension) && !extension.StartsWith(".")) {
                extension = "." + extension;
            }
            while (true) {
                string path = System.IO.Path.Combine(directory, (prefix ?? string.Empty) + Guid.NewGuid().ToString("N") + (extension ?? string.Empty));
                if (!create) {
                    if (File.Exists(path)) {
                        continue;
                    }
                    m_sPath = path;
                    return;
                }
                try {
                    using (new FileStream(path, FileMode.CreateNew, FileAccess.Write)) {
                    }
                    m_sPath = path;
                    return;
                } catch (IOException) {
                    if (!File.Exists(path)) {
                        throw;
                    }
                }
            }
        }

        /// <summary>The full path of the file.</summary>
        public string Path {
            get { return m_sPath; }
        }

        /// <summary>Deletes the file (when it exists).</summary>
        public void Dispose() {
            if (m_bDisposed) {
                return;
            }
            m_bDisposed = true;
            GTempFiles.DeleteTempFile(m_sPath);
        }
    }
}
