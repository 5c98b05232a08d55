using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Database object, modeling table WFLVDZS
    /// </summary>
    [GTable("wflvdzs", DbRefresh = false, DbFromVersion = "388.01.71.")]
    public class GWflvdzsDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// druh zaslane zasilky
        /// </summary>
        /// <remarks>
        /// Ciselnik <see cref="Telvovio.General.Constants.WflvdzsConstants.Cis.DRUH_ZAS"/>
        /// </remarks>
        [GKey, GRequired]
        public GInt16 druh_zas;

        /// <summary>
        /// post sluzba
        /// </summary>
        /// <remarks>
        /// Odpovida <see cref="GWflspmDto.f30_spm"/> z tabulky <see cref="GWflspmDto.TableNameInDb"/>
        /// </remarks>
        [GKey(Order = 1), GRequired]
        public GInt16 post_sluzba;

        /// <summary>
        /// aktivita vazby na druh zasilky
        /// </summary>
        /// <remarks>
        /// Ciselnik <see cref="Constants.WflvdzsConstants.Cis.MODIFIED_CLJDRUHZASDFLT_ACTIVITY"/>
        /// </remarks>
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
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
