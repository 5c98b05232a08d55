/*
 * Checks that text written by GetAllParamsString reads back through the string constructor, and
 * what becomes of empty values, unterminated text and related files along the way.
 */
using Telvovio.DocConv.Common;
using Xunit;

namespace Telvovio.DocConv.Common.Tests
{
    // The parameters of a request as the client and the service pass them to each other: as text (GetAllParamsString),
    // read back by the string constructor.
    public partial class DocConvProcessorTests
    {
        [Fact]
        public void ParamsTextLeavesOutEmptyParams_MalformedTextReadsAsNoParams()
        {
            // The empty applicant name is left out of the text altogether instead of being written
            // as an empty element.
            using (GCommandParameters p = new GCommandParameters { Prm_SourceFileExtension = "txt", Prm_ApplicantName = "" })
            {
                string text = p.GetAllParamsString(true);
                Assert.Contains("<SOURCEFILEEXTENSION>txt</SOURCEFILEEXTENSION>", text);
                Assert.DoesNotContain("APPLICANT_NAME", text);
            }

            // Text cut off before its closing tags reads as no parameters at all, so the extension
            // is the empty string and not txt.
            using (GCommandParameters p = new GCommandParameters("<CMDPARAMS><SOURCEFILEEXTENSION>txt"))
                Assert.Equal("", p.Prm_SourceFileExtension);
        }

        [Fact]
        public void RelatedFilesKeepTheirStoragePlace()
        {
            GCommandParameters.RelatedFilesDefinition files = new GCommandParameters.RelatedFilesDefinition();
            // IxsUlo is set after construction, and it is the value checked once the file has gone
            // through the text and back.
            files.Files.Add(new GCommandParameters.GDbRelatedFile(new byte[] { 1, 2, 3 }, "priloha.txt") { IxsUlo = "ULO1" });
            using (GCommandParameters p = new GCommandParameters { Prm_RelatedFiles = files })
            using (GCommandParameters q = new GCommandParameters(p.GetAllParamsString(true)))
                Assert.Equal("ULO1", Assert.Single(q.Prm_RelatedFiles.Files).IxsUlo);
        }
    }
}
