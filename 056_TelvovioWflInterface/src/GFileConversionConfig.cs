using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [Serializable]
    public class GFileConversionConfig
    {
        #region Atributes
        /// <summary>
        /// Typ Konverze z Konecne Nebo Postupne (je zabalen v interface Gin kvuli zavislosti na Gininterface)
        /// </summary>
        public Telvovio.General.GInt16 TypKonverze
        {
            get { return m_TypKonverze; }
            set { m_TypKonverze = value; }
        }
        private Telvovio.General.GInt16 m_TypKonverze = Telvovio.General.GInt16.Null;

        /// <summary>
        /// Příznak obecný/individuální podpis obecně vychází z insert parametr/inserttype parametr - prizro/insert/binarydocuments
        /// </summary>
        public System.Nullable<bool> ObecnySubjekt
        {
            get { return m_bObecnySubjekt; }
            set { m_bObecnySubjekt = value; }
        }
        private System.Nullable<bool> m_bObecnySubjekt;

        /// <summary>
        /// ID Binárního dokumentu uloženého v EleDocu, nebo ID "spojení" EleDocu kvůli Externím modulům
        /// </summary>
        public Telvovio.General.GString Ixb
        {
            get { return m_sIxb; }
            set { m_sIxb = value; }
        }
        /// <summary>
        /// GString(12) is created as a value here, not as GString.Null.
        /// </summary>
        private Telvovio.General.GString m_sIxb = new GString(12);

        /// <summary>
        /// Id workflow step volaneho. [wflcvdru.ixs_typ]
        /// </summary>
        public Telvovio.General.GString Ix
        {
            get { return m_sIx; }
            set { m_sIx = value; }
        }
        private Telvovio.General.GString m_sIx = new GString(12);

        /// <summary>
        /// Konverzní profil  - DestPronomId
        /// </summary>
        public Telvovio.General.GInt16 DestPronomId
        {
            get { return m_nDestPronomId; }
            set { m_nDestPronomId = value; }
        }
        private Telvovio.General.GInt16 m_nDestPronomId = Telvovio.General.GInt16.Null;

        /// <summary>
        /// Způsob použití konverze
        /// </summary>
        public Telvovio.General.GInt16 TypElp
        {
            get { return m_nTypElp; }
            set { m_nTypElp = value; }
        }
        private Telvovio.General.GInt16 m_nTypElp = Telvovio.General.GInt16.Null;

        /// <summary>
        /// Má se konvertovaný soubor uložit do workflow (pouze konverze na stazeni se neukládá)
        /// </summary>
        public bool SaveConvertedFile
        {
            get { return m_bSaveConvertedFile; }
            set { m_bSaveConvertedFile = value; }
        }
        /// <summary>
        /// The default is true. Turning it off is meant for conversion for download only.
        /// </summary>
        private bool m_bSaveConvertedFile = true;

        public bool KeepConvertedFile
        {
            get { return m_bKeepConvertedFile; }
            set { m_bKeepConvertedFile = value; }
        }
        private bool m_bKeepConvertedFile = false;

        /// <summary>
        /// Binary response supports other extension than .pdf
        /// </summary>
        public string DestExt
        {
            get
            {
                // A leading dot is added when missing: "pdf" becomes ".pdf", ".pdf" stays ".pdf",
                // and null or "" is returned as it is.
                if (m_sDestExt.IsNullOrEmpty() || m_sDestExt.StartsWith("."))
                {
                    return m_sDestExt;
                }
                return "." + m_sDestExt;
            }
            set
            {
                m_sDestExt = value;
            }
        }
        private string m_sDestExt = "";

        /// <summary>
        /// Ajkakoukoli sablona, muze ji nastavit kterykoli modul a zisti si ji pak filtr
        /// </summary>
        public string TemplateName { get; set; }

        public string PopisSuffix { get; set; }
        #endregion

        #region Attributes

        public byte[] File;
        public string FileName;

        #endregion

        #region Konstruktory / Destruktory

        /// <summary>
        /// Inicializuje instanci třídy <see cref="GFileConversionConfig"/> pro zadané IXB.
        /// </summary>
        /// <param name="ixb">ID binárního dokumentu.</param>
        /// <param name="destExt">Cílová přípona.</param>
        public GFileConversionConfig(Telvovio.General.GString ixb, string destExt = ".pdf")
        {
            Ixb = ixb;
            // Goes through the setter, so a destExt without a dot is normalised only when read.
            DestExt = destExt;
        }

        /// <summary>
        /// Inicializuje instanci třídy <see cref="GFileConversionConfig"/>, s prazdnym IXB.
        /// </summary>
        /// <param name="file">Obsah binarniho dokumentu.</param>
        /// <param name="fileName">Nazev souboru.</param>
        /// <param name="destExt">Cílová přípona.</param>
        public GFileConversionConfig(byte[] file, string fileName, string destExt = ".pdf")
        {
            File = file;
            FileName = fileName;
            DestExt = destExt;
        }

        /// <summary>
        /// For serialization and derived classes. Ixb and Ix still get their GString(12) initial
        /// values.
        /// </summary>
        protected GFileConversionConfig()
        {

        }
        #endregion
    }
}
