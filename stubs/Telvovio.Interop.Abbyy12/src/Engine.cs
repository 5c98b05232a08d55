// Stand-in for the COM interop of the ABBYY FineReader Engine 12 (Telvovio.Interop.Abbyy12), an outside OCR engine that
// no registry serves: only the types and members that 055's OCR module (GFR*, GOcr*) calls. The engine is not here:
// OutprocLoader, the only way to an IEngine, fails as the COM class does when the engine is not installed, so no
// document, page or text object is ever made and nothing is recognised.
using System.Collections;
using System.Runtime.InteropServices;

namespace Telvovio.Interop.Abbyy12
{
    public interface IEngineLoader
    {
        IEngine InitializeEngine(string customerProjectId, string licensePath, string licensePassword, string tempFolder, string dataFolder, bool isSharedCPUCoresMode);
        void ExplicitlyUnload();
    }

    public interface IHostProcessControl
    {
        void SetClientProcessId(int processId);
        int ProcessId { get; }
        void SetPriorityClass(int priority);
    }

    /// <summary>The engine's out-of-process loader: its COM class is not registered on this machine.</summary>
    public class OutprocLoader : IEngineLoader, IHostProcessControl
    {
        /// <summary>REGDB_E_CLASSNOTREG, what creating an unregistered COM class gives.</summary>
        public const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        /// <summary>
        /// Every `new OutprocLoader()` throws here, where the real class starts the engine's loader
        /// once the engine is installed. Callers get a COMException whose ErrorCode is
        /// REGDB_E_CLASSNOTREG, so code that catches that HRESULT for a missing engine takes the
        /// same path as on a machine without it.
        /// </summary>
        public OutprocLoader()
        {
            throw NotInstalled();
        }

        internal static COMException NotInstalled()
        {
            return new COMException("Class not registered: the ABBYY FineReader Engine 12 is not installed", REGDB_E_CLASSNOTREG);
        }

        /// <summary>
        /// Each member throws the same exception, where the real loader returns an initialised
        /// IEngine or carries out the call. Because the constructor already throws, none of these
        /// bodies is reached.
        /// </summary>
        public IEngine InitializeEngine(string customerProjectId, string licensePath, string licensePassword, string tempFolder, string dataFolder, bool isSharedCPUCoresMode) { throw NotInstalled(); }
        public void ExplicitlyUnload() { throw NotInstalled(); }
        public void SetClientProcessId(int processId) { throw NotInstalled(); }
        public int ProcessId { get { throw NotInstalled(); } }
        public void SetPriorityClass(int priority) { throw NotInstalled(); }
    }

    public interface IEngine
    {
        ILicense CurrentLicense { get; }
        IMultiProcessingParams MultiProcessingParams { get; }
        FRDocument CreateFRDocument();
        DocumentProcessingParams CreateDocumentProcessingParams();
        PrepareImageMode CreatePrepareImageMode();
        IIntsCollection CreateIntsCollection();
        void SetParallelProcessingCallback(IParallelProcessingCallback callback);
        void StopLogging();
    }

    public interface ILicense
    {
        int AvailableExportFormats { get; }
    }

    public interface IMultiProcessingParams
    {
        MultiProcessingModeEnum MultiProcessingMode { get; set; }
        int RecognitionProcessesCount { get; set; }
    }

    public interface IParallelProcessingCallback
    {
        void OnWaitIntervalExceeded(string Warning, ref TimeoutHandlingModeEnum Mode);
    }

    public interface DocumentProcessingParams { }
    public interface PagePreprocessingParams { }
    public interface ObjectsExtractionParams { }
    public interface RecognizerParams { }
    public interface EmptyPageDetectionParams { }

    public interface PrepareImageMode
    {
        bool CorrectSkew { get; set; }
        ThreeStatePropertyValueEnum CompressImage { get; set; }
        bool KeepOriginalCoordinatesInfo { get; set; }
        bool UseFastBinarization { get; set; }
        bool OverwriteResolution { get; set; }
        int XResolutionToOverwrite { get; set; }
        int YResolutionToOverwrite { get; set; }
        bool AutoOverwriteResolution { get; set; }
        bool DiscardColorImage { get; set; }
    }

    public interface IIntsCollection
    {
        void Add(int value);
    }

    public interface IStringsCollection { }

    public delegate void IFRDocumentEvents_OnProgressEventHandler(FRDocument Sender, int Percentage, ref bool Cancel);

    public interface FRDocument
    {
        event IFRDocumentEvents_OnProgressEventHandler OnProgress;
        PageFlushingPolicyEnum PageFlushingPolicy { get; set; }
        IFRPages Pages { get; }
        void AddImageFile(string imageFilePath, PrepareImageMode prepareMode, object pageIndices);
        void Preprocess(PagePreprocessingParams pagePreprocessingParams, object objectsExtractionParams, object recognizerParams, object synthesisParamsForDocument);
        void Process(DocumentProcessingParams processingParams);
        void Export(string fileName, FileExportFormatEnum exportFormat, object exportParams);
        void ExportPages(string fileName, FileExportFormatEnum exportFormat, object exportParams, IIntsCollection pageIndices, out IStringsCollection pages, out IStringsCollection passwords);
        void Close();
    }

    public interface IFRPages
    {
        FRPage this[int index] { get; }
        int Count { get; }
    }

    public interface FRPage
    {
        IImageDocument ImageDocument { get; }
        ILayout Layout { get; }
        bool IsEmpty(ObjectsExtractionParams objectsExtractionParams, RecognizerParams recognizerParams, EmptyPageDetectionParams emptyPageDetectionParams);
        void Flush(bool save);
    }

    public interface IImageDocument
    {
        IImage BlackWhiteImage { get; }
        IImage ColorImage { get; }
    }

    public interface IImage
    {
        void WriteToFile(string fileName, ImageFileFormatEnum format, object imageModification, object imageWritingParams);
    }

    public interface ILayout
    {
        int Width { get; }
        int Height { get; }
        ILayoutBlocks Blocks { get; }
    }

    public interface ILayoutBlocks
    {
        IBlock this[int index] { get; }
        int Count { get; }
    }

    public interface IBlock
    {
        BlockTypeEnum Type { get; }
        ITextBlock GetAsTextBlock();
        ITableBlock GetAsTableBlock();
    }

    public interface ITextBlock
    {
        IText Text { get; }
    }

    public interface IText
    {
        IParagraphs Paragraphs { get; }
    }

    public interface IParagraphs : IEnumerable { }

    public interface IParagraph
    {
        string Text { get; }
        IWords Words { get; }
    }

    public interface IWords
    {
        int Count { get; }
        IWord Item(int index);
    }

    public interface IWord
    {
        string Text { get; }
        IRegion Region { get; }
    }

    public interface IRegion
    {
        IFRRectangle BoundingRectangle { get; }
    }

    public interface IFRRectangle
    {
        int Left { get; }
        int Right { get; }
        int Top { get; }
        int Bottom { get; }
    }

    public interface ITableBlock
    {
        ITableCells Cells { get; }
    }

    public interface ITableCells
    {
        int Count { get; }
        ITableCell Item(int index);
    }

    public interface ITableCell
    {
        IBlock Block { get; }
    }

    /// <summary>The block kinds the OCR module names: those mapped from version 11 (GFRBlock), then those only
    /// GOcrPage names.</summary>
    public enum BlockTypeEnum
    {
        BT_Unknown, BT_Text, BT_Table, BT_Graphic, BT_BarCode, BT_Separator, BT_SeparatorLine, BT_MathText,
        BT_MathGraphic, BT_Message,
        BT_IMAGE, BT_BOOKMARK, BT_LINE, BT_BORDERS
    }

    /// <summary>Flags; the module casts its own numbers.</summary>
    public enum BarcodeTypeEnum { }

    /// <summary>The module casts its own numbers.</summary>
    public enum FileExportFormatEnum { }

    /// <summary>The module casts its own numbers.</summary>
    public enum PageFlushingPolicyEnum { }

    public enum MultiProcessingModeEnum { MPM_Parallel }

    public enum TimeoutHandlingModeEnum { THMStopRecognition }

    public enum ThreeStatePropertyValueEnum { TSPV_Auto }

    public enum ImageFileFormatEnum { ifeTIFFG4, ifeTIFFJPEG }

    public enum NoiseModelEnum { nmAreaFilter }

    public enum DitheringMethodEnum { dmDefaultDithering }
}
