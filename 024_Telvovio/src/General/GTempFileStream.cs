using System.IO;

namespace Telvovio.General {
    /// <summary>A stream of a temporary file that deletes the file when it is closed.</summary>
    public class GTempFileStream : FileStream {
        private readonly string m_sPath;

        public GTempFileStream(string path, FileMode mode)
            : this(path, mode, FileAccess.ReadWrite) {
        }

        public GTempFileStream(string path, FileMode mode, FileAccess access)
            : base(path, mode, access) {
            m_sPath = path;
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            if (File.Exists(m_sPath)) {
                File.Delete(m_sPath);
            }
        }
    }
}
