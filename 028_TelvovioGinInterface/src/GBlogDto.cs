using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Scalar columns belong to the Basic fragment; Editori and KonfiguracniSkupiny load only with
	/// their own fragments.
	/// </summary>
	[GTable("ginsblg", DbRefresh = false)]
    public class GBlogDto : IGDto
    {
        #region members

        [GKey, GRequired, GLength(12), GFragment(GDefaultFragment.Basic)] public GString ixs_blg;
        [GRequired, GLength(100), GFragment(GDefaultFragment.Basic)] public GString nazev;
        [GRequired, GFragment(GDefaultFragment.Basic)] public GInt16 typ_blg;
        [GLength(254), GFragment(GDefaultFragment.Basic)] public GString poznamka;
        [GFragment(GDefaultFragment.Basic)] public GInt16 aktivita;
        [GFragment(GDefaultFragment.Basic)] public GDateTime dat_zmena;
        [GLength(12), GFragment(GDefaultFragment.Basic)] public GString zmenu_prov;
        [GFragment(GDefaultFragment.Basic)] public GInt16 priz_blg_all;
        [GFragment(GDefaultFragment.Basic)] public GString stav_txt;
        /// <summary>
        /// Collections without a fragment attribute are not tied to Basic.
        /// </summary>
        public GBlogClanekDto[] Clanky;
        [GFragment("Editori")] public GBlogEditoriDto[] Editori; // = "Editori"; fragment: "Editori"; fields:  PhysicalName = GINTBLE
        [GFragment("KonfiguracniSkupiny")] public GBlogKonfigSkupinyDto[] KonfiguracniSkupiny; // = "KonfiguracniSkupiny"; fragment: "KonfiguracniSkupiny"; fields:  PhysicalName = GINTBLT
        public GBlogIcoDto[] Icos; // = "Icos"; fragment: ""; fields:  PhysicalName = GINTBLI
        public GBlogStrediskoDto[] Strediska; // = "Strediska"; fragment: ""; fields:  PhysicalName = GINTBLK
        [GFragment(GDefaultFragment.Permissions)]
        public GBlogPermissions Permissions;

        #endregion members
    }

    public class GBlogPermissions : GPermissionSet
    {
        #region members

        public GPermission LzeEditovat;
        public GPermission LzeZverejnit;
        public GPermission LzeZrusitZverejneni;
        public GPermission LzeSmazat;

        #endregion members
    }

    /// <summary>
    /// Service-level permission, separate from the per-blog set above.
    /// </summary>
    public class GBlogServicePermissions : GPermissionSet
    {
        #region members

        public GPermission LzeNovy;

        #endregion members
    }

    /// <summary>
    /// Link lists are plain key arrays here, while GBlogDto returns full child DTOs.
    /// </summary>
    public class GBlogUpsertDto : IGDto
    {
        #region members

        /// <summary>
        /// Key required only in the "Update" group, so creating a blog may omit it.
        /// </summary>
        [GKey, GRequired(Group = "Update"), GLength(12)] public GString ixs_blg; // = "ixs_blg"; fragment: ""; fields:  PhysicalName = IXS_BLG
        [GRequired, GLength(100)] public GString nazev; // = "nazev"; fragment: ""; fields:  PhysicalName = NAZEV
        [GLength(254)] public GString poznamka; // = "poznamka"; fragment: ""; fields:  PhysicalName = POZNAMKA
        /// <summary>
        /// Only 0 or 1 passes validation; anything else is rejected.
        /// </summary>
        [GRequired, GRange(0, 1)] public GInt16 priz_blg_all; // = "priz_blg_all"; fragment: ""; fields:  PhysicalName = PRIZ_BLG_ALL
        public GString[] Icos; // = "Icos"; fragment: ""; fields:  PhysicalName = GINTBLI
        public GString[] Strediska; // = "Strediska"; fragment: ""; fields:  PhysicalName = GINTBLK
        public GString[] Editori; // = "Editori"; fragment: ""; fields:  PhysicalName = GINTBLE
        public GString[] KonfiguracniSkupiny; // = "KonfiguracniSkupiny"; fragment: ""; fields:  PhysicalName = GINTBLT

        #endregion members
	}

    public class GBlogReadRequestDto : IGDto
    {
        #region members

        [GKey, GRequired, GIxs(false, 0)] public GString ixs_blg; // = "ixs_blg"; fragment: ""; fields:  PhysicalName = IXS_BLG

        #endregion members
    }

    public class GBlogActionRequestDto : IGDto
    {
        #region members

        [GKey, GRequired, GIxs(false, 0)] public GString ixs_blg;

        #endregion members
    }

    public class GBlogIcoDto : IGDto
    {
        #region members

        public GString ico;
        public GString nazev; // = "nazev"; fragment: ""; fields:  PhysicalName = NAZEV

        #endregion members
    }
    public class GBlogStrediskoDto : IGDto
    {
        #region members

        public GString ixs_tre;
        public GString nazev; // = "nazev"; fragment: ""; fields:  PhysicalName = NAZEV

        #endregion members
    }
}
