using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Sems se zapisuji vsechny transakce, ktere mentodou na modulu GDTApi
	/// </summary>
	[GTable("ginlgdt", DbRefresh = false, DbFromVersion = "525.01.28.")]
	public class GGinlgdtDto : General.IGDtoWithCompositeKey
	{
		#region Zakladat vlastnosti
		/// <summary>
		/// Odkaz do ciselniku gdt
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString ixs_gdt;
		/// <summary>
		/// Datum a cas zahajeni pozadavku
		/// </summary>
		[GKey(Order = 1), GRequired]
		public GDateTime dat_start;
		/// <summary>
		/// Datum a cas ukonceni transakce
		/// </summary>
		public GDateTime dat_stop;
		/// <summary>
		/// Text chybova hlaska nebo jiny popis prubehu transakce
		/// </summary>
		[GLength(254)]
		public GString vysledek_txt;
		/// <summary>
		/// Verze gdt zaznamu
		/// </summary>
		[GRequired]
		public GInt32 verze;
		/// <summary>
		/// Vazba na ginlrun
		/// </summary>
		public GInt32 run_id;
		/// <summary>
		/// NAzev stanice z ktere se provadi transakce
		/// </summary>
		[GLength(254)]
		public GString pc_name;
		/// <summary>
		/// NAzev uzivatele z ktereho se realzi transakce
		/// </summary>
		[GLength(254)]
		public GString user_name;
		/// <summary>
		/// Verze AD
		/// </summary>
		[GLength(16)]
		public GString verze_adt;
		/// <summary>
		/// Verze databaze v ktere se transakce prov8d8ni
		/// </summary>
		[GLength(15)]
		public GString revize;
		/// <summary>
		/// Vazba na ginlaib
		/// </summary>
		public GInt32 log_por_cislo;
		/// <summary>
		/// Nazev prave formy - export do SPC
		/// </summary>
		[GLength(200)]
		public GString nazev_rf;
		/// <summary>
		/// Vysledek - export do SPC
		/// </summary>
		public GInt32 vysledek;
		#endregion
	}
}
