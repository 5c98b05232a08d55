using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	/// <summary>
    /// Реализация базового DTO объекта для представления книги.
	/// </summary>
	[GTable("sden")]
	public class GEkosdenBaseDto : IGDto
	{
		/// <summary>
		/// Идентификатор.
		/// </summary>
		[GKey]
		[GRequired(0)]
		[GLength(12, 0)]
		[GFragment("sden")]
		public GString ixp_den;

		/// <summary>
		/// Идентификатор книги.
		/// </summary>
		[GRequired(0)]
		[GLength(4, 0)]
		[GFragment("sden")]
		public GString lic;

		/// <summary>
		/// Aktivita.
		/// </summary>
		[GRequired(0)]
		[GFragment("sden")]
		public GInt16 aktivita;
		
		/// <summary>
		/// No length is set. Part of the "sden" fragment.
		/// </summary>
		[GFragment("sden")]
		public GInt16 arw;

		/// <summary>
		/// Poznámka.
		/// </summary>
		[GLength(50, 0)]
		[GFragment("sden")]
		public GString poznamka;

		/// <summary>
		/// Datum od.
		/// </summary>
		[GFragment("sden")]
		public GDate dat_od;

		/// <summary>
		/// Datum do.
		/// </summary>
		[GFragment("sden")]
		public GDate dat_do;

		/// <summary>
		/// Identifikator ICO организации.
		/// </summary>
		[GRequired(0)]
		[GLength(10, 0)]
		[GFragment("sden")]
		public GString ico;

		/// <summary>
		/// Идентификатор - секция уплаты.
		/// </summary>
		[GRequired(0)]
		[GLength(10, 0)]
		[GFragment("sden")]
		public GString ucs;

		/// <summary>
		/// Název.
		/// </summary>
		[GLength(50, 0)]
		[GFragment("sden")]
		public GString nazev;

		/// <summary>
		/// Rok.
		/// </summary>
		[GFragment("sden")]
		public GInt16 rok;

		/// <summary>
		/// Required. No value range is declared here.
		/// </summary>
		[GRequired(0)]
		[GFragment("sden")]
		public GInt16 typ_den;

		/// <summary>
		/// Required, beside typ_den.
		/// </summary>
		[GRequired(0)]
		[GFragment("sden")]
		public GInt16 ktg_den;

		/// <summary>
		/// Datum změny.
		/// </summary>
		[GRequired(0)]
		[GFragment("sden")]
		public GDateTime dat_zmena;

		/// <summary>
		/// Required and 12 characters long.
		/// </summary>
		[GRequired(0)]
		[GLength(12, 0)]
		[GFragment("sden")]
		public GString zmenu_prov;

		/// <summary>
		/// Not required. Part of the "sden" fragment.
		/// </summary>
		[GFragment("sden")]
		public GInt32 por_cislo_max;

		/// <summary>
		/// A 32-bit field, wider than subrada in GEkoKnihaDto.
		/// </summary>
		[GFragment("sden")]
		public GInt32 subrada_max;

		/// <summary>
		/// A 32-bit field. Not required.
		/// </summary>
		[GFragment("sden")]
		public GInt32 subrada_duz;

		/// <summary>
		/// Required.
		/// </summary>
		[GRequired(0)]
		[GFragment("sden")]
		public GInt16 len_ac;

		/// <summary>
		/// Required.
		/// </summary>
		[GRequired(0)]
		[GFragment("sden")]
		public GInt16 krok_uza;

		/// <summary>
		/// 12 characters long, the same as the ixp_den key.
		/// </summary>
		[GLength(12, 0)]
		[GFragment("sden")]
		public GString ixp_den_old;

		/// <summary>
		/// Required. Up to 10 characters.
		/// </summary>
		[GRequired(0)]
		[GLength(10, 0)]
		[GFragment("sden")]
		public GString uus;

		/// <summary>
		/// Prefix knihy.
		/// </summary>
		[GRequired(0)]
		[GLength(30, 0)]
		[GFragment("sden")]
		public GString prefix;

		/// <summary>
		/// Sufix knihy.
		/// </summary>
		[GRequired(0)]
		[GLength(30, 0)]
		[GFragment("sden")]
		public GString suffix;

		/// <summary>
		/// Up to 16 characters and optional.
		/// </summary>
		[GLength(16, 0)]
		[GFragment("sden")]
		public GString uex;

		/// <summary>
		/// Required and 12 characters long.
		/// </summary>
		[GRequired(0)]
		[GLength(12, 0)]
		[GFragment("sden")]
		public GString ixs_vpk;
	}
}
