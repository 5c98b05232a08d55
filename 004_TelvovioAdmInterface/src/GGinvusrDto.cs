using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova transferovaci trida pro tabulku GINVUSR
    /// </summary>
    [GTable("ginvusr", DbRefresh = false, DbFromVersion = "386.02.32.")]
    public class GGinvusrDto : IGDtoWithCompositeKey
    {
        // Column names, as the detail pieces name the fields.
        public const string s_aktivita = "aktivita";
        public const string s_dat_zmena = "dat_zmena";
        public const string s_ico = "ico";
        public const string s_ixs_fun = "ixs_fun";
        public const string s_ixs_usr = "ixs_usr";
        public const string s_zmenu_prov = "zmenu_prov";
        /// <summary>
        /// FunctionName
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_fun;

        /// <summary>
        /// licenceName
        /// </summary>
        [GKey(Order=1)]
        [GRequired]
        [GLength(12)]
        public GString ixs_usr;

        /// <summary>
        /// priznak aktivity vazby
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// datum prepocitani prav
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// login uzivatele, ktery provedl prepocitani
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// identifikator LPC clienta pro kontrolu kliknuti do FUN v konkretni instalaci
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
    }
}
