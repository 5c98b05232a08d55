using System;
using System.IO;
using System.Text;

namespace Telvovio.General
{
    /// <summary>
    /// Writes an application-server response as multipart/form-data straight to the output stream,
    /// as GStreamedFileProcessor reads it: the serialized response as the form-data part, then each
    /// transport stream as a "GBlobFile" part named by the stream. The receiver takes the boundary
    /// from the first line.
    /// </summary>
    public class GMultipartResponseWriter
    {
        private readonly Stream m_Output;
        private readonly string m_Boundary;

        /// <param name="boundary">Boundary of the parts; null makes a new one.</param>
        public GMultipartResponseWriter(Stream output, string boundary = null)
        {
            m_Output = output;
            m_Boundary = boundary ?? "----" + Guid.NewGuid().ToString("N");
        }

        public void WriteMultipartFormData(byte[] formData, GTransportStreams streams)
        {
            WritePart("form-data", "data0", new MemoryStream(formData ?? new byte[0]));
            foreach (GTransportStream stream in streams ?? GTransportStreams.Create(null))
            {
                using (Stream content = stream.GetStreamAPG())
                {
                    WritePart("GBlobFile", stream.Name, content);
                }
            }
            WriteText("\r\n--" + m_Boundary + "--\r\n");
            m_Output.Flush();
        }

        private void WritePart(string disposition, string name, Stream content)
        {
            WriteText($"\r\n--{m_Boundary}\r\nContent-Disposition: {disposition}; name=\"{name}\"; filename=\"{name}\"\r\n"
                + "Content-Type: application/octet-stream\r\n\r\n");
            content.CopyTo(m_Output);
        }

        private void WriteText(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            m_Output.Write(bytes, 0, bytes.Length);
        }
    }
}
