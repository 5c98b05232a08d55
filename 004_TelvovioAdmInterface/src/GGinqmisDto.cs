using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	///  GINQMIS -   vazba stanice - ico - budova - segment - mistnost
	/// </summary>
	[GTable("ginqmis", DbRefresh = false, DbFromVersion = "524.01.33.")]
	public class GGinqmisDto : General.IGDtoWithCompositeKey
	{
		#region Zakladat vlastnosti
		/// <summary>
		///  Akceptační klíč
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString acckey;
		/// <summary>
		///  Ičp
		/// </summary>
		[GKey(Order = 1), GRequired, GLength(10)]
		public GString ico;
		/// <summary>
		///  Kod budovy
		/// </summary>
		[GKey(Order = 2), GRequired, GLength(8)]
		public GString budova_kod;
		/// <summary>
		///  Kod segmentu
		/// </summary>
		[GKey(Order = 3), GRequired, GLength(8)]
		public GString segment_kod;
		/// <summary>
		///  Kod mistnosti
		/// </summary>
		[GKey(Order = 4), GRequired, GLength(8)]
		public GString mistnost_kod;
		/// <summary>
		///  Flag aktivity zaznamu
		/// </summary>
		[GRequired]
		public GInt16 aktivita;
		/// <summary>
		///  Datum posledni zmeny zaznamu
		/// </summary>
		[GRequired]
		public GDateTime dat_zmena;
		/// <summary>
		///  Posledni provadeci uzivatel realizatora
		/// </summary>
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		#endregion
	}
}
