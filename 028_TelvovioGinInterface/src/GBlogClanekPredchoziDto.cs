using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Previous-version view: ixs_clb is unfragmented, all other members belong to the GINVCLB
    /// fragment.
    /// </summary>
    [GTable("ginvclb")]
    public class GBlogClanekPredchoziDto : IGDto
    {
        #region constants

        private const string FRAGMENT = "GINVCLB";

        #endregion constants

        #region members

        [GKey, GRequired, GIxs(false, 0)]
        public GString ixs_clb; // = "ixs_clb"; fragment: ""; fields:  CodeName = GINSCLB.IXS_CLB, PhysicalName = IXS_CLB, PersistentValue = "{$ixs_clb}"

        /// <summary>
        /// Second key part; together with ixs_clb it identifies one prior version of an article.
        /// </summary>
        [GKey, GRequired, GFragment(FRAGMENT)]
        public GString ixs_clb_novy; // = "ixs_clb_novy"; fragment: "GINVCLB"; fields:  CodeName = GINSCLBVER.IXS_CLB, PhysicalName = IXS_CLB
		[GFragment(FRAGMENT)]
        public GString poznamka; // = "poznamka"; fragment: "GINVCLB"; fields:  CodeName = GINSCLBVER.POZNAMKA, PhysicalName = POZNAMKA
		[GRequired, GFragment(FRAGMENT)]
        public GGincaktEnum aktivita; // = "aktivita"; fragment: "GINVCLB"; fields:  CodeName = GINSCLBVER.AKTIVITA, PhysicalName = AKTIVITA
		[GRequired, GFragment(FRAGMENT)]
        public GDateTime dat_zmena; // = "dat_zmena"; fragment: "GINVCLB"; fields:  CodeName = GINSCLBVER.DAT_ZMENA, PhysicalName = DAT_ZMENA
		/// <summary>
		/// Nested DTO mapped through the same fragment as the flat zmenu_prov field.
		/// </summary>
		[GFragment(FRAGMENT)]
        public GGinszmpDto zmenu_prov_funkce; // = "zmenu_prov_funkce"; fragment: "GINVCLB"; fields:  CodeName = GINSCLBVER.GINZMP, PhysicalName = GINSCLBVER
		[GIxs(false, 0), GRequired, GFragment(FRAGMENT)]
        public GString zmenu_prov; // = "zmenu_prov"; fragment: "GINVCLB"; fields:  CodeName = GINSCLBVER.ZMENU_PROV, PhysicalName = ZMENU_PROV

        #endregion members
    }

    /// <summary>
    /// Read request carrying only the article key; its FRAGMENT constant is not referenced by any
    /// member.
    /// </summary>
    public class GBlogClanekPredchoziReadRequestDto : IGDto
    {
        private const string FRAGMENT = "GINVCLB";

        #region members

        [GKey, GRequired, GIxs(false, 0)] 
        public GString ixs_clb; // fragment: ""; fields:  CodeName = GINSCLBVER.IXS_CLB, PhysicalName = IXS_CLB

        #endregion members
    }
}
