using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// DTO pro příspěvek do kontextové nápovědy ve formě blogu
	/// </summary>
	public class GContextHelpBlogDto : IGDto
	{
		/// <summary>
		/// No validation or mapping attributes; this DTO is output-only shape.
		/// </summary>
		public GString ixs_clb;
        public GString ixs_blg;
		public GString nazev;
		public GString tagy;
		public GGincclbEnum priority;
		public GDateTime dat_zmena;
		/// <summary>
		/// Typed as GDateTime here, while GBlogClanekDto uses GBoolean for the same name.
		/// </summary>
		public GDateTime potvrzeno_uzivatelem;
		public GGinszmpDto zmenu_prov_funkce;
	}
}
