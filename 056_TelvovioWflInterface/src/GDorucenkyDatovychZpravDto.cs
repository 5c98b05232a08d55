using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// mailbox is the only key, so rows are told apart by mailbox alone.
	/// </summary>
	[GTable("Seznam")]
	public class GDorucenkyDatovychZpravDto : IGDto
	{

		// context IDDS 
		public GString idds;
		/// <summary>
		/// Jméno odesílatle
		/// </summary>
		public GString Jmeno;
		/// <summary>
		/// Příjmení odesílatele
		/// </summary>
		public GString Prijmeni;
		/// <summary>
		/// Odesílatel
		/// </summary>
		public GString Odesilatel;
		/// <summary>
		/// Typ ZP
		/// </summary>
		public GString TypZpravy;
		/// <summary>
		/// Datum dodání do systému
		/// </summary>
		public GDateTime TS_Doruceno;
		/// <summary>
		/// Adresát - název datové schránky
		/// </summary>
		public GString Adresat;
		/// <summary>
		/// Dodána
		/// </summary>
		public GDateTime doruceno;
		/// <summary>
		/// Odesláno
		/// </summary>
		public GDateTime dat_odes;
		/// <summary>
		/// Odeslal
		/// </summary>
		public GString nazev;
		/// <summary>
		/// Stav odeslané zprávy (DZ)
		/// </summary>
		public GString statusDZ;
		/// <summary>
		/// ixp odeslané zprávy
		/// </summary>
		public GString GIxp;
		/// <summary>
		/// lic odeslané zprávy
		/// </summary>
		public GString GLic;
		/// <summary>
		/// evidencni cislo odeslane zpravy
		/// </summary>
		public GString GPorCislo;
		/// <summary>
		/// stav doruceni
		/// </summary>
		public GInt16 GSDor;
		/// <summary>
		/// GNavratSP
		/// </summary>
		public GString GNavratSP;
		/// <summary>
		/// iddsTo odeslane zpravy
		/// </summary>
		public GString IdDSTo;
		/// <summary>
		/// iddsOdes
		/// </summary>
		public GString idds_odes;
		/// <summary>
		/// Jedna datova schranka se pouziva soucasne jen pro jeden ucastnicky certifikat, aby se rovnez neduplikovaly
		/// zpravy, pokud je v datum schrance uzivatel s ucastnickym certifikatem, tak se bralo z tohoto prvniho
		/// uzivatele.
		/// </summary>
		[GKey, GRequired, GLength(100)]
		public GString mailbox;
		/// <summary>
		/// Typ datove schranky
		/// </summary>
		public GInt16 typMbx;
		/// <summary>
		/// Text form of typMbx for display; keep it matching the numeric type.
		/// </summary>
		public GString typMbx_txt;
		/// <summary>
		/// Priznak, ze je souèástí interní zprávy odeslaná z Ginisu
		/// </summary>
		public GBoolean odeslanoSystemem;
		/// <summary>
		/// Primy priznak, jestli zprava byla odeslana ze systemu i z DS
		/// </summary>
		public GInt16 stavOM;
		/// <summary>
		/// Primy priznak, DZ byla odeslana ze systemu
		/// </summary>
		public GInt16 stavDZSystem;
		/// <summary>
		/// Text po prepoctu statusu DZ
		/// </summary>
		public GString statusDZ_text;
		/// <summary>
		/// Text po prepoctu statusu DZ odeslane zpravy
		/// </summary>
		public GString statusDZSystem_text;
		/// <summary>
		/// Navrat spisu ze systemu
		/// </summary>
		public GString GNavratSP_text;
	}
}
