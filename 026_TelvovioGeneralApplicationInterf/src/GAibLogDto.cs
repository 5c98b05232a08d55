namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// AIB log dto
    /// </summary>
    [GTable("ginlaib",
            DbFromVersion = "524.03.19.",
            DbRefresh = false)]
    public class GAibLogDto : IGDto
    {
        /// <summary>
        /// Serial
        /// </summary>
        [GKey]
        [GRequired]
        public GInt32 ser_cislo;

        /// <summary>
        /// Modul aib
        /// </summary>
        [GRequired]
        [GLength(15)]
        public GString modul_aib;

        /// <summary>
        /// Request_Id
        /// </summary>
        [GRequired]
        [GLength(36)]
        public GString request_id;

        /// <summary>
        /// Datum a čas startu
        /// </summary>
        [GRequired]
        public GDateTime dat_start;

        /// <summary>
        /// Číslo přístupu
        /// </summary>
        [GRequired]
        public GInt32 log_por_cislo;

        /// <summary>
        /// Výsledek AIB metody
        /// </summary>
        [GRequired]
        public GAibLogVysledekEnum vysledek;

        /// <summary>
        /// Čas zachycení události
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// Zpracoval uživatel
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Výsledek zpracování
        /// </summary>
        [GRequired]
        public GInt16 vysledek_ext;

        /// <summary>
        /// Detí chybového hlášení, pokud se sněže jedná o chybu
        /// </summary>
        [GLength(254)]
        public GString chyba_txt_ext;

        /// <summary>
        /// Url
        /// </summary>
        [GLength(1000)]
        public GString url;

        /// <summary>
        /// Volaná metoda
        /// </summary>
        public GString metoda_aib;

        /// <summary>
        /// Revize parametru metody aib (zde Pol)
        /// </summary>
        public GString revize_aib;

        /// <summary>
        /// Hash of Web.config for validate. Only in AIB users
        /// </summary>
        public GString web_config_hash;
    }
}
