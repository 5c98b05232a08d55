using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	///  GINLAIB - Aplikační logy/integrační akce
	/// </summary>
	[GTable("ginlaib", DbRefresh = false, DbFromVersion = "524.03.24.")]
	public class GGinlaibDto : General.IGDto
	{
		#region Zakladat vlastnosti
		/// <summary>
		///  ser_cislo
		/// </summary>
		[GKey, GRequired]
		public GInt32 ser_cislo;
		/// <summary>
		///  modul_aib
		/// </summary>
		[GRequired, GLength(15)]
		public GString modul_aib;
		/// <summary>
		///  request_id
		/// </summary>
		[GRequired, GLength(36)]
		public GString request_id;
		/// <summary>
		///  dat_start
		/// </summary>
		[GRequired]
		public GDateTime dat_start;
		/// <summary>
		///  log_por_cislo
		/// </summary>
		[GRequired]
		public GInt32 log_por_cislo;
		/// <summary>
		///  vysledek
		/// </summary>
		[GRequired]
		public GInt16 vysledek;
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
		///  vysledek_ext
		/// </summary>
		[GRequired]
		public GInt16 vysledek_ext;
		/// <summary>
		///  chyba_txt_ext
		/// </summary>
		[GLength(254)]
		public GString chyba_txt_ext;
		/// <summary>
		///  url
		/// </summary>
		[GLength(1000)]
		public GString url;
		/// <summary>
		///  metoda_aib
		/// </summary>
		[GLength(254)]
		public GString metoda_aib;
		/// <summary>
		///  web_config_hash
		/// </summary>
		[GLength(254)]
		public GString web_config_hash;
		/// <summary>
		///  revize_aib
		/// </summary>
		[GLength(15)]
		public GString revize_aib;
		#endregion
	}
}
