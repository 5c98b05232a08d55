using System.IO;
using System.Text;
using Xunit;

namespace Telvovio.Ele.Server.Tests
{
    /// <summary>
    /// The data set of documents to publish (GEleDsPubDocsWrapper) as GElePubDocs fills it: a main document and its
    /// attachments, each with its parameters, read back by their ids.
    /// </summary>
    public class PublicationDatasetTests
    {
        [Fact]
        public void AnAttachmentAddedBeforeTheMainDocumentKeepsItsOwnId()
        {
            var dataset = GEleDsPubDocsWrapper.CreateDataset();

            int attachment = GEleDsPubDocsWrapper.AddDocument(dataset, new MemoryStream(Encoding.UTF8.GetBytes("priloha")), true);
            GEleDsPubDocsWrapper.AddParameter(dataset, attachment, "DOC_CAPTION", "Priloha");
            int main = GEleDsPubDocsWrapper.AddDocument(dataset, new MemoryStream(Encoding.UTF8.GetBytes("vyhlaska")), false);
            GEleDsPubDocsWrapper.AddParameter(dataset, main, "DOC_CAPTION", "Vyhlaska");

            Assert.NotEqual(main, attachment);
            Assert.Equal("vyhlaska", Encoding.UTF8.GetString(GEleDsPubDocsWrapper.GetDocument(dataset, main).ToArray()));
            Assert.Equal("priloha", Encoding.UTF8.GetString(GEleDsPubDocsWrapper.GetDocument(dataset, attachment).ToArray()));
            Assert.Equal("Vyhlaska", GEleDsPubDocsWrapper.GetParameter(dataset, main, "DOC_CAPTION"));
            Assert.True(GEleDsPubDocsWrapper.IsAttechement(dataset, attachment));
        }
    }
}
