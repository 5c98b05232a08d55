using System;

namespace Telvovio.ToPDF.Support
{
    public enum OcrType
    {
        ABBYY,
        Tesseract,
        None
    }

    /// <summary>
    /// Extension spellings such as JPG, JPE and JPEG are separate members; inserting one mid-list
    /// shifts the numeric values of all members after it.
    /// </summary>
    public enum FineReaderInputFormats
    {
        BMP,
        DCX,
        DJVU,
        GIF,
        JBIG2,
        JB2,
        JPG,
        JPE,
        JPEG,
        JP2,
        PCX,
        PNG,
        PDF,
        TIF,
        TIFF,
        WDP
    }

    public enum OfficeProduct
    {
        Word,
        Excel,
        Outlook
    }
    #region structures

    /// <summary>
    /// Field order and types follow the Win32 PROCESS_INFORMATION structure filled by
    /// CreateProcess; reordering or resizing fields breaks marshalling.
    /// </summary>
    public struct PROCESS_INFORMATION
    {
        public IntPtr hProcess;
        public IntPtr hThread;
        public uint dwProcessId;
        public uint dwThreadId;
    }

    #endregion Structures

    #region structures

    public enum HtmlTagType
    {
        HTML,
        BODY,
        HEAD
    }

    #endregion Structures

    #region GDataSearchTemplates.cs

    public enum OcrExportType
    {
        /// <summary>
        /// GordiÄX OCR
        /// </summary>
        Telvovio,
        ABBYY
    }

    public interface IGDataSearchTemplate
    {
        #region interface properties

        string TemplateName { get; set; }

        /// <summary>
        /// typicky tecka, ale jinak by to fungovalo i s ciframi
        /// </summary>
        string EndSeparator { get; set; }

        int MaxWordLength { get; set; }
        int MinWordLength { get; set; }
        string RegExp { get; set; }
        string[] ExcludeWords { get; set; }
        bool? HasToBeOnFirstPage { get; set; }
        bool? IsTheFirstLineOnPage { get; set; }

        /// <summary>
        /// Callers can only read Results; entries are added through AddResult.
        /// </summary>
        string[] Results { get; }

        #endregion interface properties

        #region interface methods

        void AddResult(string result);

        #endregion interface methods
    }

    #endregion GDataSearchTemplates.cs

    /// <summary>
    /// externi prevodniky dokumentu (mimo knihovnu Telvovio.To.PdfConvertor.dll) implementuji tento interface
    /// </summary>
    public interface IGExternalConverter
    {
        bool Initialise(out string ErrText, Telvovio.DocConv.Common.GDocConvLog debug);

        bool IsSupportedType(string extens);

        /// <summary>
        /// zpracuje data v source data a vytvori PDF data v destdata
        /// </summary>
        void ToPdf(byte[] sourcedata, string sourcefilename, out byte[] destdata);

        /// <summary>
        /// destinfile is passed by ref, so the converter may hand back a different destination path
        /// than the one it was given.
        /// </summary>
        bool ToPdf(string sourcefile, ref string destinfile, out string errortext);

        /// <summary>
        /// zpracuje data v source file a vytvori soubor destinfile
        /// </summary>
        void ToPdf(string sourcefile, string destinfile);

        /// <summary>
        /// zahodi nepouzite procesy (Word, Excel,..)
        /// </summary>
        void Done(bool killProcesses = true);

        int Timeout { get; set; }

        /// <summary>
        /// obecna metoda pro nastavovani parametru u daneho typu konvertoru
        /// </summary>        
        void SetParam(int type, string value);
    }
}
