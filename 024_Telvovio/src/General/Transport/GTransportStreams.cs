using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Files that travel beside one application-server call (uploaded parts of a multipart
    /// request, files of a response). Each stream is a file in a folder of the temporary directory
    /// named by the tag (application or phase) and the request id; between the host and the
    /// application the streams are handed over by their file paths. The set owns its files and
    /// deletes them on Dispose unless they were handed on by Release.
    /// </summary>
    public sealed class GTransportStreams : IDisposable {
        private const string RootFolderName = "telvovio-streams";

        private readonly List<string> m_Paths = new List<string>();
        private readonly string m_Folder;
        private readonly bool m_DeleteOnDispose;

        /// <summary>An empty set that writes its streams into the folder of the tag and request id.</summary>
        public GTransportStreams(string tag, string id) {
            m_Folder = Path.Combine(Path.GetTempPath(), RootFolderName, SafeName(tag), SafeName(id));
            m_DeleteOnDispose = true;
        }

        private GTransportStreams(IEnumerable<string> paths, bool deleteOnDispose) {
            m_Paths.AddRange(paths.Where(p => !string.IsNullOrEmpty(p)));
            m_DeleteOnDispose = deleteOnDispose;
        }

        /// <summary>Opens a set for writing the streams of one request.</summary>
        public static GTransportStreams BeginWrite(string tag, string id) {
            return new GTransportStreams(tag, id);
        }

        /// <summary>
        /// Takes over streams handed on by Release (their paths); with deleteOnDispose the files
        /// are deleted when this set is disposed. Null gives an empty set.
        /// </summary>
        public static GTransportStreams Create(string[] streamNames, bool deleteOnDispose) {
            return new GTransportStreams(streamNames ?? new string[0], deleteOnDispose);
        }

        /// <summary>Number of streams in the set.</summary>
        public int Count => m_Paths.Count;

        /// <summary>Paths of the streams, in the order they were first written.</summary>
        public IEnumerable<string> Names => m_Paths;

        /// <summary>
        /// Appends count bytes of the buffer to the stream of the given name; the first write of a
        /// name creates its file (an existing file of that name is replaced).
        /// </summary>
        public void WriteBuffer(string name, byte[] buffer, int count) {
            if (m_Folder == null)
                throw new InvalidOperationException("The streams were taken over and cannot be written.");
            string path = Path.Combine(m_Folder, SafeName(name));
            bool first = !m_Paths.Contains(path);
            if (first) {
                Directory.CreateDirectory(m_Folder);
                m_Paths.Add(path);
            }
            using (var file = new FileStream(path, first ? FileMode.Create : FileMode.Append, FileAccess.Write)) {
                file.Write(buffer, 0, count);
            }
        }

        /// <summary>Opens the stream of the given path or file name for reading.</summary>
        public Stream OpenRead(string name) {
            string path = m_Paths.FirstOrDefault(p => p == name || Path.GetFileName(p) == name);
            if (path == null)
                throw new FileNotFoundException("Transport stream not found", name);
            return File.OpenRead(path);
        }

        /// <summary>
        /// Hands the streams on: returns their paths and forgets them, so Dispose no longer
        /// deletes them.
        /// </summary>
        public string[] Release() {
            string[] names = m_Paths.ToArray();
            m_Paths.Clear();
            return names;
        }

        public void Dispose() {
            if (m_DeleteOnDispose) {
                foreach (string path in m_Paths) {
                    try {
                        if (File.Exists(path))
                            File.Delete(path);
                    }
                    catch (IOException) {
                        // a file still open elsewhere stays in the temporary directory
                    }
                }
            }
            m_Paths.Clear();
        }

        private static string SafeName(string name) {
            if (string.IsNullOrEmpty(name))
                return "_";
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }
    }
}
