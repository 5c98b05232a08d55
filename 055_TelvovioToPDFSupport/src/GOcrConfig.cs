using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Settings for one OCR conversion run: barcode filtering, ABBYY image preprocessing, output
    /// compression, language and parallelism. Values not listed with an initializer start at the
    /// type default, not at the DefaultValue shown.
    /// </summary>
    public class GOcrConfig
    {
        /// <summary>
        /// Verze FRE pro OCR
        /// </summary>
        public GOcr.FREngineVersion FreVersion { get; set; } = GOcr.FREngineVersion.FRE12;

        /// <summary>
        /// Predefinovaný preset využívaný při zjištování textu v obraze dokumentace
        /// </summary>
        [DefaultValue(PredefinedOcrProfile.Unset)]
        public PredefinedOcrProfile PredefinedProfile { get; set; }

        /// <summary>
        /// Export format for the recognised result; the attribute documents the default but does
        /// not set the initial value.
        /// </summary>
        [DefaultValue(OcrExportType.Telvovio)]
        public OcrExportType ExportType { get; set; }

        /// <summary>
        /// OCR engine to use; the attribute records the intended default only.
        /// </summary>
        [DefaultValue(OcrType.ABBYY)]
        public OcrType Type { get; set; }

        /// <summary>
        /// Seznam prefixů, které se musí nacházet v textu, aby se obraz vyhodnotil jako platný
        /// </summary>   
        /// <example>
        /// Pokud je v seznam přidaný prefix např. S&gt;, tak se za platný barcode
        /// považuje pouze barcode skládající se z v seznamu specifikovaného prefixu S&gt; a textu.
        /// Text, ve zpracovávaném obraze, který neobsahuje prefix, je zahozen.
        /// </example>
        public List<String> BarcodePrefixes { get; set; }

        /// <summary>
        /// Při hledání existence čárového kódu v dokumentu bude brána
        /// pouze první nalezená obrazová stránka
        /// </summary>
        [DefaultValue(false)]
        public Boolean ReadOnlyFirstValidNonConstantBarcode { get; set; }

        /// <summary>
        /// Při hledání převodu čárového kódu do textu bude převáděna pouze první obsažena stránka
        /// </summary>
        [DefaultValue(false)]
        public Boolean ReadOnlyFirstBarcodePage { get; set; }

        /// <summary>
        /// minimální délka barcodu
        /// </summary>
        [DefaultValue(12)]
        public int MinBarcodeLength { get; set; }

        /// <summary>
        /// maximální délka barcodu
        /// </summary>
        [DefaultValue(12)]
        public int MaxBarcodeLength { get; set; }

        /// <summary>
        /// Zda se má předzpracování dokumentu u ABBYY provést s možností nutnosti volání ohóně,
        /// aby obraz vypadal lépe v metadatech
        /// </summary>
        [DefaultValue(true)]
        public Boolean RemoveNoise { get; set; }

        /// <summary>
        /// zda po fázi image cachingu (řadou převodu do různých formátů) se má zkusit narovnat obraz (korekce šikmosti textu v obraze)
        /// </summary>
        [DefaultValue(true)]
        public Boolean CorrectSkew { get; set; }

        /// <summary>
        /// zda po fázi image cachingu (řadou převodu do různých formátů) se má provést ořez obrazu (v okolí textu)
        /// </summary>
        [DefaultValue(true)]
        public Boolean CropImage { get; set; }


        /// <summary>
        /// Zda se má předzpracování dokumentu u ABBYY provést s možností nutnosti volání ohóně,
        /// aby obraz vypadal lépe v metadatech
        /// </summary>
        [DefaultValue(true)]
        public Boolean RemoveGarbage { get; set; }


        /// <summary>
        /// Zda se má předzpracování dokumentu u ABBYY provést s možností nutnosti volání ohóně,
        /// aby obraz vypadal lépe v metadatech
        /// </summary>
        [DefaultValue(true)]
        public Boolean EnhanceLocalContrast { get; set; }

        /// <summary>
        /// Zda se má předzpracování dokumentu u ABBYY provést s možností nutnosti volání ohóně,
        /// aby obraz vypadal lépe v metadatech
        /// </summary>
        [DefaultValue(true)]
        public Boolean EqualizeBrightness { get; set; }

        /// <summary>
        /// Zda se má předzpracování dokumentu u ABBYY provést s možností nutnosti volání ohóně,
        /// aby obraz vypadal lépe v metadatech
        /// </summary>
        [DefaultValue(true)]
        public Boolean SmoothTexture { get; set; }

        /// <summary>
        /// Zda se má předzpracování dokumentu u ABBYY provést s možností nutnosti volání ohóně,
        /// aby obraz vypadal lépe v metadatech
        /// </summary>
        [DefaultValue(true)]
        public Boolean DitherImage { get; set; }


        /// <summary>
        /// Output pages in black and white instead of keeping colour or greyscale.
        /// </summary>
        [DefaultValue(false)]
        public Boolean BlackWhiteOutput { get; set; }


        /// <summary>
        /// Rotate a page when its detected orientation requires it.
        /// </summary>
        [DefaultValue(false)]
        public Boolean RotatePageIfNeeded { get; set; }

        /// <summary>
        /// Leave pages recognised as empty out of the exported document.
        /// </summary>
        [DefaultValue(false)]
        public Boolean ExcludeEmptyPagesFromExport { get; set; }

        /// <summary>
        /// Use the faster binarization mode during preprocessing.
        /// </summary>
        [DefaultValue(false)]
        public Boolean UseFastBinarization { get; set; }

        /// <summary>
        /// Zero means preprocessing keeps the page resolution unchanged; any other value is the
        /// resolution pages are resampled to.
        /// </summary>
        private Int32 m_PictureResolution = 0; //0 = v preprocessingu nedojde k přerozlišení v jinou hodnotu

        [DefaultValue(0)]
        public Int32 NewPictureResolution
        {
            get { return m_PictureResolution; }
            set { m_PictureResolution = value; }
        }


        /// <summary>
        /// Starts at 45 even though the property carries no DefaultValue, so serializers that skip
        /// DefaultValue members still write it.
        /// </summary>
        private Int32 m_OutputJpegQuality = 45;


        /// <summary>
        /// V jazyce possibles values : Oxf! ICR!  AFR! GRK! CHN! JPN! KOR! Arabic! Afrikaans! Albanian! Basque! Bulgarian! Bicolano! BosnianSerbianCroatian! Breton! BritishEnglish! Catalan! Cebuan! Croatian! Czech! Danish! Dutch! English! Esperanto! Estonian! Finnish! French! Frisian! Galician! German! GermanNewSpelling! Hawaiian! Hungarian! Icelandic! Ilocos! Indonesian! Irish! Italian! Kurdish! Latin! Latvian! Lithuanian! Luxembourgish! Malay! Maltese! Maori! NorwegianBokmal! NorwegianNynorsk! Polish! PortugueseBrazilian! Portuguese! Romanian! Scots! Sorbian! SpanishModern! Spanish! Swahili! Swedish! Tagalog! Turkish! Welsh! Belarusian! Russian! Tatar! Ukrainian! Uzbek! Abaza! Adyghe! Altaic! Avar! Awar! AzerbaijaniCyrillic! Azeri! Bashkir! Buriat! Chechen! Chuvash! Crimean! Dargwa! Ingush! Karachay! ...
        /// </summary>
        public string PredefinedLanguage { get; set; } = "Czech";

        /// <summary>
        /// Množství JPEG komprese u výstupního PDF z ORC
        /// </summary>
        public Int32 OutputJpegQuality
        {
            get { return m_OutputJpegQuality; }
            set { m_OutputJpegQuality = value; }
        }

        /// <summary>
        /// Zda se má použít v ABBYY kompress JPEG2000, nebo CCITT G4 pro vystupní PDF v TOPDF
        /// </summary>
        [DefaultValue(false)]
        public Boolean UseMrcCompression { get; set; }


        /// <summary>
        /// Starts at 8; there is no lower or upper bound check, so zero or a negative value passes
        /// through to whatever consumes it.
        /// </summary>
        private Int32 m_MaximumProcessesCount = 8;

        /// <summary>
        /// Množství OCR procesů běžících v ABBYY nad paralelním převodem dokumentu
        /// </summary>
        public Int32 MaximumProcessesCount
        {
            get { return m_MaximumProcessesCount; }
            set { m_MaximumProcessesCount = value; }
        }

        /// <summary>
        /// Defaultní čas obydlí where windows process do not have special priority
        /// </summary>
        [DefaultValue(32)]
        public Int32 ProcessPriority { get; set; }

       
        /// <summary>
        /// Path for the ABBYY log file; left null when no path is configured.
        /// </summary>
        public String LogAbbyyFilePath { get; set; }

        /// <summary>
        /// This is a known issue and there is no fix for it. --> ...
        /// https://support.abbyy.com/hc/en-us/articles/202899175
        /// </summary>
        [DefaultValue(false)]
        public Boolean DetectFontFamily { get; set; }






        /// <summary>
        /// Ověření kontroly na barcode
        /// </summary>
        public delegate Boolean BarcodeValidator(String barcode);

        /// <summary>
        /// Extra check applied to barcode text; null when no validator is assigned, so callers must
        /// allow for a missing delegate.
        /// </summary>
        public BarcodeValidator BarcodeValidatorDel { get; set; }

        /// <summary>
        /// No DefaultValue is declared, so this starts false and barcode reading goes through the
        /// other engine unless it is set.
        /// </summary>
        public Boolean UseZXingForBarcodeRecognition { get; set; }
    }
}
