using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	///  Aplikační logy: Obsahuje strukturu akcí bez upresnění detailu.
	/// </summary>
	[GTable("ginladl", DbRefresh = false, DbFromVersion = "525.01.29.")]
	public class GGinladlDto : General.IGDto
	{
		#region Zakladat vlastnosti
		/// <summary>
		/// Akce
		/// Musí být vždycky uvedena
		/// Obsahuje číselník cis_log_adl, jsou tady akce realizované EGOVem.
		/// </summary>
		[GKey, GRequired, GLength(100)]
		public GString adl;
		/// <summary>
		/// Časová značka začátku akce
		/// </summary>
		[GRequired]
		public GDateTime dat_start;
		/// <summary>
		/// Kód gdt
		/// Odkaz do číselníku cis_gdt, jde o gdt z Egovu tady není využíman.
		/// </summary>
		[GLength(12)]
		public GString ixs_gdt;
		/// <summary>
		/// Zašifrovaná kopie požadavku.
		/// </summary>
		public General.GBlob kopie;
		/// <summary>
		/// Id požadavku/transakce pro dohledání do ginlrun
		/// </summary>
		public GInt32 run_id;
		#endregion
	}
}
