/*
 * Checks GStreamedFileProcessor on a hand-built multipart body with boundary b1. One part is the
 * form data, which carries its protocol in a G-Proto parameter. The other is a GBlobFile part that
 * is stored as a transport file and read back by its file name.
 */
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.App.Core;
using Telvovio.General;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public class StreamedFilesTests
    {
        [Fact]
        public void AMultipartUploadSplitsIntoTransportFilesAndTheFormDataWithItsProtocol()
        {
            string body =
                "--b1\r\nContent-Disposition: form-data; name=\"rq\"; filename=\"rq.json\"; G-Proto=\"JSON_2_0\"\r\nContent-Type: application/json\r\n\r\n{\"a\":1}\r\n" +
                "--b1\r\nContent-Disposition: GBlobFile; name=\"f\"; filename=\"doc.txt\"\r\n\r\nline1\r\n--b1x\r\n" +
                "--b1--\r\n";

            var result = new GStreamedFileProcessor("TEST", System.Guid.NewGuid().ToString("N"))
                .ParseStream(new MemoryStream(Encoding.UTF8.GetBytes(body)));

            Assert.Equal("{\"a\":1}", Encoding.UTF8.GetString(result.FormData));
            Assert.Equal(Protocols.JSON_2_0, result.Protocol);
            using (GTransportStreams streams = GTransportStreams.Create(result.StreamNames, true))
            using (var reader = new StreamReader(streams.OpenRead("doc.txt")))
            {
                Assert.Equal("line1\r\n--b1x", reader.ReadToEnd());
            }
        }
    }
}
