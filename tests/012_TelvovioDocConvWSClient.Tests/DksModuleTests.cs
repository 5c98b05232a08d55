/*
 * Builds PDFs in memory with PdfPig, with or without a PDF/A archive standard, and sends them
 * through GDocConvClient to the service at url for PDF/A validation and format identification. The
 * asserted plugin lists show the order of the checks: the header check always runs first, and
 * DynaPdf runs only when the header check passes. Identification is checked against the single
 * format in the signature file below, and bytes that match no signature are refused.
 */
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.DocConv.Common;
using Telvovio.ToPDF.Support;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.DocConv.WSClient.Tests
{
    // The client's PDF/A validation and format identification on the DKS service: the service's loop hands the
    // request to its module engine (Telvovio.DocConv.Engine), which validates by 055's GPdfValidator and identifies
    // by 011's GSiegfried (Siegfried stood in by stubs/SiegfriedStandIn, on the signature file below).
    public partial class DocConvClientTests
    {
        /// <summary>
        /// One internal signature joins a byte sequence at offset 0 with another found within 1024
        /// bytes of the end of the file; only format fmt/276, version 1.7, with MIME type
        /// application/pdf, refers to it.
        /// </summary>
        const string Signatures = "<FFSignatureFile xmlns='http://www.nationalarchives.gov.uk/pronom/SignatureFile' Version='1'><InternalSignatureCollection>" +
            "<InternalSignature ID='1'><ByteSequence Reference='BOFoffset'><SubSequence Position='1' SubSeqMinOffset='0' SubSeqMaxOffset='0'><Sequence>255044462D312E37</Sequence></SubSequence></ByteSequence>" +
            "<ByteSequence Reference='EOFoffset'><SubSequence Position='1' SubSeqMinOffset='0' SubSeqMaxOffset='1024'><Sequence>2525454F46</Sequence></SubSequence></ByteSequence></InternalSignature>" +
            "</InternalSignatureCollection><FileFormatCollection>" +
            "<FileFormat ID='614' Name='Acrobat PDF 1.7 - Portable Document Format' PUID='fmt/276' Version='1.7' MIMEType='application/pdf'><InternalSignatureID>1</InternalSignatureID><Extension>pdf</Extension></FileFormat>" +
            "</FileFormatCollection></FFSignatureFile>";

        /// <summary>
        /// One page of 595 by 842 points with an unfilled rectangle on it; the bytes from Build
        /// back a new stream that starts at position 0.
        /// </summary>
        static MemoryStream Pdf(PdfAStandard standard)
        {
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder { ArchiveStandard = standard })
            {
                builder.AddPage(595, 842).DrawRectangle(new UglyToad.PdfPig.Core.PdfPoint(50, 700), 200, 80, 1, false);
                return new MemoryStream(builder.Build());
            }
        }

        /// <summary>
        /// Each call makes a new client; only the result, the returned parameters and the error
        /// text are kept, and the last out value is discarded.
        /// </summary>
        bool Validate(Stream file, out GCommandParameters outParams, out string err)
            => new GDocConvClient(url, false).ValidatePdfA(url, file, "pdf", new GCommandParameters { Prm_SourceFileExtension = "pdf" }, 30, null, out outParams, out err, out _);

        [Fact]
        public void PdfAIsValidatedByTheService_PlainAndBrokenPdfRefused()
        {
            // err is the assertion message, so a failure shows the text the service sent back.
            Assert.True(Validate(Pdf(PdfAStandard.A2B), out GCommandParameters outParams, out string err), err);
            Assert.True(outParams.Prm_IsValid);
            Assert.Equal(new[] { (short)PdfValidationPlugin.PdfHeader, (short)PdfValidationPlugin.DynaPdf }, outParams.Prm_ValPlugins);

            // a PDF without PDF/A identification: both validators refuse it, the client gets their texts
            Assert.False(Validate(Pdf(PdfAStandard.None), out outParams, out err));
            Assert.False(outParams.Prm_IsValid);
            // ResultsTexts[1] belongs to the second validator, so the file got past the header
            // check before DynaPdf refused it.
            Assert.Contains("PDF/A", outParams.Prm_ResultsTexts[1]);
            Assert.Contains("PDF/A", err);

            // no PDF at all: the header check alone refuses it
            Assert.False(Validate(new MemoryStream(Encoding.ASCII.GetBytes("not a PDF at all")), out outParams, out err));
            Assert.Equal(new[] { (short)PdfValidationPlugin.PdfHeader }, outParams.Prm_ValPlugins);
            Assert.Equal("File is not PDF!|", err);
        }

        [Fact]
        public void FileFormatIsIdentifiedByTheService_UnknownBytesRefused()
        {
            GDocConvClient client = new GDocConvClient(url, false);
            // The extension is given with a leading dot here and without one in the second call;
            // this call still identifies the file.
            client.IdentifyFileFormat(url, Pdf(PdfAStandard.None), new GCommandParameters { Prm_SourceFileExtension = ".pdf", Prm_Timeout = 30 }, null, out GCommandParameters outParams, out string err, out string debug);

            Assert.True(string.IsNullOrEmpty(err), err + debug);
            // The result comes back as text in Prm_FileFormatIdentifyResult and is parsed into its
            // own parameter object.
            var format = new GFileFormatIdentifyResultParameters(outParams.Prm_FileFormatIdentifyResult);
            Assert.Equal("fmt/276", format.Prm_Puid);
            Assert.Equal("application/pdf", format.Prm_Mimetype);
            Assert.Equal("1.7", format.Prm_FormatVersion);

            // Plain text matches neither byte sequence of the signature, so the operation fails
            // and the result text is empty.
            client.IdentifyFileFormat(url, new MemoryStream(Encoding.ASCII.GetBytes("plain words")), new GCommandParameters { Prm_SourceFileExtension = "pdf", Prm_Timeout = 30 }, null, out outParams, out err, out _);
            Assert.False(outParams.Prm_OperationSuccess);
            Assert.Equal("Format not identified: no match", err);
            Assert.Equal("", outParams.Prm_FileFormatIdentifyResult);
        }
    }
}
