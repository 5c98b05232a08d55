/*
 * Checks that GPasswordDigestTokenSerializer reads back a token it wrote, and that afterwards the
 * XmlReader is on the sibling element that follows the token, so header processing can go on.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Telvovio.General.WcfInterface.Tests
{
    public class PasswordDigestTokenSerializerTests
    {
        [Fact]
        public void ReadToken_LeavesTheReaderOnTheNextElementOfTheHeader()
        {
            var serializer = new GPasswordDigestTokenSerializer();
            var text = new StringWriter();
            using (var writer = XmlWriter.Create(text))
            {
                // The Timestamp sibling written after the token marks where the reader is expected
                // to stop.
                writer.WriteStartElement("Security");
                serializer.WriteToken(writer, new GPasswordDigestToken("user", "secret"));
                writer.WriteElementString("Timestamp", "t");
                writer.WriteEndElement();
            }
            var reader = XmlReader.Create(new StringReader(text.ToString()));
            reader.ReadStartElement("Security");

            // The second argument is null; the token's end tag must be consumed so the reader sits
            // on Timestamp.
            var token = (GPasswordDigestToken)serializer.ReadToken(reader, null);

            Assert.Equal("user", token.User);
            Assert.True(reader.IsStartElement("Timestamp"));
        }
    }
}
