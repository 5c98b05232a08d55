/*
 * Checks GDataMessageSupport.ParseMessage on signed data message files built here. Zfo signs a
 * UTF-8 text as an attached CMS with the test certificate, and the tests parse the result from a
 * file or from bytes, with and without signature checking. They cover four cases. Reading the
 * envelope and saving its two files. Rejecting bytes that are not CMS or that carry other content.
 * Reporting a broken signature while still reading the content. Returning the signed envelope text
 * used for a time stamp check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Telvovio.Support.DataMessage;
using Xunit;

namespace Telvovio.Ele.Server.Tests
{
    public class DataMessageTests
    {
        /// <summary>
        /// A MessageDownloadResponse with sender box abc2def, annotation Rozhodnuti, a main PDF
        /// file given as Base64, an XML enclosure given inline, a Base64 hash and a delivery time
        /// at +01:00.
        /// </summary>
        private const string Message =
            "<q:MessageDownloadResponse xmlns:q=\"http://isds.czechpoint.cz/v20/message\" xmlns:p=\"http://isds.czechpoint.cz/v20\">" +
            "<q:dmReturnedMessage><p:dmDm><p:dmID>1234567</p:dmID><p:dbIDSender>abc2def</p:dbIDSender>" +
            "<p:dmSender>Obec Test</p:dmSender><p:dmAnnotation>Rozhodnuti</p:dmAnnotation><p:dmFiles>" +
            "<p:dmFile dmMimeType=\"application/pdf\" dmFileMetaType=\"main\" dmFileDescr=\"rozhodnuti.pdf\"><p:dmEncodedContent>JVBERi0xLjQ=</p:dmEncodedContent></p:dmFile>" +
            "<p:dmFile dmMimeType=\"text/xml\" dmFileMetaType=\"enclosure\" dmFileDescr=\"data.xml\"><p:dmXMLContent><a>1</a></p:dmXMLContent></p:dmFile>" +
            "</p:dmFiles></p:dmDm><p:dmHash algorithm=\"SHA-256\">AQID</p:dmHash><p:dmDeliveryTime>2024-03-01T10:15:00+01:00</p:dmDeliveryTime>" +
            "</q:dmReturnedMessage></q:MessageDownloadResponse>";

        private const string SignerPfx = TestSignerPfx.Base64;

        /// <summary>
        /// Signs the content as an attached CMS, so the message text sits inside the encoded bytes;
        /// the broken-signature test relies on that.
        /// </summary>
        private static byte[] Zfo(string content)
        {
            // The PKCS#12 opens with an empty password, and the certificate is disposed once the
            // CMS is encoded.
            using (X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(SignerPfx), "", X509KeyStorageFlags.Exportable))
            {
                // A ContentInfo without the detached flag keeps the content inside the signed
                // message.
                SignedCms cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(content)));
                cms.ComputeSignature(new CmsSigner(cert));
                return cms.Encode();
            }
        }

        /// <summary>The ZFO file as 055's GZfoToPdfConverter reads it: the message, then every file saved.</summary>
        [Fact]
        public void ParseMessage_ReadsSignedMessageAndItsFilesAsTheConverterDoes()
        {
            // GetTempFileName creates an empty file, which WriteAllBytes then overwrites.
            string zfo = Path.GetTempFileName();
            // Every output file is listed before it is written, so the finally block deletes it
            // even if a save fails.
            List<string> saved = new List<string>();
            try
            {
                File.WriteAllBytes(zfo, Zfo(Message));
                GDataMessageSupport.DmFileType type;
                tReturnedMessage message;
                GMsgSecurityInfo secInfo;
                string format, dbID;
                XmlDocument doc;

                // The file-path overload with verification off; it also returns the sender's box
                // ID from dbIDSender.
                Assert.True(GDataMessageSupport.ParseMessage(zfo, false, null, out type, out message, out secInfo, out format, out doc, out dbID));
                Assert.Equal(GDataMessageSupport.DmFileType.Message, type);
                Assert.Equal("abc2def", dbID);
                // format is the local name of the response's root element.
                Assert.Equal("MessageDownloadResponse", format);
                // With verification off, no security info is produced.
                Assert.Null(secInfo);
                Assert.Equal("Rozhodnuti", message.dmDm.dmAnnotation);
                // 10:15 at +01:00 is 09:15 UTC.
                Assert.Equal(new DateTime(2024, 3, 1, 9, 15, 0, DateTimeKind.Utc), message.dmDeliveryTime.Value.ToUniversalTime());
                // dmHash holds the decoded Base64 bytes 1, 2, 3.
                Assert.Equal(new byte[] { 1, 2, 3 }, message.dmHash.Value);

                foreach (tFilesArrayDmFile file in message.dmDm.dmFiles)
                {
                    // Both files carry content, one encoded and one inline XML, so both can be
                    // saved.
                    Assert.True(GtFileSupport.CanSaveToBinaryFile(file));
                    string outFile = Path.GetTempFileName();
                    saved.Add(outFile);
                    Assert.True(GtFileSupport.SaveBinaryFile(file, outFile));
                }
                // The PDF content is saved decoded, and the XML enclosure is saved as its inline
                // markup.
                Assert.Equal("%PDF-1.4", File.ReadAllText(saved[0]));
                Assert.Equal("<a>1</a>", File.ReadAllText(saved[1]));
                // A file with only a description and no content cannot be saved.
                Assert.False(GtFileSupport.CanSaveToBinaryFile(new tFilesArrayDmFile { dmFileDescr = "prazdny.txt" }));
            }
            finally
            {
                File.Delete(zfo);
                saved.ForEach(File.Delete);
            }
        }

        /// <summary>As 050's IsDataMessage asks: bytes that are no CMS, or a CMS of another content, are no message.</summary>
        [Fact]
        public void ParseMessage_IsFalseForOtherFiles()
        {
            GDataMessageSupport.DmFileType type;
            tReturnedMessage message;
            GMsgSecurityInfo secInfo;
            string format;
            XmlDocument doc;

            // Bytes that are not a CMS at all.
            Assert.False(GDataMessageSupport.ParseMessage(Encoding.ASCII.GetBytes("%PDF-1.4 not a message"), true, null,
                out type, out message, out secInfo, out format, out doc));
            // A valid CMS whose content is HTML rather than a message.
            Assert.False(GDataMessageSupport.ParseMessage(Zfo("<html><body/></html>"), true, null,
                out type, out message, out secInfo, out format, out doc));
            // These checks refer to the last call: type Unknown and no message.
            Assert.Equal(GDataMessageSupport.DmFileType.Unknown, type);
            Assert.Null(message);
        }

        /// <summary>
        /// As 050's verifier asks (verify on): a valid signature gives VerifyStatus; a changed
        /// content is still read, but its signature is reported invalid with the error number.
        /// </summary>
        [Fact]
        public void ParseMessage_ChecksTheSignatureWhenAsked()
        {
            GDataMessageSupport.DmFileType type;
            tReturnedMessage message;
            GMsgSecurityInfo secInfo;
            string format;
            XmlDocument doc;
            byte[] zfo = Zfo(Message);

            // Verification on: the unchanged message verifies with error number 0.
            Assert.True(GDataMessageSupport.ParseMessage(zfo, true, null, out type, out message, out secInfo, out format, out doc));
            Assert.True(secInfo.VerifyStatus);
            Assert.Equal(0, secInfo.ErrorNum);

            // Finds the annotation inside the attached content of the encoded CMS. ASCII decoding
            // keeps one character per byte, so the index is also a byte offset.
            int at = Encoding.ASCII.GetString(zfo).IndexOf("Rozhodnuti", StringComparison.Ordinal);
            zfo[at] = (byte)'X';
            // The parse still succeeds and reads the changed text, but the signature no longer
            // matches it.
            Assert.True(GDataMessageSupport.ParseMessage(zfo, true, null, out type, out message, out secInfo, out format, out doc));
            Assert.Equal("Xozhodnuti", message.dmDm.dmAnnotation);
            Assert.False(secInfo.VerifyStatus);
            Assert.NotEqual(0, secInfo.ErrorNum);
        }

        /// <summary>
        /// As 057 GWflSecurity checks the message's time stamp: the keys are the envelope (dmDm) as the signed
        /// content holds it; a file that is no message gives none.
        /// </summary>
        [Fact]
        public void ParseMessage_GivesTheEnvelopeTheTimeStampIsCheckedAgainst()
        {
            // The ref overload needs its variables initialised before the call.
            GDataMessageSupport.DmFileType type = default(GDataMessageSupport.DmFileType);
            tReturnedMessage message = null;
            GMsgSecurityInfo secInfo = null;
            string format = null, keys = null;
            XmlDocument doc = null;
            // end adds 9, the length of "</p:dmDm>", so the substring spans the whole dmDm element
            // including its tags.
            int start = Message.IndexOf("<p:dmDm>", StringComparison.Ordinal), end = Message.IndexOf("</p:dmDm>", StringComparison.Ordinal) + 9;

            Assert.True(GDataMessageSupport.ParseMessage(Zfo(Message), false, null, ref type, ref message, ref secInfo, ref format, ref doc, ref keys));
            // The keys equal the envelope exactly as written in the signed content.
            Assert.Equal(Message.Substring(start, end - start), keys);
            Assert.False(GDataMessageSupport.ParseMessage(Zfo("<html><body/></html>"), false, null, ref type, ref message, ref secInfo, ref format, ref doc, ref keys));
            // After a non-message the keys come back as an empty string, not null or the previous
            // value.
            Assert.Equal("", keys);
        }
    }
}
