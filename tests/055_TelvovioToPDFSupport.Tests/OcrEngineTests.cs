using System;
using System.IO;
using System.Runtime.InteropServices;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Xunit;

namespace Telvovio.ToPDF.Support.Tests
{
    // The FineReader OCR module (GOcrEnginesPool, GFineReaderEngineLoader, GOcrPage, GFRDocumentProcessingParams) on a
    // machine without the engine.
    public class OcrEngineTests
    {
        private static readonly string EngineDir = Path.Combine(Path.GetTempPath(), "ocr-no-engine");

        [Fact]
        public void EnginePool_WithoutEngine_Refused_UnsupportedVersionRefused()
        {
            // The pool loads its engines up front; the engine's COM class is not registered here.
            COMException ex = Assert.Throws<COMException>(() => new GOcrEnginesPool(2, 1000, GOcr.FREngineVersion.FRE12, EngineDir, new GDocConvLog()));
            Assert.Equal(unchecked((int)0x80040154), ex.ErrorCode);

            GArgumentException versionEx = Assert.Throws<GArgumentException>(() => new GOcrEnginesPool(1, 1000, (GOcr.FREngineVersion)10, EngineDir, new GDocConvLog()));
            Assert.Equal(29500039, versionEx.Code);
        }

        [Fact]
        public void BarcodeType_ForFre11_CombinedMasksWidened()
        {
            var prm = new GFRDocumentProcessingParams((Telvovio.Interop.Abbyy11.DocumentProcessingParams)null);
            Assert.Equal(0x40, prm.GetBarcodeType((Telvovio.Interop.Abbyy12.BarcodeTypeEnum)0x40));
            Assert.Equal(0x7FFFFF, prm.GetBarcodeType((Telvovio.Interop.Abbyy12.BarcodeTypeEnum)0x800000));
            Assert.Equal(0x7FFFFF, prm.GetBarcodeType((Telvovio.Interop.Abbyy12.BarcodeTypeEnum)0x41));
            Assert.Equal(0, prm.GetBarcodeType(0));
        }

        [Fact]
        public void PageBarcodes_RepeatedTextKeptOnce()
        {
            var page = new GOcrPage(null, 3, new GDocConvLog());
            page.AddBarcode("S>123456789012");
            page.AddBarcode("S>123456789012");
            page.AddBarcode("S>000000000001");
            var barcodes = page.GetBarcodes(false);
            Assert.Equal(new[] { "S>123456789012", "S>000000000001" }, barcodes.ConvertAll(b => b.Text).ToArray());
            Assert.All(barcodes, b => Assert.Equal(3, b.Page));
            Assert.False(page.ContainsConstants());
        }
    }
}
