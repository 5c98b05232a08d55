namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Kódy tabulky wflsdoc, jak je jmenuje GWflspidStaticService.NaplnEleOdeslani.
    /// </summary>
    public static class GWflsdoc
    {
        /// <summary>
        /// Stav doručení zásilky (s_dor, číselník wflcsdo). Priprava a Doruceno jsou kódy téhož významu
        /// v GWflcsdoEnum (pripravovano 0, doruceno 30); ostatní žádný soubor neuvádí: zvoleny další volné
        /// po nejvyšším kódu číselníku (300).
        /// </summary>
        public static class s_dor
        {
            public const int Priprava = 0;
            public const int Doruceno = 30;
            public const int Odeslano = 301;
            public const int CastecneOdeslano = 302;
            public const int VProcesuDorucovani = 303;
            public const int Dorucovani = 304;
            public const int CastecneDoruceno = 305;
            public const int NebylDoruceno = 306;
        }
    }
}
