/*
 * Checks the OCR module where no OCR engine is installed. Building an engine pool fails with a COM
 * error or an argument error, and barcode type values are translated without an engine. A page
 * collects its barcodes, and a GFRDocument is driven through hand-written FRE12 interface fakes.
 * Document12 counts its AddImageFile calls and raises its progress event on demand, so the tests
 * can see how GFRDocument retries a busy call and passes cancellation on to the engine.
 */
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
        /// <summary>
        /// Passed to the pool as the engine folder; the tests never create it.
        /// </summary>
        private static readonly string EngineDir = Path.Combine(Path.GetTempPath(), "ocr-no-engine");

        [Fact]
        public void EnginePool_WithoutEngine_Refused_UnsupportedVersionRefused()
        {
            // The pool loads its engines up front; the engine's COM class is not registered here.
            COMException ex = Assert.Throws<COMException>(() => new GOcrEnginesPool(2, 1000, GOcr.FREngineVersion.FRE12, EngineDir, new GDocConvLog()));
            // 0x80040154 is the COM error for a class that is not registered. unchecked is needed
            // because the value is above int.MaxValue, so the cast wraps it to the negative number
            // that COMException reports as ErrorCode.
            Assert.Equal(unchecked((int)0x80040154), ex.ErrorCode);

            // 10 is cast into the enum to get a version the pool does not accept. With FRE12 the
            // constructor got as far as COM, so here the version is what fails, with
            // GArgumentException code 29500039.
            GArgumentException versionEx = Assert.Throws<GArgumentException>(() => new GOcrEnginesPool(1, 1000, (GOcr.FREngineVersion)10, EngineDir, new GDocConvLog()));
            Assert.Equal(29500039, versionEx.Code);
        }

        [Fact]
        public void BarcodeType_ForFre11_CombinedMasksWidened()
        {
            // Built on a null FRE11 parameter object, so only the translation of FRE12 barcode
            // values for FRE11 is exercised.
            var prm = new GFRDocumentProcessingParams((Telvovio.Interop.Abbyy11.DocumentProcessingParams)null);
            // A single flag, 0x40, comes back unchanged.
            Assert.Equal(0x40, prm.GetBarcodeType((Telvovio.Interop.Abbyy12.BarcodeTypeEnum)0x40));
            // 0x800000 is a single bit just above the 0x7FFFFF range, and the test expects it to
            // become that whole mask.
            Assert.Equal(0x7FFFFF, prm.GetBarcodeType((Telvovio.Interop.Abbyy12.BarcodeTypeEnum)0x800000));
            // 0x41 is 0x40 combined with 0x01. A combination comes back as 0x7FFFFF, all 23 low
            // bits, not as the two flags.
            Assert.Equal(0x7FFFFF, prm.GetBarcodeType((Telvovio.Interop.Abbyy12.BarcodeTypeEnum)0x41));
            // Zero stays zero.
            Assert.Equal(0, prm.GetBarcodeType(0));
        }

        [Fact]
        public void PageBarcodes_RepeatedTextKeptOnce()
        {
            // Page number 3 with no engine page behind it; every barcode added later reports this
            // number.
            var page = new GOcrPage(null, 3, new GDocConvLog());
            page.AddBarcode("S>123456789012");
            // The same text a second time is dropped, so the list keeps one entry per text in
            // first-seen order.
            page.AddBarcode("S>123456789012");
            page.AddBarcode("S>000000000001");
            var barcodes = page.GetBarcodes(false);
            Assert.Equal(new[] { "S>123456789012", "S>000000000001" }, barcodes.ConvertAll(b => b.Text).ToArray());
            Assert.All(barcodes, b => Assert.Equal(3, b.Page));
            Assert.False(page.ContainsConstants());
        }

        [Fact]
        public void Document_BusyEngineOnce_ImageAddedOnce_CancelReachesEngine()
        {
            // Document12 answers the first AddImageFile with a busy COM error and throws on any
            // third call. Exactly two calls therefore means one retry and no duplicate add.
            var doc12 = new Document12();
            // GFRDocument wraps the fake engine and the fake document the way it would wrap the
            // real FRE12 objects.
            var document = new GFRDocument(new GFREngine(new Engine12(), new GDocConvLog()), doc12, new GDocConvLog());

            // the engine's host answers busy once, then takes the image
            document.AddImageFile(new GOcrConfig(), "scan.tif");
            Assert.Equal(2, doc12.AddImageCalls);

            // a handler asking to cancel stops the engine's processing
            document.OnProgress += (sender, e) => e.Cancel = true;
            // ReportProgress raises doc12's event with cancel set to false. It comes back true
            // only if GFRDocument passed the event on to the handler above, which set Cancel.
            Assert.True(doc12.ReportProgress(40));
        }

        /// <summary>
        /// Only CreatePrepareImageMode hands back an object, a settable PrepareImageMode12; every
        /// other member returns null or does nothing.
        /// </summary>
        private class Engine12 : Telvovio.Interop.Abbyy12.IEngine
        {
            public Telvovio.Interop.Abbyy12.ILicense CurrentLicense { get { return null; } }
            public Telvovio.Interop.Abbyy12.IMultiProcessingParams MultiProcessingParams { get { return null; } }
            public Telvovio.Interop.Abbyy12.FRDocument CreateFRDocument() { return null; }
            public Telvovio.Interop.Abbyy12.DocumentProcessingParams CreateDocumentProcessingParams() { return null; }
            public Telvovio.Interop.Abbyy12.PrepareImageMode CreatePrepareImageMode() { return new PrepareImageMode12(); }
            public Telvovio.Interop.Abbyy12.IIntsCollection CreateIntsCollection() { return null; }
            public void SetParallelProcessingCallback(Telvovio.Interop.Abbyy12.IParallelProcessingCallback callback) { }
            public void StopLogging() { }
        }

        /// <summary>
        /// Plain auto-properties, so whatever preparation settings are applied are simply stored.
        /// </summary>
        private class PrepareImageMode12 : Telvovio.Interop.Abbyy12.PrepareImageMode
        {
            public bool CorrectSkew { get; set; }
            public Telvovio.Interop.Abbyy12.ThreeStatePropertyValueEnum CompressImage { get; set; }
            public bool KeepOriginalCoordinatesInfo { get; set; }
            public bool UseFastBinarization { get; set; }
            public bool OverwriteResolution { get; set; }
            public int XResolutionToOverwrite { get; set; }
            public int YResolutionToOverwrite { get; set; }
            public bool AutoOverwriteResolution { get; set; }
            public bool DiscardColorImage { get; set; }
        }

        private class Document12 : Telvovio.Interop.Abbyy12.FRDocument
        {
            /// <summary>
            /// Counts every AddImageFile call, including the one rejected as busy.
            /// </summary>
            public int AddImageCalls;

            public event Telvovio.Interop.Abbyy12.IFRDocumentEvents_OnProgressEventHandler OnProgress;
            public Telvovio.Interop.Abbyy12.PageFlushingPolicyEnum PageFlushingPolicy { get; set; }
            public Telvovio.Interop.Abbyy12.IFRPages Pages { get { return null; } }

            /// <summary>
            /// The first call throws the busy COM error named in the message, the second is
            /// accepted, and any later call throws because the image would be in the document
            /// twice.
            /// </summary>
            public void AddImageFile(string imageFilePath, Telvovio.Interop.Abbyy12.PrepareImageMode prepareMode, object pageIndices)
            {
                AddImageCalls++;
                if (AddImageCalls == 1)
                    throw new COMException("The application is busy (Exception from HRESULT: 0x8001010A)", unchecked((int)0x8001010A));
                if (AddImageCalls > 2)
                    throw new InvalidOperationException("The image is already in the document");
            }

            public bool ReportProgress(int percentage)
            {
                bool cancel = false;
                // Invoked with cancel passed by ref, as the engine's event signature requires. It
                // needs a subscriber, which GFRDocument provides once it wraps this document.
                OnProgress(this, percentage, ref cancel);
                return cancel;
            }

            public void Preprocess(Telvovio.Interop.Abbyy12.PagePreprocessingParams pagePreprocessingParams, object objectsExtractionParams, object recognizerParams, object synthesisParamsForDocument) { }
            public void Process(Telvovio.Interop.Abbyy12.DocumentProcessingParams processingParams) { }
            public void Export(string fileName, Telvovio.Interop.Abbyy12.FileExportFormatEnum exportFormat, object exportParams) { }
            public void ExportPages(string fileName, Telvovio.Interop.Abbyy12.FileExportFormatEnum exportFormat, object exportParams, Telvovio.Interop.Abbyy12.IIntsCollection pageIndices, out Telvovio.Interop.Abbyy12.IStringsCollection pages, out Telvovio.Interop.Abbyy12.IStringsCollection passwords) { pages = null; passwords = null; }
            public void Close() { }
        }
    }
}
