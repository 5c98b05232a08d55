using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	///  GINQBUD - Vazba stanice - IČO - budova
	/// </summary>
	[GTable("ginqbud", DbRefresh = false, DbFromVersion = "524.01.34.")]
	public class GGinqbudDto : General.IGDtoWithCompositeKey
	{
		#region Zakladat vlastnosti
		/// <summary>
		///  Akceptační klíč
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString acckey;
		/// <summary>
		///  IČP
		/// </summary>
		[GKey(Order = 1), GRequired, GLength(10)]
		public GString ico;
		/// <summary>
		///  Budova
		/// </summary>
		[GKey(Order = 2), GRequired, GLength(8)]
		public GString budova_kod;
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
