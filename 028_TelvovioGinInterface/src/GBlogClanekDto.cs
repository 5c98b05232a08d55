using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Article DTO: the *_txt fields are display texts alongside the coded values and carry no
	/// validation attributes.
	/// </summary>
	[GTable("ginsclb")]
    public class GBlogClanekDto : IGDto
    {
        #region members

        [GKey, GIxs(false, 0)]
        public GString ixs_clb; // = "ixs_clb"; fragment: ""; fields:  PhysicalName=IXS_CLB
        [GIxs(false, 0)]
        public GString ixs_blg; // = "ixs_blg"; fragment: ""; fields:  PhysicalName=IXS_BLG
        [GLength(100)]
        public GString nazev; // = "nazev"; fragment: ""; fields:  PhysicalName=NAZEV
        public GBlob obsah; // = "obsah"; fragment: ""; fields:  PhysicalName=OBSAH
        [GLength(254)]
        public GString tagy;
        public GDateTime dat_od; // = "dat_od"; fragment: ""; fields:  PhysicalName=DAT_OD
        public GDateTime dat_do; // = "dat_do"; fragment: ""; fields:  PhysicalName=DAT_DO
        public GGincclbEnum priorita_clb; // = "priorita_clb"; fragment: ""; fields:  PhysicalName=PRIORITA_CLB
        [GLength(254)]
        public GString poznamka; // = "poznamka"; fragment: ""; fields:  PhysicalName=POZNAMKA
        public GInt16 aktivita; // = "aktivita"; fragment: ""; fields:  PhysicalName=AKTIVITA
        public GDateTime dat_zmena; // = "dat_zmena"; fragment: ""; fields:  PhysicalName=DAT_ZMENA
        public GString zmenu_prov; // = "zmenu_prov"; fragment: ""; fields:  PhysicalName=ZMENU_PROV
        public GString stav_txt; // = "stav_txt"; fragment: ""; fields:  PhysicalName=STAV_TXT
        public GString priorita_clb_txt; // = "priorita_clb_txt"; fragment: ""; fields:  PhysicalName=PRIORITA_CLB_TXT
        public GString blog_txt; // = "blog_txt"; fragment: ""; fields:  PhysicalName=BLOG_TXT
        public GString zmenu_prov_txt; // = "zmenu_prov_txt"; fragment: ""; fields:  PhysicalName=ZMENU_PROV_TXT
        /// <summary>
        /// These three per-user flags load only with the "Udalosti" fragment and are unset
        /// otherwise.
        /// </summary>
        [GFragment("Udalosti")]
		public GBoolean zobrazeno_uzivatelem;
        [GFragment("Udalosti")]
		public GBoolean potvrzeno_uzivatelem;
        [GFragment("Udalosti")]
		public GInt16 hodnoceni_uzivatelem;

        /// <summary>
        /// No fragment attribute, unlike the per-user flags above.
        /// </summary>
        public GBlogClanekUdalostiDto[] Udalosti;
        /// <summary>
        /// Permissions load only with the default Permissions fragment.
        /// </summary>
        [GFragment(GDefaultFragment.Permissions)]
        public GBlogClanekPermissions Permissions;

        #endregion members
    }

    public class GBlogClanekReadRequestDto : IGDto
    {
        #region members

        [GKey, GRequired, GIxs(false, 0)] public GString ixs_clb; // = "ixs_clb"; fragment: ""; fields:  PhysicalName=IXS_CLB
        public GBoolean withRecord;

        #endregion members
    }

    public class GBlogClanekActionRequestDto : IGDto
    {
        #region members

        [GKey, GRequired, GIxs(false, 0)] public GString ixs_clb; 

        #endregion members
    }

    /// <summary>
    /// Bulk action request; the array itself is required, while element content is not checked
    /// here.
    /// </summary>
    public class GBlogClanekHromActionRequestDto : IGDto
    {
        #region members

        [GRequired] public GString[] ixs_clbs; 
        

        #endregion members
    }

    /// <summary>
    /// Key is required only in the "Update" validation group, so inserts may omit ixs_clb.
    /// </summary>
    public class GBlogClanekUpsertDto : IGDto
    {
        #region members

        /// <summary>
        /// Length 12 matches the key width used by the history and event tables.
        /// </summary>
        [GKey, GRequired(Group = "Update"), GLength(12)]
        public GString ixs_clb; // = "ixs_clb"; fragment: ""; fields:  PhysicalName=IXS_CLB
        [GRequired, GLength(12)]
        public GString ixs_blg; // = "ixs_blg"; fragment: ""; fields:  PhysicalName=IXS_BLG
        [GRequired, GLength(100)]
        public GString nazev; // = "nazev"; fragment: ""; fields:  PhysicalName=NAZEV
        [GLength(254)]
        public GString tagy;
        [GRequired]
        public GDateTime dat_od; // = "dat_od"; fragment: ""; fields:  PhysicalName=DAT_OD
        [GRequired]
        public GDateTime dat_do; // = "dat_do"; fragment: ""; fields:  PhysicalName=DAT_DO
        [GRequired]
        public GGincclbEnum priorita_clb; // = "priorita_clb"; fragment: ""; fields:  PhysicalName=PRIORITA_CLB
        [GLength(254)]
        public GString poznamka; // = "poznamka"; fragment: ""; fields:  PhysicalName=POZNAMKA
        /// <summary>
        /// Content has no validation attribute and may be left unset on upsert.
        /// </summary>
        public GBlob obsah; // = "obsah"; fragment: ""; fields:  PhysicalName=OBSAH

        #endregion members
    }

    public class GBlogClanekPermissions : GPermissionSet
    {
        #region members

        public GPermission LzeEditovat;
        public GPermission LzeZverejnit;
        public GPermission LzeZrusitZverejneni;
        public GPermission LzeSmazat;

        #endregion members
    }
}
