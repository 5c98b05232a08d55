// Stand-in for the COM interop of the ABBYY FineReader Engine 11 (Telvovio.Interop.Abbyy11), an outside OCR engine that
// no registry serves: only the types and members that 055's OCR module (GFR*, GOcr*) calls. The engine is not here:
// OutprocLoader, the only way to an IEngine, fails as the COM class does when the engine is not installed, so no
// document, page or text object is ever made and nothing is recognised. Several members are untyped (object), as the
// module casts them.
using System.Collections;
using System.Runtime.InteropServices;

namespace Telvovio.Interop.Abbyy11
{
    public interface IEngineLoader
    {
        object GetEngineObject(string customerProjectId);
    }

    public interface IHostProcessControl
    {
        void SetClientProcessId(int processId);
        int ProcessId { get; }
    }

    /// <summary>The engine's out-of-process loader: its COM class is not registered on this machine.</summary>
    public class OutprocLoader : IEngineLoader, IHostProcessControl
    {
        /// <summary>REGDB_E_CLASSNOTREG, what creating an unregistered COM class gives.</summary>
        public const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public OutprocLoader()
        {
            throw NotInstalled();
        }

        internal static COMException NotInstalled()
        {
            return new COMException("Class not registered: the ABBYY FineReader Engine 11 is not installed", REGDB_E_CLASSNOTREG);
        }

        /// <summary>
        /// No instance is ever made, so these members never run; the engine's own loader returns
        /// its IEngine object from GetEngineObject.
        /// </summary>
        public object GetEngineObject(string customerProjectId) { throw NotInstalled(); }
        public void SetClientProcessId(int processId) { throw NotInstalled(); }
        public int ProcessId { get { throw NotInstalled(); } }
    }

    public interface IEngine
    {
        ILicense CurrentLicense { get; }
        IMultiProcessingParams MultiProcessingParams { get; }
        FRDocument CreateFRDocument();
        DocumentProcessingParams CreateDocumentProcessingParams();
        PrepareImageMode CreatePrepareImageMode();
        IntsCollection CreateIntsCollection();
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

    public interface PrepareImageMode
    {
        bool CorrectSkew { get; set; }
        ImageCompressionEnum ImageCompression { get; set; }
        bool KeepOriginalCoordinatesInfo { get; set; }
        bool UseFastBinarization { get; set; }
        bool OverwriteResolution { get; set; }
        int XResolutionToOverwrite { get; set; }
        int YResolutionToOverwrite { get; set; }
        bool AutoOverwriteResolution { get; set; }
        bool DiscardColorImage { get; set; }
    }

    public interface IntsCollection
    {
        void Add(int value);
    }

    public interface StringsCollection { }

    public delegate void IFRDocumentEvents_OnProgressEventHandler(FRDocument Sender, int Percentage, ref bool Cancel);

    public interface FRDocument
    {
        event IFRDocumentEvents_OnProgressEventHandler OnProgress;
        PageFlushingPolicyEnum PageFlushingPolicy { get; set; }
        FRPages Pages { get; }
        void AddImageFile(string imageFilePath, PrepareImageMode prepareMode, object pageIndices);
        void Preprocess(PagePreprocessingParams pagePreprocessingParams, object objectsExtractionParams, object recognizerParams, object synthesisParamsForDocument);
        void Process(DocumentProcessingParams processingParams);
        void Export(string fileName, FileExportFormatEnum exportFormat, object exportParams);
        void ExportPages(string fileName, FileExportFormatEnum exportFormat, object exportParams, IntsCollection pageIndices, out StringsCollection pages, out StringsCollection passwords);
        void Close();
    }

    public interface FRPages
    {
        FRPage this[int index] { get; }
        int Count { get; }
    }

    public interface FRPage
    {
        ImageDocument ImageDocument { get; }
        Layout Layout { get; }
        bool IsEmpty(ObjectsExtractionParams objectsExtractionParams, RecognizerParams recognizerParams, bool ignoreText);
        void Flush(bool save);
    }

    public interface ImageDocument
    {
        Image BlackWhiteImage { get; }
        Image ColorImage { get; }
    }

    public interface Image
    {
        void WriteToFile(string fileName, ImageFileFormatEnum format, object imageModification, object imageWritingParams);
    }

    public interface Layout
    {
        int Width { get; }
        int Height { get; }
        LayoutBlocks Blocks { get; }
    }

    public interface LayoutBlocks
    {
        IBlock this[int index] { get; }
        int Count { get; }
    }

    public interface IBlock
    {
        BlockTypeEnum Type { get; }
        object GetAsTextBlock();
        object GetAsTableBlock();
    }

    public interface ITextBlock
    {
        object Text { get; }
    }

    public interface IText
    {
        object Paragraphs { get; }
    }

    public interface IParagraphs : IEnumerable { }

    public interface IParagraph
    {
        string Text { get; }
        Words Words { get; }
    }

    public interface Words
    {
        int Count { get; }
        object Item(int index);
    }

    public interface IWord
    {
        string Text { get; }
        object Region { get; }
    }

    public interface IRegion
    {
        object BoundingRectangle { get; }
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
        TableCells Cells { get; }
    }

    public interface ITableCells
    {
        int Count { get; }
        TableCell Item(int index);
    }

    public interface TableCells : ITableCells { }

    public interface ITableCell
    {
        IBlock Block { get; }
    }

    public interface TableCell : ITableCell { }

    public enum BlockTypeEnum
    {
        BT_Unknown, BT_Text, BT_Table, BT_Graphic, BT_BarCode, BT_Separator, BT_SeparatorLine, BT_MathText,
        BT_MathGraphic, BT_Message
    }

    /// <summary>The module casts its own numbers.</summary>
    public enum FileExportFormatEnum { }

    /// <summary>The module casts its own numbers.</summary>
    public enum PageFlushingPolicyEnum { }

    /// <summary>
    /// The engine's own enum also has MPM_Auto and MPM_Sequential; this stub keeps only the one
    /// member the module uses.
    /// </summary>
    public enum MultiProcessingModeEnum { MPM_Parallel }

    public enum TimeoutHandlingModeEnum { THMStopRecognition }

    public enum ImageCompressionEnum { ICE_Auto }

    public enum ImageFileFormatEnum { ifeTIFFG4, ifeTIFFJPEG }

    public enum NoiseModelEnum { nmAreaFilter }

    public enum DitheringMethodEnum { dmDefaultDithering }
}
