namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Error and message codes of GZasilkyLists (its generated code names them; the numbers are chosen in a
    /// free block: errors 239019xx, texts 239219xx; MSG_ServerMethod is the server-method message the other
    /// generated Wfl servers give, 23920005).
    /// </summary>
    internal static class ResEnum
    {
        public const int MSG_ServerMethod = 23920005;

        public const int ERR_SeznamZasilek = 23901901;
        public const int ERR_SeznamVnorenechZasilek = 23901902;
        public const int ERR_PocetZasilek = 23901903;
        public const int ERR_PrevzitZasilky = 23901904;
        public const int ERR_SeznamDavekPosty = 23901905;
        public const int ERR_ObsahDavkyPosty = 23901906;
        public const int ERR_UlozDavkuPosty = 23901907;
        public const int ERR_UlozObsahDavkyPosty = 23901908;
        public const int ERR_UpdateStavKontrolyObsahuDavkyPosty = 23901909;
        public const int ERR_UpdateStavuZpracovaniDavkyPosty = 23901910;

        public const int FILTER_OBEC_ESU = 23921901;
        public const int FILTER_STAT_ESU = 23921902;
        public const int MSG_ARG_NULL_START_SXS = 23921903;
        public const int MSG_ARG_NULL_TAB_WFLSPDA = 23921904;
        public const int MSG_ARG_NULL_NAZEV_SOUBORU = 23921905;
        public const int MSG_ARG_POR_CISLO_SOUBORU = 23921906;
        public const int MSG_ARG_ZKRATKA_SU = 23921907;
        public const int MSG_ARG_NULL_TAB_WFLVPDA_ITEMS = 23921908;
        public const int MSG_ARG_NULL_TAB_SSL = 23921909;
    }
}
