/*
 * Runs GMessageEncoder wrapped around the framework's SOAP 1.1 UTF-8 text encoder, through the
 * streamed read path and both buffered paths. The buffered tests use segments that do not start at
 * index 0. This checks that reading keeps to the segment's bounds and that writing leaves the
 * transport's reserved bytes in front.
 */
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using Xunit;

namespace Telvovio.General.WcfInterface.Tests
{
    public class MessageEncoderTests
    {
        /// <summary>
        /// A new encoder for each test; the flag, null and temp-path arguments are the same for all
        /// three tests.
        /// </summary>
        private static GMessageEncoder Encoder() =>
            new GMessageEncoder(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8).CreateMessageEncoderFactory().Encoder,
                false, false, null, true, Path.GetTempPath());

        [Fact]
        public void StreamedPlainSoapRequest_IsReadWhenMtomFilesAreOn()
        {
            // A plain envelope with no MIME framing, sent as text/xml through the stream overload.
            byte[] soap = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Ws-info xmlns=\"urn:xrg\">a</Ws-info></s:Body></s:Envelope>");

            Message message = Encoder().ReadMessage(new MemoryStream(soap), 65536, "text/xml; charset=utf-8");

            Assert.Equal("<Ws-info xmlns=\"urn:xrg\">a</Ws-info>", message.GetReaderAtBodyContents().ReadOuterXml());
        }

        [Fact]
        public void MtomRequest_WithSpacedHeaderAndLongStartPart_IsReadFromItsSegment()
        {
            string body = "<Ws-info xmlns=\"urn:xrg\">" + new string('a', 5000) + "</Ws-info>";
            // The Content-Type header has spaces after its semicolons, and the 5000-character body
            // makes the start part long.
            string mime = "MIME-Version: 1.0\r\nContent-Type: multipart/related; type=\"application/xop+xml\"; boundary=\"b1\"; start=\"<root>\"; start-info=\"text/xml\"\r\n\r\n"
                + "--b1\r\nContent-ID: <root>\r\nContent-Type: application/xop+xml\r\n\r\n"
                + "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>\r\n--b1--\r\n";
            // Four filler bytes on each side; the segment starts at offset 4 and has length minus
            // 8, so reading outside it would break the MIME text.
            byte[] data = Encoding.UTF8.GetBytes("####" + mime + "####");

            Message message = Encoder().ReadMessage(new ArraySegment<byte>(data, 4, data.Length - 8), BufferManager.CreateBufferManager(0, 65536), "multipart/related");

            Assert.Equal(body, message.GetReaderAtBodyContents().ReadOuterXml());
        }

        [Fact]
        public void MtomMessage_IsWrittenAfterTheTransportsOffset()
        {
            Message message = Message.CreateMessage(MessageVersion.Soap11, "urn:a", new XmlDocument { InnerXml = "<Ws-info xmlns=\"urn:xrg\">a</Ws-info>" }.DocumentElement);

            // A messageOffset of 8 asks the encoder to leave the first 8 bytes of the array for
            // the transport and to put the message after them.
            ArraySegment<byte> data = Encoder().WriteMessage(message, 65536, BufferManager.CreateBufferManager(0, 65536), 8);

            // Decoding from data.Offset rather than 0 is what lets the StartsWith check see the
            // MIME header.
            string text = Encoding.UTF8.GetString(data.Array, data.Offset, data.Count);
            Assert.Equal(8, data.Offset);
            Assert.StartsWith("MIME-Version: 1.0", text);
            Assert.EndsWith("--" + Environment.NewLine, text, StringComparison.Ordinal);
        }
    }
}
