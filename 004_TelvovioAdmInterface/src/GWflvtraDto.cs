using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Database object, modeling table WFLVTRA.
    /// </summary>
    [GTable("wflvtra", DbRefresh = false, DbFromVersion = "390.03.33.")]
    public class GWflvtraDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// ix_tra
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_tra;

        /// <summary>
        /// ix_typ_tra
        /// </summary>
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixs_typ;

        /// <summary>
        /// poznamka
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// aktivita vazby
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// datum posledniho prihlaseni uzivatele do Ginisu a zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// uzivatel, ktery zmenu provedl
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
    }
}
