using System.IO;

namespace Telvovio.General {
    /// <summary>
    /// File helpers: whole files to and from byte arrays.
    /// </summary>
    public static class GIOSupport {
        /// <summary>Hash algorithm of a file or a data block.</summary>
        public enum HashType {
            Sha1,
            Sha256,
            Sha384,
            Sha512,
            Md5,
            Ripemd160,
        }

        /// <summary>Writes the bytes to the file, replacing it.</summary>
        public static void BytesToFile(this byte[] data, string path) {
            BytesToFile(data, path, true);
        }

        /// <summary>
        /// Writes the bytes to the file. An existing file is replaced when overwrite is true; otherwise an
        /// IOException is thrown.
        /// </summary>
        public static void BytesToFile(byte[] data, string path, bool overwrite) {
            using (FileStream fs = new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write)) {
                fs.Write(data, 0, data.Length);
            }
        }

        /// <summary>A readable stream over the bytes, positioned at the start; the caller disposes it.</summary>
        public static MemoryStream BytesToStream(this byte[] data) {
            return new MemoryStream(data, false);
        }

        /// <summary>The bytes as a stream (as BytesToStream).</summary>
        public static Stream GetStream(this byte[] data) => BytesToStream(data);
        /// <summary>A stream over the content of the file (read whole, so the file stays free); the caller disposes it.</summary>
        public static MemoryStream FileToStream(string path) {
            return new MemoryStream(File.ReadAllBytes(path));
        }

        /// <summary>The content of the file.</summary>
        public static byte[] FileToBytes(string path) {
            return File.ReadAllBytes(path);
        }

        /// <summary>Writes the whole stream (from its start when it can seek) into the file, replacing it.</summary>
        public static void StreamToFile(this Stream stream, string path) {
            StreamToFile(stream, path, true);
        }

        /// <summary>
        /// Writes the whole stream (from its start when it can seek) into the file. An existing file is
        /// replaced when overwrite is true; otherwise an IOException is thrown.
        /// </summary>
        public static void StreamToFile(Stream stream, string path, bool overwrite) {
            if (stream.CanSeek) {
                stream.Position = 0;
            }
            using (FileStream fs = new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write)) {
                stream.CopyTo(fs);
            }
        }

        /// <summary>True while another handle holds the file so that it cannot be opened with the given access; a missing file is not locked.</summary>
        public static bool IsFileLocked(string path, FileAccess access) {
            if (!File.Exists(path)) {
                return false;
            }
            try {
                using (new FileStream(path, FileMode.Open, access, FileShare.None)) {
                    return false;
                }
            } catch (IOException) {
                return true;
            }
        }

        /// <summary>
        /// The whole content of the stream: a seekable stream is read from its start (callers pass streams
        /// they have just written), another one from its position.
        /// </summary>
        public static byte[] StreamToBytes(this Stream stream) {
            if (stream.CanSeek) {
                stream.Seek(0, SeekOrigin.Begin);
            }
            using (MemoryStream ms = new MemoryStream()) {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>The whole content of the stream (as StreamToBytes reads it) in a memory stream at its start.</summary>
        public static MemoryStream ToMemoryStream(this Stream stream) {
            return new MemoryStream(stream.StreamToBytes());
        }

        /// <summary>Copies the source stream from its position to its end into the target stream.</summary>
        public static void CopyStream(Stream source, Stream target) {
            source.CopyTo(target);
        }

        /// <summary>Whether a seekable stream holds a ZIP archive (its local file header "PK\x03\x04"); the position is kept.</summary>
        public static bool IsStreamZipped(Stream stream) {
            long position = stream.Position;
            byte[] header = new byte[4];
            int read = stream.Read(header, 0, 4);
            stream.Position = position;
            return read == 4 && header[0] == 0x50 && header[1] == 0x4B && header[2] == 3 && header[3] == 4;
        }

        /// <summary>The hash of the data in hexadecimal digits (upper case).</summary>
        public static string GetHash(HashType type, byte[] data) {
            using (System.Security.Cryptography.HashAlgorithm algorithm =
                type == HashType.Sha256 ? System.Security.Cryptography.SHA256.Create() :
                type == HashType.Sha384 ? System.Security.Cryptography.SHA384.Create() :
                type == HashType.Sha512 ? System.Security.Cryptography.SHA512.Create() :
                type == HashType.Md5 ? System.Security.Cryptography.MD5.Create() :
                type == HashType.Ripemd160 ? (System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.RIPEMD160.Create() :
                System.Security.Cryptography.SHA1.Create()) {
                return System.BitConverter.ToString(algorithm.ComputeHash(data)).Replace("-", "");
            }
        }
    }
}
