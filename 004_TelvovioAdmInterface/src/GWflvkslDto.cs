using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Database object, modeling table WFLVKSL.
    /// </summary>
    [GTable("wflvksl", DbRefresh = false, DbFromVersion = "388.01.78.")]
    public class GWflvkslDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// kombinace sluzeb
        /// </summary>
        /// <remarks>
        /// odpovida <see cref="GGinssluDto.FromCombinationString"/>
        /// </remarks>
        [GKey, GRequired, GLength(100)]
        public GString komb_sluzeb;

        /// <summary>
        /// ziskame z ix sluzby <see cref="GGinssluDto.ixs_slu"/>
        /// </summary>
        [GKey(Order = 1), GRequired, GLength(12)]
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
    /// Database object, modeling table WFLVKSL.
    /// </summary>
    public class GWflvkslDtoExt : GWflvkslDto
    {
        /// <summary>
        /// nazev sluzby
        /// </summary>
        public GString nazev;

        /// <summary>
        /// Unlike the inherited aktivita, this field has no GRequired or GLength attribute, so this
        /// class declares no length limit and no required rule for it. The derived class has no
        /// GTable attribute of its own, unlike GWflvkslDto. It sits beside nazev as an extra value
        /// carried with the row.
        /// </summary>
        public GString aktivita_txt;
    }
}
