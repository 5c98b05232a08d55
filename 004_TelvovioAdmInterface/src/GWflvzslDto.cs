using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Database object, modeling table WFLVZSL
    /// </summary>
    [GTable("wflvzsl", DbRefresh = false, DbFromVersion = "388.01.71.")]
    public class GWflvzslDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// odpovida <see cref="GWflstwkDto.doruc_zpusob"/>
        /// </summary>
        [GKey, GRequired]
        public GInt16 zpusob_dor;

        /// <summary>
        /// ziskame z ix vybrane posty post_4
        /// </summary>
        [GKey(Order = 1), GRequired]
        public GInt16 post_sluzba;

        /// <summary>
        /// aktivita sluzby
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
