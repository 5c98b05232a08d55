using Telvovio.Gin.Interface.RegSpa;
using Telvovio.General;
using Telvovio.Iszr.Interface;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// SZR - aktuální data občana
    /// </summary>
    [GTable("szrsrob", DbRefresh = false, DbFromVersion = "525.02.42.")]
    public class GSzrsrobDto : GBaseDetailDto
    {
		#region LEGY_DTO_SZRSROB
		/// <summary>
		/// Klíč AIFO
		/// </summary>
		[GKey]
		[GRequired(ErrorOn.Save)]
		[GLength(24)]
		public GString aifo;

		/// <summary>
		/// Adresní místo
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt32 adresni_misto_kod;

		/// <summary>
		/// Stav adresy pobytu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_adr_pobytu;

		/// <summary>
		/// Datum narození občana
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDate datum_narozeni;

		/// <summary>
		/// Datum a čas úmrtí občana
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDate datum_umrti;

		/// <summary>
		/// Datum a čas právní moci
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDate dat_prav_moc_umrti;

		/// <summary>
		/// Jméno
		/// </summary>
		[GLength(100)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString jmeno;

		/// <summary>
		/// PRIJMENI
		/// </summary>
		[GLength(100)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString prijmeni;

		/// <summary>
		/// Priznak detekce zmen v AIS
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 prihlaseni_zmen;

		/// <summary>
		/// Stav doručovací adresy
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_doruc_adr;

		/// <summary>
		/// Doručovací adresa - CR kód
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt32 doruc_adr_cr;

		/// <summary>
		/// Doručovací zahraniční adresa
		/// </summary>
		[GLength(255)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString doruc_adr_ostatni;

		/// <summary>
		/// Stav adresy místa narození
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_misto_naroz;

		/// <summary>
		/// Místo narození - CR kód
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt32 misto_naroz_cr;

		/// <summary>
		/// Místo narození – svět
		/// </summary>
		[GLength(100)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString misto_naroz_svet;

		/// <summary>
		/// Stav adresy místa úmrtí
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_misto_umrti;

		/// <summary>
		/// Místo úmrtí - CR kód
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt32 misto_umrti_cr;

		/// <summary>
		/// Místo úmrtí – svět
		/// </summary>
		[GLength(100)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString misto_umrti_svet;

		/// <summary>
		/// datum čas odpovědi
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime cas_odpovedi;

		/// <summary>
		/// Aktivita reg. objektu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 aktivita;

		/// <summary>
		/// datum a čas změny aktu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime dat_zmena;

		/// <summary>
		/// Přihlašovací jméno uživatele, který provedl změnu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GLength(12)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString zmenu_prov;

		/// <summary>
		/// Přidělené OVM
		/// </summary>
		[GLength(36)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString ovm;

		/// <summary>
		/// AIS kód, který měl objekt k dispozici ve chvíli preambule aktu
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt32 ais;

		/// <summary>
		/// Agenda
		/// </summary>
		[GLength(15)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString agenda;

		/// <summary>
		/// STAT KOD NAROZ
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stat_kod_naroz;

		/// <summary>
		/// STAT KOD UMRTI
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stat_kod_umrti;

		/// <summary>
		/// DS datové schránky
		/// </summary>
		[GLength(100)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString id_ds;

		/// <summary>
		/// datum_akt
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime dat_akt;

		/// <summary>
		/// Příznak - místo narození je obec
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 misto_nar_obec;

		/// <summary>
		/// Příznak - místo úmrtí je obec
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 misto_umr_obec;

		/// <summary>
		/// Stav AIFO v AIS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_aifo;

		/// <summary>
		/// Stav id DS v AIS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_id_ds;

		/// <summary>
		/// Stav data narození v AIS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_datum_naroz;

		/// <summary>
		///  Stav data úmrtí v AIS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_datum_umrti;

		/// <summary>
		///  Stav data právní moci úmrtí v AIS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_dat_pra_umr;

		/// <summary>
		/// Stav křestního jména v AIS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_jmeno;

		/// <summary>
		/// Stav statusu příjmení v AIS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_prijmeni;

		/// <summary>
		/// Poslední změna AIFO
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_aifo;

		/// <summary>
		/// Poslení změna stavu adresy pobytu
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_adr_pobytu;

		/// <summary>
		/// Poslední změna stavu adresy doručování
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_doruc_adr;

		/// <summary>
		/// Poslení změna stavu adresy místa narození
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_misto_naroz;

		/// <summary>
		/// Poslední změna stavu adresy místa úmrtí
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_misto_umrti;

		/// <summary>
		/// Poslední změna ID datové schránky
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_id_ds;

		/// <summary>
		/// Poslední změna data narození
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_datum_naroz;

		/// <summary>
		/// Poslední změna datumu a času úmrtí
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_datum_umrti;

		/// <summary>
		/// Poslední změna data a času právní moci úmrtí
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_dat_pra_umr;

		/// <summary>
		/// Poslední změna jména
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_jmeno;

		/// <summary>
		/// Poslední změna statusu příjmení
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_prijmeni;

		/// <summary>
		/// Kam se má odpověd zasílat
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 adresa_uradu;

		/// <summary>
		/// email
		/// </summary>
		[GLength(100)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString email;

		/// <summary>
		/// Poslední změna emailové adresy
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_email;

		/// <summary>
		/// Omezení typu služby poskytování dat
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 omezeni_svp;

		/// <summary>
		/// Poslední změna omezení typu služby poskytování
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_omezeni_svp;

		/// <summary>
		/// Pohlaví
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 pohlavi;

		/// <summary>
		/// Poslední změna pohlaví
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_pohlavi;

		/// <summary>
		/// Rodičovský stav
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 rod_par_stav;

		/// <summary>
		/// ZMN_ROD_PAR_STAV
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_rod_par_stav;

		/// <summary>
		/// ROD_PRIJMENI
		/// </summary>
		[GLength(100)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString rod_prijmeni;

		/// <summary>
		/// ZMN_ROD_PRIJMENI
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_rod_prijmeni;

		/// <summary>
		/// TELEFON
		/// </summary>
		[GLength(15)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString telefon;

		/// <summary>
		/// ZMN_TELEFON
		/// </summary>
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime zmn_telefon;

		/// <summary>
		/// Status email
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_email;

		/// <summary>
		/// Stav omezení SVP
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_omezeni_svp;

		/// <summary>
		/// Stav pohlaví
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_pohlavi;

		/// <summary>
		/// Stav rodičovského stavu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_rod_par_stav;

		/// <summary>
		/// Stav Status rodičovského příjmení
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_rod_prijmeni;

		/// <summary>
		/// Stav telefonu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 stav_telefon;
		#endregion
		#region LEGY_SZRSROB_AISV_ZMENA
		/// <summary>
		/// Pro svoz AISV_ZMENA
		/// </summary>
	    [GFragment(GDefaultFragment.ChangeAI)]
        public GInt16 aisv_zmena;
        #endregion
    }

}
