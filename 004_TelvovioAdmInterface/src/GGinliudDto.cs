using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	///  GINLIUD
	/// </summary>
	[GTable("ginliud", DbRefresh = false, DbFromVersion = "390.03.25.")]
	public class GGinliudDto : General.IGDto
	{
		#region Zakladat vlastnosti
		/// <summary>
		///  iud_por
		/// </summary>
		[GKey, GRequired]
		public GInt32 iud_por;
		/// <summary>
		///  iud
		/// </summary>
		[GRequired, GLength(1)]
		public GString iud;
		/// <summary>
		///  dat_zmena
		/// </summary>
		[GRequired]
		public GDateTime dat_zmena;
		/// <summary>
		///  ixs_lpc
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixs_lpc;
		/// <summary>
		///  tab_name
		/// </summary>
		[GRequired, GLength(9)]
		public GString tab_name;
		/// <summary>
		///  ixp
		/// </summary>
		[GLength(12)]
		public GString ixp;
		/// <summary>
		///  sxs
		/// </summary>
		[GLength(254)]
		public GString sxs;
		/// <summary>
		/// iud_por_dupl
		/// </summary>
		public GInt32 iud_por_dupl;
		/// <summary>
		///  ixs_aus
		/// </summary>
		[GLength(12)]
		public GString ixs_aus;
		#endregion
	}
}
