using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	///  GINHADM - Zaznam v hash tabulce modulu administrace 
	/// </summary>
	[GTable("ginhadm", DbRefresh = false, DbFromVersion = "525.02.51.")]
	public class GGinhadmDto : General.IGDto
	{
		#region Zakladat vlastnosti
		/// <summary>
		///  por_cislo
		/// </summary>
		[GKey, GRequired]
		public GInt32 por_cislo;
		/// <summary>
		///  sxs
		/// </summary>
		[GRequired, GLength(200)]
		public GString sxs;
		/// <summary>
		///  typ_obj
		/// </summary>
		[GRequired]
		public GInt16 typ_obj;
		/// <summary>
		///  typ_ag
		/// </summary>
		[GRequired]
		public GInt16 typ_ag;
		/// <summary>
		///  dat_view
		/// </summary>
		[GRequired]
		public GDateTime dat_view;
		/// <summary>
		///  ixs_lpc
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixs_lpc;
		/// <summary>
		///  název objektu
		/// </summary>
		[GLength(254)]
		public GString nazev;
		/// <summary>
		///  ico
		/// </summary>
		[GRequired, GLength(10)]
		public GString ico;
		#endregion
	}
	/// <summary>
	///  GINHADM - Rozsireny zaznam hash tabulky modulu administrace
	/// </summary>
	public class GGinhadmExtDto : GGinhadmDto
	{
		#region Extended vlastnosti
		/// <summary>
		///  Název právní formy
		/// </summary>
		public GString nazev_rf;
		/// <summary>
		///  Faze v rámci spuštění AM
		/// </summary>
		public GString faze;
		#endregion
	}
}
