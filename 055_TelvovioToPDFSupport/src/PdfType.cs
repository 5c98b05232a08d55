namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// PDF version or PDF/A level of a document (values as 011's GFileFormatCommon.PdfType; PDF/A-4, which that
    /// enum lacks, takes the next number).
    /// </summary>
    public enum PdfType
    {
        PDF_1_0 = 613,
        PDF_1_1 = 614,
        PDF_1_2 = 615,
        PDF_1_3 = 616,
        PDF_1_4 = 617,
        PDF_1_5 = 618,
        PDF_1_6 = 637,
        PDF_1_7 = 1016,
        PDFA_1a = 770,
        PDFA_1b = 1100,
        PDFA_2a = 1263,
        PDFA_2b = 1264,
        PDFA_2u = 1265,
        PDFA_3a = 1266,
        PDFA_3b = 1267,
        PDFA_3u = 1268,
        PDFA_4 = 1269,
        // output kinds 057 GFileConversion/GWflEle name that no member above means; no file gives their codes (chosen: next free)
        PDF_CLASSIC = 1270,
        PDF_DEF_A = 1271,
        PDF_1100 = 1272,
        PdfDefault = 1273
    }

    /// <summary>
    /// A PDF/A validator; the number travels in the DKS parameters (Prm_ValPlugins, PluginVersion).
    /// </summary>
    public enum PdfValidationPlugin : short
    {
        AdobeLiveCycle,
        DynaPdf,
        PdfHeader,
        HeightsPdfValidator,
        DKS,
        LTD,
        CESYP,
        veraPDF,
        OFFICE2PDFHEADER,
        // validators whose results 057 GDetWflspid reads from wflhval.val_plugin; no file gives their numbers (chosen: next free)
        ComPluPDFAS, ComPluPDFAX, ComPluPDFEX, MaxImProCom, MaxImPro,
        // validators and their sub-checks that 057 GWflEle stores (val_plugin / plugin version); no file gives their numbers (chosen: next free)
        SecureBlackbox, PdfValidation, PdfAValidation, PdfA2Validation, PdfA2PreservationValidation, ValtValidation, SecureBlackboxValtOnly,
        PDFTronDotNet, QPDF, UOEG, EXIFTOOL, iText7,
        // the clause checker whose results 057 GWflhval reads; no file gives its number (chosen: next free)
        Kontroler_Klauzul
    }
}
