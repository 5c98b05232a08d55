using System;
using System.IO;
using System.Text;
using Telvovio.DocConv.Common;
using Xunit;

namespace Telvovio.DocConv.Common.Tests
{
    // The conversion job as the service runs it: the web-service back end (GDocConvProcessor) drops the
    // document and its request into the module's folders, the conversion loop (GDocConvMain) processes the
    // request with an executor (here 011's own GTestDocConvExecutor) and writes the output parameters, and
    // the back end hands the output file back. The service's configuration file is named in the registry,
    // which Mono keeps in files under MONO_REGISTRY_PATH (set before any key is opened).
    public partial class DocConvProcessorTests
    {
        static readonly string Root = Path.Combine(Path.GetTempPath(), "docconv-" + Guid.NewGuid().ToString("N"));

        static DocConvProcessorTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Directory.CreateDirectory(Root);
            GRegistryConfig.MainConfigFile = Path.Combine(Root, "CONVSERVERCONFIG.xml");
            Assert.True(new GMainConfig(false).SaveToFileTimeout(GRegistryConfig.MainConfigFile, 5));   // a new configuration
            new GMainConfig(false);   // loading it creates the module folders beside it
        }

        static string Request(GCommandParameters.TemplateType template)
        {
            using (GCommandParameters p = new GCommandParameters())
            {
                p.Prm_SourceFileExtension = "txt";
                p.Prm_Template = template;
                p.Prm_Timeout = 60;
                return p.GetAllParamsString(true);
            }
        }

        [Fact]
        public void UploadedDocumentIsProcessedByTheLoopAndDownloaded()
        {
            byte[] input = Encoding.UTF8.GetBytes("Dokument ke konverzi");
            Assert.True(GDocConvProcessor.WSUploadDoc(input, Request(GCommandParameters.TemplateType.CONVERT), null, out string id, out string err), err);

            string paramFile = SYSALIXCommon.AddSlash(GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, ServiceModuleType.Conversion)) + id + ".XML";
            Assert.True(File.Exists(paramFile));
            Assert.False(GDocConvProcessor.WSProcessedStatus(id, out _, out _));   // not processed yet

            int counter = 1;
            new GDocConvMain(ServiceModuleType.Conversion, null, new GTestDocConvExecutor()).RunOneFile(ServiceModuleType.Conversion, paramFile, ref counter);

            Assert.False(File.Exists(paramFile));
            Assert.True(GDocConvProcessor.WSConvertedStatus(id, out int size, out _, out bool error, out err), err);
            Assert.False(error);
            Assert.Equal(input.Length, size);
            Assert.True(GDocConvProcessor.WSDownloadDoc(id, out byte[] output, out _, out error, out err), err);
            Assert.Equal(input, output);

            GDocConvProcessor.WSReleaseConvertedDoc(id);
            Assert.False(GDocConvProcessor.WSDownloadDoc(id, out output, out _, out _, out err));
        }

        [Fact]
        public void ValidatedStatusReportsAnErrorForAnInvalidDocumentOnly()
        {
            foreach (bool valid in new[] { true, false })
            {
                string id = Guid.NewGuid().ToString("N");
                using (GCommandParameters p = new GCommandParameters { Prm_FileID = id, Prm_IsValid = valid })
                    Assert.True(p.SaveToFileTimeout(SYSALIXCommon.AddSlash(GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsDestFolder, ServiceModuleType.ValidationPdfA)) + id + ".XML", 5));

                Assert.True(GDocConvProcessor.WSValidatedStatus(id, out _, out _, out bool error, out string err), err);
                Assert.Equal(!valid, error);
            }
        }

        [Fact]
        public void RequestWithoutTemplateIsRefused()
        {
            Assert.False(GDocConvProcessor.WSUploadDoc(new byte[] { 1 }, Request(GCommandParameters.TemplateType.NOT_DEFINED), null, out string id, out string err));
            Assert.Equal("", id);
            Assert.Equal("In.Parameter [Template] is not defined", err);
        }
    }
}
