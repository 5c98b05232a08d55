using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Database object, modeling table WFLVSSL.
    /// </summary>
    [GTable("wflvssl", DbRefresh = false, DbFromVersion = "388.01.81.")]
    public class GWflvsslDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// druh zasilky
        /// </summary>
        [GKey, GRequired]
        public GInt16 druh_zas;

        /// <summary>
        /// sablona sluzeb
        /// </summary>
        /// <remarks>
        /// odpovida <see cref="GWflstmsDto.sablona_sluzeb"/>
        /// </remarks>
        [GKey(Order = 1), GRequired, GLength(100)]
        public GString sablona_sluzeb;

        /// <summary>
        /// ziskame z ix sluzby <see cref="GGinssluDto.ixs_slu"/>
        /// </summary>
        [GKey(Order = 2), GRequired, GLength(12)]
        public GString ixs;

        /// <summary>
        /// identifikator sluzby
        /// </summary>
        [GRequired, GLength(3)]
        public GString ix;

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

    /// <summary>
    /// Database object, modeling table WFLVSSL.
    /// </summary>
    public class GWflvsslDtoExt : GWflvsslDto
    {
        /// <summary>
        /// nazev sluzby
        /// </summary>
        public GString nazev;

        /// <summary>
        /// Unlike the inherited aktivita, this field has no GRequired or GLength attribute, so this
        /// class declares no length limit and no required rule for it. GWflvsslDtoExt has no GTable
        /// attribute of its own, unlike GWflvsslDto. Like nazev, it is an extra value carried with
        /// a WFLVSSL row, beside the key fields druh_zas, sablona_sluzeb and ixs.
        /// </summary>
        public GString aktivita_txt;
    }
}
