using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Telvovio.General {
    /// <summary>
    /// One file that travels beside an application-server call: its name and the path of the file
    /// that holds its content in the temporary directory.
    /// </summary>
    [Serializable]
    public sealed class GTransportStream {
        public GTransportStream(string name, string path) {
            Name = name;
            Path = path;
        }

        private bool m_DeleteOnDispose;

        public string Name { get; }

        public string Path { get; }

        /// <summary>Copies the content of a stream into a new transport file (the stream is read from its position).</summary>
        public static GTransportStream OpenRead(Stream source) {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), GTransportStreams.RootFolderName, "_objects");
            Directory.CreateDirectory(folder);
            string path = System.IO.Path.Combine(folder, Guid.NewGuid().ToString("N"));
            using (var file = new FileStream(path, FileMode.CreateNew, FileAccess.Write)) {
                source.CopyTo(file);
            }
            return new GTransportStream(System.IO.Path.GetFileName(path), path);
        }

        /// <summary>
        /// A transport stream over an existing file (not copied); with deleteOnDispose Dispose
        /// deletes the file.
        /// </summary>
        public static GTransportStream OpenRead(string path, bool deleteOnDispose) {
            if (!File.Exists(path))
                throw new FileNotFoundException("Transport stream not found", path);
            return new GTransportStream(System.IO.Path.GetFileName(path), path) { m_DeleteOnDispose = deleteOnDispose };
        }

        /// <summary>Deletes the file of a stream made by OpenRead(path, true).</summary>
        public void Dispose() {
            if (m_DeleteOnDispose && File.Exists(Path))
                File.Delete(Path);
        }

        /// <summary>Opens the content for reading.</summary>
        public Stream GetStreamAPG() {
            return new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        public override string ToString() => Name;
    }

    /// <summary>
    /// Files that travel beside one application-server call (uploaded parts of a multipart
    /// request, files of a response). Each stream is a file in a folder of the temporary directory
    /// named by the tag (application or phase) and the request id; between the host and the
    /// application the streams are handed over by their file paths. The set owns its files and
    /// deletes them on Dispose unless they were handed on by Release.
    /// </summary>
    public sealed class GTransportStreams : List<GTransportStream>, IDisposable {
        internal const string RootFolderName = "telvovio-streams";

        private readonly string m_Folder;
        private readonly bool m_DeleteOnDispose;

        /// <summary>An empty set that writes its streams into the folder of the tag and request id.</summary>
        public GTransportStreams(string tag, string id) {
            m_Folder = Path.Combine(Path.GetTempPath(), RootFolderName, SafeName(tag), SafeName(id));
            m_DeleteOnDispose = true;
        }

        private GTransportStreams(IEnumerable<string> paths, bool deleteOnDispose) {
            AddRange(paths.Where(p => !string.IsNullOrEmpty(p)).Select(p => new GTransportStream(Path.GetFileName(p), p)));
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
        public static GTransportStreams Create(string[] streamNames, bool deleteOnDispose = true) {
            return new GTransportStreams(streamNames ?? new string[0], deleteOnDispose);
        }

        /// <summary>
        /// The streams of a call's result copied into the folder of the tag and request id, under
        /// their names (the copies are deleted with the new set). Null gives an empty set.
        /// </summary>
        public static GTransportStreams Create(string tag, string id, GTransportStreams streams) {
            var result = new GTransportStreams(tag, id);
            foreach (GTransportStream stream in streams ?? new GTransportStreams(new string[0], false)) {
                string path = Path.Combine(result.m_Folder, SafeName(stream.Name));
                Directory.CreateDirectory(result.m_Folder);
                File.Copy(stream.Path, path, true);
                result.Add(new GTransportStream(stream.Name, path));
            }
            return result;
        }

        /// <summary>One stream copied into the folder of the tag and request id (as above).</summary>
        public static GTransportStreams Create(string tag, string id, GTransportStream stream) {
            var streams = new GTransportStreams(new string[0], false);
            if (stream != null)
                streams.Add(stream);
            return Create(tag, id, streams);
        }

        /// <summary>
        /// Appends count bytes of the buffer to the stream of the given name; the first write of a
        /// name creates its file (an existing file of that name is replaced).
        /// </summary>
        public void WriteBuffer(string name, byte[] buffer, int count) {
            if (m_Folder == null)
                throw new InvalidOperationException("The streams were taken over and cannot be written.");
            string path = Path.Combine(m_Folder, SafeName(name));
            bool first = !this.Any(s => s.Path == path);
            if (first) {
                Directory.CreateDirectory(m_Folder);
                Add(new GTransportStream(name, path));
            }
            using (var file = new FileStream(path, first ? FileMode.Create : FileMode.Append, FileAccess.Write)) {
                file.Write(buffer, 0, count);
            }
        }

        /// <summary>Opens the stream of the given name (or path) for reading.</summary>
        public Stream OpenRead(string name) {
            GTransportStream stream = this.FirstOrDefault(s => s.Name == name || s.Path == name);
            if (stream == null)
                throw new FileNotFoundException("Transport stream not found", name);
            return stream.GetStreamAPG();
        }

        /// <summary>
        /// Fills a multipart request (or response) for the wire: the parts already in it (the
        /// serialized call) get a form-data disposition with a file name, so that the receiving
        /// GStreamedFileProcessor reads them as the form data, and each stream of the set follows as
        /// a "GBlobFile" part named by the stream, which the receiver writes to a stream of that
        /// name. Returns the multipart as the content to send.
        /// </summary>
        public HttpContent FillMultipartContent(MultipartContent multipart) {
            int index = 0;
            foreach (HttpContent part in multipart) {
                if (part.Headers.ContentDisposition == null)
                    part.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"data" + index + "\"", FileName = "\"data" + index + "\"" };
                index++;
            }
            foreach (GTransportStream stream in this) {
                var content = new StreamContent(stream.GetStreamAPG());
                content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                content.Headers.ContentDisposition = new ContentDispositionHeaderValue("GBlobFile") { Name = "\"" + stream.Name + "\"", FileName = "\"" + stream.Name + "\"" };
                multipart.Add(content);
            }
            return multipart;
        }

        /// <summary>
        /// Hands the streams on: returns their paths and forgets them, so Dispose no longer
        /// deletes them.
        /// </summary>
        public string[] Release() {
            string[] names = this.Select(s => s.Path).ToArray();
            Clear();
            return names;
        }

        public void Dispose() {
            if (m_DeleteOnDispose) {
                foreach (GTransportStream stream in this) {
                    try {
                        if (File.Exists(stream.Path))
                            File.Delete(stream.Path);
                    }
                    catch (IOException) {
                        // a file still open elsewhere stays in the temporary directory
                    }
                }
            }
            Clear();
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
