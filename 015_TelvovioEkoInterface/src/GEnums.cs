namespace Telvovio.Eko.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Uct.Interface;


    /// <summary>
    /// Operace se saldem
    /// </summary>
    public enum InsertUpdate
    {
        /// <summary>
        /// These members have no explicit values, so insert is 0 and update is 1. Reordering them
        /// changes both numbers.
        /// </summary>
        insert,
        update,
    }

    /// <summary>
    /// Režimový přepínač podvojného účtovnictví
    /// </summary>
    public enum Rezim : int
    {
        /// <summary>
        /// Kontrola
        /// </summary>
        Kontrola = 0,

        /// <summary>
        /// Nápověda
        /// </summary>
        Napoveda = 1,

        /// <summary>
        /// Čtení (014 GDatovaVetaFragment's mode before Reset sets one; code chosen here)
        /// </summary>
        Read = 2
    }

    /// <summary>
    /// 40 and 50 are fixed codes, not ordinals. New members need their own explicit values.
    /// </summary>
    public enum TypVetyEnum
    {
        Ucetni = 40,
        Rozpoctova = 50,
        /// <summary>
        /// 014 GTextyZRozvrhu's record type before one is set (code chosen here)
        /// </summary>
        Ctu = 51,
        /// <summary>
        /// 014 GNapovedaDatoveVety's record type before Init sets one (code chosen here)
        /// </summary>
        sqlVedlejsiVeta = 52,
    }

    public enum MaskaElementyEnum
    {
        /// <summary>
        /// This member maps to the Element fragment by name.
        /// </summary>
        [GFragment("Element")]
        Element,
    }

    /// <summary>
    /// Stav Administrace Interního Pohledu na Doklad
    /// </summary>
    public enum StavAdministrace
    {
        /// <summary>
        /// Zapnuto
        /// </summary>
        Zapnuto = 0,
        
        /// <summary>
        /// Vypnuto
        /// </summary>
        Vypnuto = 1,

        /// <summary>
        /// Vypnuto (jen svítí informace o vypnutí)
        /// </summary>
        SlovoVypnuto = 2,

        /// <summary>
        /// The data-sentence procedure's state: checked without error (code chosen here)
        /// </summary>
        Ok = 3,

        /// <summary>
        /// The data-sentence procedure's state: the procedure failed (code chosen here)
        /// </summary>
        Error = 4,
    }

    /// <summary>
    /// typ kumulace ekoprozkumu ke zparacování
    /// </summary>
    public enum RezimKnihy
    {
        /// <summary>
        /// castka
        /// </summary>
        castka = 0,
        /// <summary>
        /// pouze mnozstvi
        /// </summary>
        mnozstvi = 20,
        /// <summary>
        /// castka a mnozstvi
        /// </summary>
        castkaMnozstvi = 10,
    }

    /// <summary>
    /// Typ porovnání formátu dokladů při konverzi ze starého formátu dokladu do JSON
    /// Tím se stanoví zda se jedná o rtf stejně jako u plainTextu nebo zda je doklad uložen jako obráz dokladu (bmp)
    /// </summary>
    public enum TypFormatuDokladu
    {
        /// <summary>
        /// The values are spaced by 10, not numbered in sequence. Keep these exact numbers when
        /// adding formats.
        /// </summary>
        plainText = 0,
        rtf = 10,
        html = 20,
    }

    /// <summary>
    /// Typ do pouze zakladní čísla a limitované znaky nebo rovnou plainText slepený z převedených polí 
    /// </summary>
    public enum TypPopisuDokladu
    {
        zakladni = 0,
        /// <summary>
        /// zakladniLimitovany is 255, not 1. Code comparing against this number depends on the
        /// exact value.
        /// </summary>
        zakladniLimitovany = 255,
    }
}
