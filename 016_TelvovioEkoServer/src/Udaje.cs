namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Column names of the schedule's tables (uctdroz, uctvroz, uctsroz) as GRozvrh names them: each constant is its
    /// column.
    /// </summary>
    public static class Udaje
    {
        public const string ixs_roz = "ixs_roz";
        public const string nazev = "nazev";
        public const string uroven_kon = "uroven_kon";
        public const string aktivita_uct = "aktivita_uct";
        public const string aktivita_roz = "aktivita_roz";
        public const string dat_zmena = "dat_zmena";
        public const string zmenu_prov = "zmenu_prov";
    }

    /// <summary>
    /// Column names of a schedule row and of an import batch (ixs_indir, soubor …) as GRozvrh names them: each constant
    /// is its column.
    /// </summary>
    public static class Udaj
    {
        public const string ixs_roz = "ixs_roz";
        public const string nazev = "nazev";
        public const string popis = "popis";
        public const string uroven_kon = "uroven_kon";
        public const string xuete = "xuete";
        public const string zd = "zd";
        public const string bupsrr = "bupsrr";
        public const string priz_nekumul = "priz_nekumul";
        public const string aktivita_uct = "aktivita_uct";
        public const string aktivita_roz = "aktivita_roz";
        public const string dat_zmena = "dat_zmena";
        public const string zmenu_prov = "zmenu_prov";
        public const string ixs_indir = "ixs_indir";
        public const string soubor = "soubor";
        public const string soubor_o = "soubor_o";
        public const string soubor_n = "soubor_n";
    }
}
