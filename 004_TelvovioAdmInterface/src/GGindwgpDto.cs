using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Vazba mezi wgp a ignorovanymi sestavami
	/// </summary>
	[GTable("gindwgp", DbRefresh = false, DbFromVersion = "525.02.59.")]
	public class GGindwgpDto : General.IGDtoWithCompositeKey
	{
		#region Zakladat vlastnosti
		/// <summary>
		/// Kliv na wgp
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString ixs_wgp;
		/// <summary>
		/// Kliv na ignorovanou sestavu
		/// </summary>
		[GKey(Order = 1), GRequired, GLength(12)]
		public GString ixs;
		/// <summary>
		/// Trida
		/// </summary>
		[GRequired, GLength(3)]
		public GString ix;
		/// <summary>
		/// Uroven prisitupu k ignorovane sestave
		/// </summary>
		[GRequired]
		public GInt16 uroven_prist;
		/// <summary>
		/// Duvod zaradeni
		/// </summary>
		[GLength(254)]
		public GString duvod_zarazeni;
		/// <summary>
		/// Poznamka
		/// </summary>
		[GLength(254)]
		public GString poznamka;
		/// <summary>
		/// Priznak aktivity
		/// </summary>
		[GRequired]
		public GInt16 aktivita;
		/// <summary>
		/// Datum zmeny
		/// </summary>
		[GRequired]
		public GDateTime dat_zmena;
		/// <summary>
		/// Zmenu provedl
		/// </summary>
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		/// <summary>
		/// Kliv na zpusob uložení
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixs_lpc;
		#endregion
	}
}
