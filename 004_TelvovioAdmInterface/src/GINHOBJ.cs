using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	///  GINHOBJ - Zaznam v hash tabulce modulu administrace 
	/// </summary>
	[GTable("ginhobj", DbRefresh = false, DbFromVersion = "384.05.38.")]
	public class GGinhobjDto : General.IGDto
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
		///  aktivita
		/// </summary>
		[GRequired]
		public GInt16 aktivita;
		/// <summary>
		///  dat_zmena
		/// </summary>
		[GRequired]
		public GDateTime dat_zmena;
		/// <summary>
		///  zmenu_prov
		/// </summary>
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		/// <summary>
		///  název objektu
		/// </summary>
		[GLength(254)]
		public GString nazev;
		/// <summary>
		///  ixs_lpc
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixs_lpc;
		/// <summary>
		///  URBE AIFO - 8334 - 200 - Typy operací
		/// </summary>
		[GRequired]
		public GInt16 typ_op;
		/// <summary>
		/// Poznámka
		/// </summary>
		[GLength(254)]
		public GString poznamka;
		/// <summary>
		/// SPC - poznámka pro export
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixs_ext;
		/// <summary>
		/// SPC - cesko-slovenske nazvy
		/// </summary>
		[GLength(254)]
		public GString cs_nazev;
		#endregion
	}
	/// <summary>
	///  GINHOBJ - Tabulka hashovaneho vytvoreni objektu pres AM (GinCore.HashTable)
	///  Pouzito pro SPC
	/// </summary>
	public class GGinhobjExtDto : GGinhobjDto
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
