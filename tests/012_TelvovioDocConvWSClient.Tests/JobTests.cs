using System.IO;
using System.Text;
using Telvovio.DocConv.Common;
using Xunit;

namespace Telvovio.DocConv.WSClient.Tests
{
    // The client's processing job (GDocConvClient.ProcessDocument, which IdentifyFileFormat and the other templates
    // use): a stream is uploaded, the client waits until the service has processed it and gets the service's result
    // parameters back; the document is released. The service here runs no OCR module.
    public partial class DocConvClientTests
    {
        [Fact]
        public void StreamIsProcessedByTheServiceAndItsResultParametersComeBack_AWaitTheUserBreaksEnds()
        {
            GDocConvClient client = new GDocConvClient(url, false);
            var request = new GCommandParameters { Prm_SourceFileExtension = "txt", Prm_Template = GCommandParameters.TemplateType.COPY_TEST, Prm_Timeout = 30 };

            client.ProcessDocument(url, new MemoryStream(Encoding.UTF8.GetBytes("Dokument")), request, null, out GCommandParameters outParams, out string err, out string debug);

            Assert.True(string.IsNullOrEmpty(err), err + debug);
            Assert.True(outParams.Prm_OperationSuccess);
            Assert.Equal("txt", outParams.Prm_SourceFileExtension);
            Assert.False(GDocConvProcessor.WSDownloadDoc(outParams.Prm_FileID, out _, out _, out _, out _));   // released

            // an OCR request: no OCR module runs here, so only the user's break ends the wait
            request = new GCommandParameters { Prm_SourceFileExtension = "pdf", Prm_Template = GCommandParameters.TemplateType.OCR, Prm_Timeout = 30 };
            client.ProcessDocument(url, new MemoryStream(Encoding.UTF8.GetBytes("%PDF-")), request, () => true, out outParams, out err, out _);

            Assert.Null(outParams);
            Assert.Equal("Failed to process file. USER BREAK", err);
        }
    }
}
