using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova transferovaci trida pro tabulku GINVINU
    /// </summary>
    [GTable("ginvinu", DbRefresh = false, DbFromVersion = "386.02.46.")]
    public class GGinvinuDto : IGDtoWithCompositeKey
    {
        // Column names, as the detail pieces name the fields.
        public const string s_aktivita = "aktivita";
        public const string s_dat_zmena = "dat_zmena";
        public const string s_ixs_ins = "ixs_ins";
        public const string s_ixs_usr = "ixs_usr";
        public const string s_lic = "lic";
        public const string s_zmenu_prov = "zmenu_prov";
        public const string CONST_IXS_USR = "ixs_usr";
        public const string CONST_IXS_INS = "ixs_ins";
        public const string CONST_AKTIVITA = "aktivita";
        public const string CONST_DAT_ZMENA = "dat_zmena";
        public const string CONST_ZMENU_PROV = "zmenu_prov";
        public const string CONST_LIC = "lic";
        public const string CONST_IXS_LPC = "ixs_lpc";

        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_usr;

        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixs_ins;

        /// <summary>
        /// priznak aktivity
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
        /// POZOR NEPOUZIVA SE, VZDY MA DEFAULT 0; nutno opravit na SQL klientech
        /// </summary>
        [GKey(Order = 2)]
        [GRequired]
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// identifikator LPC clienta pro kontrolu kliknuti do FUN v konkretni instalaci
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
    }
}
