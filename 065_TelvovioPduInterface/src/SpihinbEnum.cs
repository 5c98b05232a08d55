namespace Telvovio.Pdu.Interface
{
    /// <summary>
    /// tabulka historie balicku v karantene (vas.spihinb): jmeno, alias a sloupce
    /// </summary>
    public static class SpihinbEnum
    {
        public const string TABLENAME = "spihinb";
        // The filters of HistorieBalicku are prefixed by TABLENAME, so the alias in FROM must be the same.
        public const string ALIAS = "spihinb";

        public const string ixb_sip = "ixb_sip";
        public const string por_cislo = "por_cislo";
        public const string text_hist = "text_hist";
        public const string typ_operace = "typ_operace";
        public const string vysl_operace = "vysl_operace";
        public const string poznamka = "poznamka";
        public const string dat_zmena = "dat_zmena";
        public const string zmenu_prov = "zmenu_prov";
    }

    /// <summary>
    /// tabulka zmenovych pracovniku (vas.ginszmp): jmeno, alias a sloupce, ktere cte historie balicku
    /// </summary>
    public static class GinszmpEnum
    {
        public const string TABLENAME = "ginszmp";
        public const string ALIAS = "ginszmp";

        public const string ixs_zmp = "ixs_zmp";
        public const string nazev_rf = "nazev_rf";
    }

    /// <summary>
    /// typ operace v historii balicku (sloupec typ_operace)
    /// </summary>
    public enum SpictopEnum
    {
        neurceno = 0,
        PrijemDoKaranteny = 1,
        KontrolaAntivir = 2,
        KontrolaFormatuSouboru = 3,
        KontrolaStruktury = 4,
        KontrolaMetadat = 5,
        KontrolaPodpisu = 6,
        KontrolaRazitek = 7,
        KontrolaPuvodce = 8,
        EditaceMetadat = 9,
        Zpracovani = 10,
        Odmitnuti = 11,
        UzivatelskyZaznam = 12
    }

    /// <summary>
    /// vysledek operace v historii balicku (sloupec vysl_operace)
    /// </summary>
    public enum SpicvopEnum
    {
        neurceno = 0,
        Ok = 10,
        // GSpihinb.GetDetailedError reads the last failed operation as vysl_operace = 20.
        Chyba = 20,
    }

    /// <summary>
    /// zaklad cisel vyjimek modulu karanteny SIP (2950073, 2950074 ... = BaseID + poradi)
    /// </summary>
    public static class GEX_PDU_SPI
    {
        public const int BaseID = 2950000;
    }
}
