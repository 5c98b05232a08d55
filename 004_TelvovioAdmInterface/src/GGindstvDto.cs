using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Data na DATABAZOVE MISTO
	/// </summary>
	[GTable("gindstv", DbRefresh = false, DbFromVersion = "386.02.54.")]
	public class GGindstvDto : General.IGDtoWithCompositeKey
	{
		#region Zakladat vlastnosti
		///<summary>
		///Kliv na stav databazoveho mista
		///</summary>
		[GKey,GRequired,GLength(12)]
		public GString ixs_stv;
		///<summary>
		///Kliv na variantu dm
		///</summary>
		[GKey(Order = 1), GRequired, GLength(12)]
		public GString ixs_vla;
		///<summary>
		///Flag aktivity zaznamu
		///</summary>
		[GRequired]
		public GInt16 aktivita;
		///<summary>
		///Datum posledni zmeny zaznamu
		///</summary>
		[GRequired]
		public GDateTime dat_zmena;
		///<summary>
		///Posledni provadeci uzivatel realizatora
		///</summary>
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		///<summary>
		///Konverze variant verze
		///</summary>
		public GInt16 k_v;
		///<summary>
		///Konverze struktury
		///</summary>
		[GLength(15)]
		public GString k_s;
		///<summary>
		///Kod databazoveho mista
		///</summary>
		[GRequired, GLength(13)]
		public GString kod;
		///<summary>
		///Priznak vir
		///</summary>
		[GRequired]
		public GInt16 priz_vir;
		/// <summary>
		/// Kód formulare
		/// </summary>
		[GLength(254)]
		public GString kod_form;
		#endregion
	}
}
