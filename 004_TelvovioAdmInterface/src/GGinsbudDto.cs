using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// GINSBUD - Vazba stanize - IČO - budova, pouzita v ICP WS AdrModule
	/// </summary>
	[GTable("ginsbud", DbRefresh = false, DbFromVersion = "525.01.63.")]
	public class GGinsbudDto : General.IGDtoWithCompositeKey
	{
		#region Zaklad vlastnosti

		/// <summary>
		/// IČP
		/// </summary>
		[GKey, GRequired, GLength(10)]
		public GString ico;

		/// <summary>
		/// Kod budovy
		/// </summary>
		[GKey(Order=1), GRequired, GLength(8)]
		public GString budova_kod;

		/// <summary>
		/// Nazev budovy
		/// </summary>
		[GLength(50)]
		public GString budova_naz;

		/// <summary>
		/// Datum platności od
		/// </summary>
		public GDate dat_od;

		/// <summary>
		/// Datum platnosti do
		/// </summary>
		public GDate dat_do;

		/// <summary>
		/// Poznamka
		/// </summary>
		[GLength(254)]
		public GString poznamka;

		/// <summary>
		/// ESU uzivatelske role - pouzivat pro nazev Budovy
		/// </summary>
		[GLength(12)]
		public GString ixs_esu_uziv;

		/// <summary>
		/// ESU sprava role - nepouzivat  !!!
		/// </summary>
		[GLength(12)]
		public GString ixs_esu_spr;

		/// <summary>
		/// Druh budovy - default 0 vsechny
		/// </summary>
		[GRequired]
		public GInt16 budova_druh;


		#region standardni vlastnosti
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
		#endregion

		/// <summary>
		/// Kod informacniho systemu pro ktery je budova
		/// </summary>
		[GLength(12)]
		public GString id_kod;
		/// <summary>
		/// Typ a modul
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixs_lpc;
		/// <summary>
		/// Kod elo role
		/// </summary>
		[GLength(12)]
		public GString ixs_elo;
		/// <summary>
		/// cislo inv. budovy
		/// </summary>
		[GLength(50)]
		public GString inv_cis;

		#endregion
	}
}
