// Stand-in for HttpMultipartParser.StreamingMultipartFormDataParser of the HttpMultipartParser library
// (not served): reads a multipart/form-data body part by part and hands the data of file parts to
// FileHandler in chunks, the values of the other parts to ParameterHandler.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HttpMultipartParser
{
    public delegate void FileStreamDelegate(string name, string fileName, string contentType, string contentDisposition,
        byte[] buffer, int bytes, int partNumber, IDictionary<string, string> additionalProperties);

    public delegate void ParameterDelegate(ParameterPart part);

    public delegate void StreamClosedDelegate();

    /// <summary>A form part without a file name: its name and its text value.</summary>
    public class ParameterPart
    {
        public ParameterPart(string name, string data)
        {
            Name = name;
            Data = data;
        }

        public string Name { get; }

        public string Data { get; }
    }

    public class StreamingMultipartFormDataParser
    {
        private const int DefaultBinaryBufferSize = 4096;

        private readonly Stream m_Stream;
        private readonly Encoding m_Encoding;
        private readonly int m_BinaryBufferSize;
        private string m_Boundary;

        /// <summary>The boundary is read from the first line of the body.</summary>
        public StreamingMultipartFormDataParser(Stream stream)
            : this(stream, null, Encoding.UTF8, DefaultBinaryBufferSize)
        {
        }

        public StreamingMultipartFormDataParser(Stream stream, string boundary, Encoding encoding, int binaryBufferSize)
        {
            m_Stream = stream ?? throw new ArgumentNullException(nameof(stream));
            m_Boundary = boundary;
            m_Encoding = encoding ?? Encoding.UTF8;
            m_BinaryBufferSize = binaryBufferSize > 0 ? binaryBufferSize : DefaultBinaryBufferSize;
        }

        public FileStreamDelegate FileHandler { get; set; }

        public ParameterDelegate ParameterHandler { get; set; }

        public StreamClosedDelegate StreamClosedHandler { get; set; }

        /// <summary>Reads the whole body; the handlers run while it is read.</summary>
        public void Run()
        {
            var reader = new BoundaryReader(m_Stream);
            string first = reader.ReadLine(m_Encoding);
            while (first != null && first.Length == 0)
                first = reader.ReadLine(m_Encoding);
            if (first == null)
                throw new InvalidDataException("Empty multipart body");
            if (m_Boundary == null)
                m_Boundary = first.StartsWith("--") ? first.Substring(2) : first;
            else
            {
                // Lines in front of the first boundary are a preamble, which is skipped.
                while (first != null && first != "--" + m_Boundary)
                    first = reader.ReadLine(m_Encoding);
                if (first == null)
                    throw new InvalidDataException("The body holds no boundary");
            }

            byte[] delimiter = m_Encoding.GetBytes("\r\n--" + m_Boundary);
            bool last = false;
            while (!last)
            {
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine(m_Encoding)))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                if (line == null)
                    break;

                headers.TryGetValue("Content-Disposition", out string dispositionHeader);
                headers.TryGetValue("Content-Type", out string contentType);
                ParseDisposition(dispositionHeader, out string disposition, out Dictionary<string, string> parameters);
                parameters.TryGetValue("name", out string name);
                // A part with a file name, or without a form field name (a multipart/related part
                // such as an MTOM attachment), goes to the file handler.
                bool isFile = parameters.TryGetValue("filename", out string fileName) || name == null;
                var additional = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var p in parameters)
                {
                    if (p.Key != "name" && p.Key != "filename")
                        additional[p.Key] = p.Value;
                }
                // The other section headers (Content-ID, Content-Transfer-Encoding …) come along
                // under their lower-case names.
                foreach (var h in headers)
                {
                    string key = h.Key.ToLowerInvariant();
                    if (key != "content-disposition" && key != "content-type" && !additional.ContainsKey(key))
                        additional[key] = h.Value;
                }

                var value = isFile ? null : new MemoryStream();
                int partNumber = 0;
                last = reader.ReadPart(delimiter, m_BinaryBufferSize, (buffer, count) =>
                {
                    if (isFile)
                        FileHandler?.Invoke(name, fileName, contentType ?? "text/plain", disposition, buffer, count, partNumber++, additional);
                    else
                        value.Write(buffer, 0, count);
                });
                if (!isFile)
                    ParameterHandler?.Invoke(new ParameterPart(name, m_Encoding.GetString(value.ToArray())));
            }
            StreamClosedHandler?.Invoke();
        }

        /// <summary>"form-data; name=\"a\"; filename=\"b\"" → disposition type and lower-case parameters.</summary>
        private static void ParseDisposition(string header, out string disposition, out Dictionary<string, string> parameters)
        {
            parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            disposition = null;
            if (string.IsNullOrEmpty(header))
                return;
            string[] items = header.Split(';');
            disposition = items[0].Trim();
            for (int i = 1; i < items.Length; i++)
            {
                int eq = items[i].IndexOf('=');
                if (eq <= 0)
                    continue;
                string key = items[i].Substring(0, eq).Trim().ToLowerInvariant();
                string val = items[i].Substring(eq + 1).Trim();
                if (val.Length >= 2 && val[0] == '"' && val[val.Length - 1] == '"')
                    val = val.Substring(1, val.Length - 2);
                parameters[key] = val;
            }
        }

        /// <summary>Byte reader over the body with one byte of look-ahead for lines and the delimiter search.</summary>
        private sealed class BoundaryReader
        {
            private readonly Stream m_Stream;
            private readonly List<byte> m_Pending = new List<byte>();

            public BoundaryReader(Stream stream)
            {
                m_Stream = stream;
            }

            private int ReadByte()
            {
                if (m_Pending.Count > 0)
                {
                    byte b = m_Pending[0];
                    m_Pending.RemoveAt(0);
                    return b;
                }
                return m_Stream.ReadByte();
            }

            /// <summary>A line without its CRLF (or LF); null at the end of the stream.</summary>
            public string ReadLine(Encoding encoding)
            {
                var bytes = new List<byte>();
                int b;
                while ((b = ReadByte()) >= 0)
                {
                    if (b == '\n')
                    {
                        if (bytes.Count > 0 && bytes[bytes.Count - 1] == '\r')
                            bytes.RemoveAt(bytes.Count - 1);
                        return encoding.GetString(bytes.ToArray());
                    }
                    bytes.Add((byte)b);
                }
                return bytes.Count > 0 ? encoding.GetString(bytes.ToArray()) : null;
            }

            /// <summary>
            /// Hands the data of a part up to the delimiter on in chunks; returns true when the
            /// delimiter was the closing one ("--" after it) or the stream ended.
            /// </summary>
            public bool ReadPart(byte[] delimiter, int chunkSize, Action<byte[], int> onData)
            {
                var chunk = new byte[chunkSize];
                int count = 0;
                int matched = 0;
                int b;
                while ((b = ReadByte()) >= 0)
                {
                    if (b == delimiter[matched])
                    {
                        matched++;
                        if (matched == delimiter.Length)
                        {
                            int c1 = ReadByte();
                            int c2 = c1 < 0 ? -1 : ReadByte();
                            bool closing = c1 == '-' && c2 == '-';
                            if (closing || (c1 == '\r' && c2 == '\n') || c1 < 0)
                            {
                                if (count > 0)
                                    onData(chunk, count);
                                return closing || c1 < 0;
                            }
                            // A boundary is followed by CRLF or "--"; otherwise the bytes were data:
                            // the first of them is data, the rest are read again.
                            var again = new List<byte>();
                            for (int i = 1; i < delimiter.Length; i++)
                                again.Add(delimiter[i]);
                            again.Add((byte)c1);
                            if (c2 >= 0) again.Add((byte)c2);
                            m_Pending.InsertRange(0, again);
                            matched = 0;
                            b = delimiter[0];
                            chunk[count++] = (byte)b;
                            if (count == chunk.Length)
                            {
                                onData(chunk, count);
                                chunk = new byte[chunkSize];
                                count = 0;
                            }
                        }
                        continue;
                    }
                    if (matched > 0)
                    {
                        // The bytes taken for a delimiter were data after all: the first of them is
                        // data, the rest and this byte are read again.
                        var again = new List<byte>();
                        for (int i = 1; i < matched; i++)
                            again.Add(delimiter[i]);
                        again.Add((byte)b);
                        m_Pending.InsertRange(0, again);
                        matched = 0;
                        b = delimiter[0];
                    }
                    chunk[count++] = (byte)b;
                    if (count == chunk.Length)
                    {
                        onData(chunk, count);
                        chunk = new byte[chunkSize];
                        count = 0;
                    }
                }
                // the stream ended inside what looked like a delimiter: those bytes are data
                for (int i = 0; i < matched; i++)
                {
                    chunk[count++] = delimiter[i];
                    if (count == chunk.Length)
                    {
                        onData(chunk, count);
                        chunk = new byte[chunkSize];
                        count = 0;
                    }
                }
                if (count > 0)
                    onData(chunk, count);
                return true;
            }
        }
    }
}
