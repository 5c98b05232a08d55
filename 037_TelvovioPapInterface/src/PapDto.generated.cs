using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.Report.Interface;
using Telvovio.App.Core;
//using Telvovio.Eko.Interface.BLL; // namespace declared by no part
using Newtonsoft.Json;
//using Telvovio.Pap.Interface.Dao; // namespace declared by no part
//using Telvovio.Gin.Interface.BLL; // namespace declared by no part

namespace Telvovio.Pap.Interface
{
	///<summary>
	/// Oprava Smlouvy
	/// <para>Tabulka: Seznam</para>
	///</summary>
	[GTable( "Seznam" )]
	public class GSmlsiabDto : IGDto
	{
		///<summary>
		/// Ident.cislo  dokumentu (interni ekonomického systému)
		/// <para>Cislo textu:1716534, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixp_ext;
	
		///<summary>
		/// Typ Aktora - kód externí
		/// <para>Cislo textu:1724454</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_ag_ext;
	
		///<summary>
		/// Typ Aktora - text (pouze pro tisky)
		/// <para>Cislo textu:1724456</para>
		///</summary>
		public GString typ_ag_txt;
	
		///<summary>
		/// Stav dokladu
		/// <para>Cislo textu:1725487</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 stav_dok;
	
		///<summary>
		/// Ident.cislo dodavatele zboží
		/// <para>Cislo textu:1715303, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixp_den_p;
	
		///<summary>
		/// Text dodavatele (pro report)
		/// <para>Cislo textu:1717511</para>
		///</summary>
		public GString ixp_den_txt;

		///<summary>
		/// Nazev dodavatele
		/// <para>Cislo textu:1718047</para>
		///</summary>
		public GString ixp_den_nazev;

		///<summary>
		/// Pořadové číslo podřízenosti
		/// <para>Cislo textu:1723808</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt32 subrada_p;
	
		///<summary>
		/// Identifkatorzařízení povinného subjektu
		/// <para>Cislo textu:1715302, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_esu;
	
		///<summary>
		/// Text povinného subjektu (pro report)
		/// <para>Cislo textu:1717509</para>
		///</summary>
		public GString ixs_esu_txt;
	
		///<summary>
		/// ICO povinného subjektu
		/// <para>Cislo textu:1704278, Délka:10</para>
		///</summary>
		[GLength( 10, false )]
		public GString ico_esu;
	
		///<summary>
		/// ICO eden.systemu
		/// <para>Cislo textu:1700010, Délka:10</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 10, false )]
		public GString ico;
	
		///<summary>
		/// Ucetni system
		/// <para>Cislo textu:1700963, Délka:10</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 10, false )]
		public GString ucs;
	
		///<summary>
		/// Nasledne celkove kriterium
		/// <para>Cislo textu:1715402, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString nks;
	
		///<summary>
		/// Adr.cislo I. objektu ekon.systemu, pokud je zarizeni z hlediska smlouvy jeden objekt
		/// <para>Cislo textu:1700011, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ac_esu;

		///<summary>
		/// Popis
		/// <para>Cislo textu:1700361, Délka:254</para>
		///</summary>
		[GLength( 254, false )]
		public GString popis;

		///<summary>
		/// Variabilni symbol  (číslo účtu) protistrany
		/// <para>Cislo textu:1714216, Délka:11</para>
		///</summary>
		[GLength( 11, false )]
		public GString sk_ci;
	
		///<summary>
		/// Bankovni ucet protistrany
		/// <para>Cislo textu:1724458, Délka:34</para>
		///</summary>
		[GLength( 34, false )]
		public GString bu_ci;
	
		///<summary>
		/// Eventualne. primarni adresni cislo firemnich udaju protistrany
		/// <para>Cislo textu:1703090, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac;
	
		///<summary>
		/// Adresni cislo smluvni adresy protistrany
		/// <para>Cislo textu:1700015, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac_sml;
	
		///<summary>
		/// Typ klíče třídění
		/// <para>Cislo textu:3909959</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 ktg_typ;

		///<summary>
		/// Text číselníku klíče třídění (pro report)
		/// <para>Cislo textu:3909959</para>
		///</summary>
		public GString ktg_typ_txt;
	
		///<summary>
		/// Identifikacni cislo typu zalohove faktury
		/// <para>Cislo textu:1714910, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_typ;

		///<summary>
		/// Text typu zalohove faktury (pro report)
		/// <para>Cislo textu:1717502</para>
		///</summary>
		public GString ixs_typ_txt;
	
		///<summary>
		/// Datum uzavreni smlouvy
		/// <para>Cislo textu:1724460</para>
		///</summary>
		public GDate dat_uzavreni;
	
		///<summary>
		/// Datum planovane doby dokonceni predmetu smlouvy
		/// <para>Cislo textu:1724461</para>
		///</summary>
		public GDate dat_platnost;
	
		///<summary>
		/// Datum prijmu nabidky
		/// <para>Cislo textu:1724466</para>
		///</summary>
		public GDateTime dat_prij_pod;
	
		///<summary>
		/// Funkce - vyřizuje (uživatele)
		/// <para>Cislo textu:1715310, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_fun_vyriz;

		///<summary>
		/// Text funkce vyřizuje (pro report)
		/// <para>Cislo textu:1717516</para>
		///</summary>
		public GString nazev_vyriz;
	
		///<summary>
		/// Funkce - reference (uživatele)
		/// <para>Cislo textu:1715311, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_fun_ref;

		///<summary>
		/// Text funkce reference (pro report)
		/// <para>Cislo textu:1717517</para>
		///</summary>
		public GString nazev_ref;
	
		///<summary>
		/// Poznámka
		/// <para>Cislo textu:1700013, Délka:500</para>
		///</summary>
		[GLength( 500, false )]
		public GString poznamka;
	
		///<summary>
		/// Cislo otevřené soutěže
		/// <para>Cislo textu:1707795, Délka:50</para>
		///</summary>
		[GLength( 50, false )]
		public GString soutez;
	
		///<summary>
		/// Klíč smlouvy (pro členění na přehledech a v návazných úkolech)
		/// <para>Cislo textu:1724472</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 ktg_sml;

		///<summary>
		/// Text číslo klíče smlouvy (pro report)
		/// <para>Cislo textu:1715314</para>
		///</summary>
		public GString ktg_sml_txt;
	
		///<summary>
		/// Měna vzniku dokladu
		/// <para>Cislo textu:1724470</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 mena;
	
		///<summary>
		/// Typ platnosti dokladu
		/// <para>Cislo textu:1725001</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_platnost;
	
		///<summary>
		/// Nazev
		/// <para>Cislo textu:1700008, Délka:4000</para>
		///</summary>
		[GLength( 4000, false )]
		public GString nazev;
	
		///<summary>
		/// Adr.cislo vernostniho zakaznika
		/// <para>Cislo textu:1700033, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac_ver_zak;
	
		///<summary>
		/// Adr.cislo dokladu 1
		/// <para>Cislo textu:1700367, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ac_dok_1;
	
		///<summary>
		/// Adr.cislo dokladu 2
		/// <para>Cislo textu:1717093, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ac_dok_2;
	
		///<summary>
		/// Účinnost
		/// <para>Cislo textu:1723564, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ucinnost;
	
		///<summary>
		/// Identifikacni cislo zarizeni organizace
		/// <para>Cislo textu:1716533, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_orj;

		///<summary>
		/// Text zarizení organizace (pro report)
		/// <para>Cislo textu:1717508</para>
		///</summary>
		public GString ixs_orj_txt;
	
		///<summary>
		/// Číslo reálné organizace
		/// <para>Cislo textu:1717932, Délka:6</para>
		///</summary>
		[GLength( 6, false )]
		public GString cis_real;

		///<summary>
		/// Text reálné organizace (pro report)
		/// <para>Cislo textu:1717510</para>
		///</summary>
		public GString cis_real_txt;
	
		///<summary>
		/// Ident.cislo prirazeneho dokladu
		/// <para>Cislo textu:1731929, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp_sml;
	
		///<summary>
		/// Identifikátor přiřazené smlouvy
		/// <para>Cislo textu:1732080, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_pri;
	
		///<summary>
		/// Celková cena v měně dodavatele
		/// <para>Cislo textu:1732081</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena;
	
		///<summary>
		/// Kurz měny vzniku dokladu
		/// <para>Cislo textu:1732082</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal kurz;
	
		///<summary>
		/// Multiplikátor kurzu
		/// <para>Cislo textu:1732083</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal m;
	
		///<summary>
		/// Typ kurzu
		/// <para>Cislo textu:1732084</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_kurz;

		///<summary>
		/// Text typu kurzu (pro report)
		/// <para>Cislo textu:1732091</para>
		///</summary>
		public GString typ_kurz_txt;
	
		///<summary>
		/// Datum kdykoliv (kurz a DPH)
		/// <para>Cislo textu:1732086</para>
		///</summary>
		public GDate dat_ucinnost;
	
		///<summary>
		/// Vstup vynuceného období
		/// <para>Cislo textu:1732087</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 fin_od;
	
		///<summary>
		/// Ukončení vynuceného období
		/// <para>Cislo textu:1732088</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 fin_do;
	
		///<summary>
		/// Stav synchronizace podpisu
		/// <para>Cislo textu:1732089</para>
		///</summary>
		public GInt16 sgn_stav;

		///<summary>
		/// Text stavu synchronizace podpisu (pro report)
		/// <para>Cislo textu:1732095</para>
		///</summary>
		public GString sgn_stav_txt;

		///<summary>
		/// Způsob určení ceny
		/// <para>Cislo textu:4140242</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_ceny;

		///<summary>
		/// Text způsobu určení ceny (pro report)
		/// <para>Cislo textu:4140306</para>
		///</summary>
		public GString typ_ceny_txt;
	
		///<summary>
		/// Typ ag ano je to blok.smlouva
		/// <para>Cislo textu:1716536</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_ag_blok;
	
		///<summary>
		/// Pořadové číslo na nabídke
		/// <para>Cislo textu:1732092</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 por_cis_nab;
	
		///<summary>
		/// Ident.cislo dokumentu
		/// <para>Cislo textu:1732093, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp_nab;
	
		///<summary>
		/// Funkce - aktualizuje (uživatele)
		/// <para>Cislo textu:1715308, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_fun_akt;

		///<summary>
		/// Text funkce aktualizuje (pro report)
		/// <para>Cislo textu:1717537</para>
		///</summary>
		public GString nazev_vlastnik;
	
		///<summary>
		/// Datum a cas posledni zmeny dokladu
		/// <para>Cislo textu:1724457</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDateTime dat_zmena;
	
		///<summary>
		/// Funkce - změnu provedl (uživatele)
		/// <para>Cislo textu:1707801, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString zmenu_prov;

		///<summary>
		/// Text funkce změnu provedl (pro report)
		/// <para>Cislo textu:1717584</para>
		///</summary>
		public GString nazev_rf_zm;
	
		///<summary>
		/// Variabilní symbol (číslo účtu) prodavajícího
		/// <para>Cislo textu:1714210, Délka:11</para>
		///</summary>
		[GLength( 11, false )]
		public GString sk_vl;
	
		///<summary>
		/// Bankovní účet prodavajícího
		/// <para>Cislo textu:1715291, Délka:34</para>
		///</summary>
		[GLength( 34, false )]
		public GString bu_vl;
	
		///<summary>
		/// Pořadové číslo
		/// <para>Cislo textu:1700002, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp;
	
		///<summary>
		/// Roční cena (kontrola hranic roční ceny)
		/// <para>Cislo textu:1737815</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_rok;
	
		///<summary>
		/// Začátek období DPH
		/// <para>Cislo textu:1737816</para>
		///</summary>
		public GDate dat_dph_od;
	
		///<summary>
		/// Konec období DPH
		/// <para>Cislo textu:1737817</para>
		///</summary>
		public GDate dat_dph_do;
	
		///<summary>
		/// Celková osvobozená částka v měně dokladu
		/// <para>Cislo textu:1737818</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_z_osv;
	
		///<summary>
		/// Celková základna v měně dokladu
		/// <para>Cislo textu:1737819</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_z_bd;
	
		///<summary>
		/// Celková ZÁKLADNA SnížSzby v měně dokladu
		/// <para>Cislo textu:1737820</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_z_ss;
	
		///<summary>
		/// Celková ZÁKLADNA NulSzby v měně dokladu
		/// <para>Cislo textu:1737821</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_z_ns;
	
		///<summary>
		/// Celková suma SnížSzby v měně dokladu
		/// <para>Cislo textu:1737822</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_dph_ss;
	
		///<summary>
		/// Celková suma NulSzby v měně dokladu
		/// <para>Cislo textu:1737823</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_dph_ns;
	
		///<summary>
		/// Celková koncova cena v měně dokladu SnižSzby v měně doklad
		/// <para>Cislo textu:1737824</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_c_mena_ss;
	
		///<summary>
		/// Celková koncova cena v měně dokladu NulSzby v měně doklad
		/// <para>Cislo textu:1737825</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_c_mena_ns;
	
		///<summary>
		/// Celková zaokrouhleni v měně dokladu
		/// <para>Cislo textu:1737826</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_c_mena_okr;
	
		///<summary>
		/// Typ platebního formulare
		/// <para>Cislo textu:1737827, Délka:4</para>
		///</summary>
		[GLength( 4, false )]
		public GString typ_phl;
	
		///<summary>
		/// Standardni variabilní symbol (celé číslo)
		/// <para>Cislo textu:1737830, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString vs;
	
		///<summary>
		/// DPH třetí sníž.sazba v měně
		/// <para>Cislo textu:1737831</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_dph_3s;
	
		///<summary>
		/// DPH čtvrtá sníž.sazba v měně
		/// <para>Cislo textu:1737832</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_dph_4s;
	
		///<summary>
		/// ZÁKLAD třetí sníž.sazba v měně
		/// <para>Cislo textu:1737834</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_z_3s;
	
		///<summary>
		/// ZÁKLAD čtvrtá sníž.sazba v měně
		/// <para>Cislo textu:1737835</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena_z_4s;
	
		///<summary>
		/// Celková koncova cena v měně dokladu třetí sníž.sazba v měně doklad
		/// <para>Cislo textu:1737836</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_c_mena_3s;
	
		///<summary>
		/// Celková koncova cena v měně dokladu čtvrtá sníž.sazba v měně doklad
		/// <para>Cislo textu:1737837</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_c_mena_4s;
	
		///<summary>
		/// Datum podpisu
		/// <para>Cislo textu:1737838</para>
		///</summary>
		public GDate dat_sgn;
	
		///<summary>
		/// Datum extrenieho podpisu
		/// <para>Cislo textu:1737839</para>
		///</summary>
		public GDate dat_sgn_ext;
	
		///<summary>
		/// Priznak uspesneho ulozeni (web)
		/// <para>Cislo textu:1739744</para>
		///</summary>
		public bool ok;
	}

	///<summary>
	/// Úprava dodatku
	///</summary>
	public class GSmlUpdAddsblDto : IGDto
	{
		///<summary>
		/// SBL hlavičky
		///</summary>
		public ContractSubjectDto sblHlav;
	
		///<summary>
		/// SBL položky
		///</summary>
		public GSmldsblDto sblPol;
	
		///<summary>
		/// Hlášení na web page
		///</summary>
		public string hlas;
	
		///<summary>
		/// Priznak uspesneho ulozeni (web)
		/// <para>Cislo textu:1739744</para>
		///</summary>
		public bool ok;
	}
	
	///<summary>
	/// Úprava položky dodatku
	/// <para>Tabulka: Seznam</para>
	///</summary>
	[GTable( "Seznam" )]
	public class GSmldsblDto : IGDto
	{
		///<summary>
		/// Identif.hlavickoveho dokumentu sék
		/// <para>Cislo textu:1716537, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_sbl;
	
		///<summary>
		/// Ident.cislo pol.dokladu uzivatele
		/// <para>Cislo textu:1700032, Délka:20</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 20, false )]
		public GString id_tem;
	
		///<summary>
		/// Ident.licence uzivatele
		/// <para>Cislo textu:1703233, Délka:4</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 4, false )]
		public GString lic;
	
		///<summary>
		/// Identifikacni cislo eko.systemu
		/// <para>Cislo textu:1716533, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_esu;
	
		///<summary>
		/// ICO firmy sw
		/// <para>Cislo textu:1704278, Délka:10</para>
		///</summary>
		[GLength( 10, false )]
		public GString ico_esu;
	
		///<summary>
		/// ICO eden.systemu
		/// <para>Cislo textu:1700010, Délka:10</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 10, false )]
		public GString ico;
	
		///<summary>
		/// Ucetni system
		/// <para>Cislo textu:1700963, Délka:10</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 10, false )]
		public GString ucs;
	
		///<summary>
		/// Nasledne celkove kriterium
		/// <para>Cislo textu:1715402, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString nks;
	
		///<summary>
		/// Adr.cislo I. objektu ekon.systemu, pokud je zarizeni z hlediska smlouvy jeden objekt
		/// <para>Cislo textu:1700011, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ac_esu;
	
		///<summary>
		/// Popis
		/// <para>Cislo textu:1700361, Délka:254</para>
		///</summary>
		[GLength( 254, false )]
		public GString popis;
	
		///<summary>
		/// Variabilní symbol (číslo účtu) prodavajícího
		/// <para>Cislo textu:1714210, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString vs;
	
		///<summary>
		/// Specifický konstanta
		/// <para>Cislo textu:1640599, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ks;
	
		///<summary>
		/// Specifický symbol
		/// <para>Cislo textu:1640598, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ss;
	
		///<summary>
		/// Variabilni symbol (číslo účtu) prodavajícího
		/// <para>Cislo textu:1714210, Délka:11</para>
		///</summary>
		[GLength( 11, false )]
		public GString sk_vl;
	
		///<summary>
		/// Bankovni ucet prodavajiciho
		/// <para>Cislo textu:1715291, Délka:34</para>
		///</summary>
		[GLength( 34, false )]
		public GString bu_vl;
	
		///<summary>
		/// Variabilní symbol (číslo účtu) protistrany
		/// <para>Cislo textu:1714216, Délka:11</para>
		///</summary>
		[GLength( 11, false )]
		public GString sk_ci;
	
		///<summary>
		/// Bankovni ucet protistrany
		/// <para>Cislo textu:1724458, Délka:34</para>
		///</summary>
		[GLength( 34, false )]
		public GString bu_ci;
	
		///<summary>
		/// Ident.cislo dodavatele zboží
		/// <para>Cislo textu:1715303, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixp_den;
	
		///<summary>
		/// Poradove cislo podrizenosti
		/// <para>Cislo textu:1723808</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt32 subrada_p;
	
		///<summary>
		/// Měna vzniku dokladu
		/// <para>Cislo textu:1724470</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 mena;
	
		///<summary>
		/// Celkova cena v penezni jednotce dokladu
		/// <para>Cislo textu:1725100</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_mena;
	
		///<summary>
		/// Seznam dokladu typu
		/// <para>Cislo textu:1656759</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 s_tem;
	
		///<summary>
		/// Typ klíče třídění
		/// <para>Cislo textu:3909959</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 ktg_typ;
	
		///<summary>
		/// Identifikacni cislo typu zalohove faktury
		/// <para>Cislo textu:1714910, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_typ;
	
		///<summary>
		/// Je iniciován synchronizace
		/// <para>Cislo textu:1737853</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 aktivita;
	
		///<summary>
		/// Datum uzavreni smlouvy
		/// <para>Cislo textu:1724460</para>
		///</summary>
		public GDate dat_uzavreni;
	
		///<summary>
		/// Datum planovane doby dokonceni predmetu smlouvy
		/// <para>Cislo textu:1724461</para>
		///</summary>
		public GDate dat_platnost;
	
		///<summary>
		/// Datum prijmu nabidky
		/// <para>Cislo textu:1724466</para>
		///</summary>
		public GDateTime dat_prij_pod;
	
		///<summary>
		/// Funkce - vyřizuje (uživatele)
		/// <para>Cislo textu:1715310, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_fun_vyriz;
	
		///<summary>
		/// Funkce - reference (uživatele)
		/// <para>Cislo textu:1715311, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_fun_ref;
	
		///<summary>
		/// Poznámka
		/// <para>Cislo textu:1700013, Délka:254</para>
		///</summary>
		[GLength( 254, false )]
		public GString poznamka;
	
		///<summary>
		/// Klíč smlouvy (pro členění na přehledech a v návazných úkolech)
		/// <para>Cislo textu:1724472</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 ktg_sml;
	
		///<summary>
		/// Typ platnosti dokladu
		/// <para>Cislo textu:1725001</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_platnost;
	
		///<summary>
		/// Nazev
		/// <para>Cislo textu:1700008, Délka:254</para>
		///</summary>
		[GLength( 254, false )]
		public GString nazev;
	
		///<summary>
		/// Adr.cislo dokladu 1
		/// <para>Cislo textu:1700367, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ac_dok_1;
	
		///<summary>
		/// Adr.cislo dokladu 2
		/// <para>Cislo textu:1717093, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ac_dok_2;
	
		///<summary>
		/// Účinnost
		/// <para>Cislo textu:1723564, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ucinnost;
	
		///<summary>
		/// Identifikacni cislo zarizeni organizace
		/// <para>Cislo textu:1716533, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixs_orj;
	
		///<summary>
		/// Číslo reálné organizace
		/// <para>Cislo textu:1717932, Délka:6</para>
		///</summary>
		[GLength( 6, false )]
		public GString cis_real;
	
		///<summary>
		/// Ident.cislo prirazeneho dokladu
		/// <para>Cislo textu:1731929, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp_sml;
	
		///<summary>
		/// Multiplikátor kurzu
		/// <para>Cislo textu:1732083</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal m;
	
		///<summary>
		/// Identifktor typu kurzu
		/// <para>Cislo textu:1732084</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_kurz;
	
		///<summary>
		/// Datum kdykoliv (kurz a DPH)
		/// <para>Cislo textu:1732086</para>
		///</summary>
		public GDate dat_ucinnost;
	
		///<summary>
		/// Dom cislo prvniho fin.dok.
		/// <para>Cislo textu:1733754</para>
		///</summary>
		public GInt16 fin_od;
	
		///<summary>
		/// Dom cislo posledniho fin.dok.
		/// <para>Cislo textu:1733755</para>
		///</summary>
		public GInt16 fin_do;
	
		///<summary>
		/// Stav synchronizace podpisu
		/// <para>Cislo textu:1732089</para>
		///</summary>
		public GInt16 sgn_stav;
	
		///<summary>
		/// Způsob určení ceny
		/// <para>Cislo textu:4140242</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_ceny;
	
		///<summary>
		/// Funkce - aktualizuje (uživatele)
		/// <para>Cislo textu:1715308, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_fun_akt;
	
		///<summary>
		/// Funkce - zastupuje (uživatele)
		/// <para>Cislo textu:1737849, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_ref_zast;
	
		///<summary>
		/// Cena za pokuta
		/// <para>Cislo textu:1737840</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_sazba_pen;
	
		///<summary>
		/// Procento za pokuta
		/// <para>Cislo textu:1737841</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal proc_sazba_pen;
	
		///<summary>
		/// Typ pokuty
		/// <para>Cislo textu:1737842</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_pen;
	
		///<summary>
		/// Je zakazku uzavrena
		/// <para>Cislo textu:1737843</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 zak_upr;
	
		///<summary>
		/// Přiznak spotřební daně
		/// <para>Cislo textu:5013077</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 priz_spo;
	
		///<summary>
		/// Forma sazby spotřební daně
		/// <para>Cislo textu:5013078</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 typ_spo;
	
		///<summary>
		/// Sazba spotřební daně v penězích
		/// <para>Cislo textu:5013079</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal c_spo;
	
		///<summary>
		/// Sazba spotřební daně v procentech
		/// <para>Cislo textu:5013080</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDecimal proc_spo;
	
		///<summary>
		/// Uroceni ceny v smlouvach
		/// <para>Cislo textu:1737852</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GInt16 priz_uroc;
	
		///<summary>
		/// Datum a cas posledni zmeny dokladu
		/// <para>Cislo textu:1724457</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		public GDateTime dat_zmena;
	
		///<summary>
		/// Funkce - změnu provedl (uživatele)
		/// <para>Cislo textu:1707801, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString zmenu_prov;
	
		///<summary>
		/// Datum podpisu
		/// <para>Cislo textu:1737838</para>
		///</summary>
		public GDate dat_sgn;
	
		///<summary>
		/// Datum extrenieho podpisu
		/// <para>Cislo textu:1737839</para>
		///</summary>
		public GDate dat_sgn_ext;
	}

	///<summary>
	/// Úprava items sml (smlouvy, objednavky)
	/// <para>Tabulka: Seznam</para>
	///</summary>
	[GTable( "Seznam" )]
	public class GSmlspidDto : IGDto
	{
		///<summary>
		/// Pořadové číslo
		/// <para>Cislo textu:1700002, Délka:12</para>
		///</summary>
		[GRequired( GRequiredType.MSVALIDATION )]
		[GLength( 12, false )]
		public GString ixp;
	
		///<summary>
		/// Ident.licence uzivatele
		/// <para>Cislo textu:1703233, Délka:4</para>
		///</summary>
		[GLength( 4, false )]
		public GString lic;
	
		///<summary>
		/// Identifikacni cislo eko.systemu
		/// <para>Cislo textu:1716533, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_esu;
	
		///<summary>
		/// ICO firmy sw
		/// <para>Cislo textu:1704278, Délka:10</para>
		///</summary>
		[GLength( 10, false )]
		public GString ico_esu;
	
		///<summary>
		/// ICO eden.systemu
		/// <para>Cislo textu:1700010, Délka:10</para>
		///</summary>
		[GLength( 10, false )]
		public GString ico;
	
		///<summary>
		/// Ucetni system
		/// <para>Cislo textu:1700963, Délka:10</para>
		///</summary>
		[GLength( 10, false )]
		public GString ucs;
	
		///<summary>
		/// Nasledne celkove kriterium
		/// <para>Cislo textu:1715402, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString nks;
	
		///<summary>
		/// Adr.cislo I. objektu ekon.systemu, pokud je zarizeni z hlediska smlouvy jeden objekt
		/// <para>Cislo textu:1700011, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ac_esu;
	
		///<summary>
		/// Popis
		/// <para>Cislo textu:1700361, Délka:254</para>
		///</summary>
		[GLength( 254, false )]
		public GString popis;
	
		///<summary>
		/// Variabilni symbol  (číslo účtu) protistrany
		/// <para>Cislo textu:1714216, Délka:11</para>
		///</summary>
		[GLength( 11, false )]
		public GString sk_vl;
	
		///<summary>
		/// Bankovni ucet prodavajiciho
		/// <para>Cislo textu:1715291, Délka:34</para>
		///</summary>
		[GLength( 34, false )]
		public GString bu_vl;
	
		///<summary>
		/// Variabilni symbol  (číslo účtu) protistrany
		/// <para>Cislo textu:1714216, Délka:11</para>
		///</summary>
		[GLength( 11, false )]
		public GString sk_ci;
	
		///<summary>
		/// Bankovni ucet protistrany
		/// <para>Cislo textu:1724458, Délka:34</para>
		///</summary>
		[GLength( 34, false )]
		public GString bu_ci;
	
		///<summary>
		/// Eventualne. primarni adresni cislo firemnich udaju protistrany
		/// <para>Cislo textu:1703090, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac;
	
		///<summary>
		/// Adresni cislo smluvni adresy protistrany
		/// <para>Cislo textu:1700015, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac_sml;
	
		///<summary>
		/// Ident.cislo dodavatele zboží
		/// <para>Cislo textu:1715303, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp_den;
	
		///<summary>
		/// Poradove cislo podrizenosti
		/// <para>Cislo textu:1700129</para>
		///</summary>
		public GInt32 subrada;
	
		///<summary>
		/// Celkova cena v penezni jednotce dokladu
		/// <para>Cislo textu:1725100</para>
		///</summary>
		public GDecimal c;
	
		///<summary>
		/// Typ klíče třídění
		/// <para>Cislo textu:3909959</para>
		///</summary>
		public GInt16 ktg_typ;
	
		///<summary>
		/// Identifikacni cislo typu zalohove faktury
		/// <para>Cislo textu:1714910, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_typ;
	
		///<summary>
		/// Priznak vyrizeni (adr.cislo a dat.cas z pozadavku zak.)
		/// <para>Cislo textu:1700386</para>
		///</summary>
		public GInt16 eko_akt;
	
		///<summary>
		/// Stav dokumentu rezervace, smlouvy a obj.
		/// <para>Cislo textu:1739564</para>
		///</summary>
		public GInt16 sml_stav;
	
		///<summary>
		/// Datum uzavreni smlouvy
		/// <para>Cislo textu:1724460</para>
		///</summary>
		public GDate dat_uzavreni;
	
		///<summary>
		/// Datum planovane doby dokonceni predmetu smlouvy
		/// <para>Cislo textu:1724461</para>
		///</summary>
		public GDate dat_platnost;
	
		///<summary>
		/// Datum prijmu nabidky
		/// <para>Cislo textu:1724466</para>
		///</summary>
		public GDateTime dat_prij_pod;
	
		///<summary>
		/// Jmeno fir.osoby
		/// <para>Cislo textu:1700367, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString zadavatel;
	
		///<summary>
		/// Funkce - vyřizuje (uživatele)
		/// <para>Cislo textu:1715310, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_fun_vyriz;
	
		///<summary>
		/// Funkce - reference (uživatele)
		/// <para>Cislo textu:1715311, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_fun_ref;
	
		///<summary>
		/// Rok
		/// <para>Cislo textu:1700009</para>
		///</summary>
		public GInt16 rok;
	
		///<summary>
		/// Poznámka
		/// <para>Cislo textu:1700013, Délka:500</para>
		///</summary>
		[GLength( 500, false )]
		public GString poznamka;
	
		///<summary>
		/// Cislo otevřené soutěže
		/// <para>Cislo textu:1707795, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString soutez;
	
		///<summary>
		/// Měna vzniku dokladu
		/// <para>Cislo textu:1724470</para>
		///</summary>
		public GInt16 mena;
	
		///<summary>
		/// Klíč smlouvy (pro členění na přehledech a v návazných úkolech)
		/// <para>Cislo textu:1724472</para>
		///</summary>
		public GInt16 ktg_sml;
	
		///<summary>
		/// Datum a cas posledni zmeny dokladu
		/// <para>Cislo textu:1724457</para>
		///</summary>
		public GDateTime dat_zmena;
	
		///<summary>
		/// Funkce - změnu provedl (uživatele)
		/// <para>Cislo textu:1707801, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString zmenu_prov;
	
		///<summary>
		/// Celkova cena dokladu (v mene prodavajiciho)
		/// <para>Cislo textu:1724464</para>
		///</summary>
		public GDecimal c_pol;
	
		///<summary>
		/// Celkova dodaci cena dokladu (v mene prodavajiciho)
		/// <para>Cislo textu:1724108</para>
		///</summary>
		public GDecimal c_dod;
	
		///<summary>
		/// Typ platnosti dokladu
		/// <para>Cislo textu:1725001</para>
		///</summary>
		public GInt16 typ_platnost;
	
		///<summary>
		/// Nazev
		/// <para>Cislo textu:1700008, Délka:4000</para>
		///</summary>
		[GLength( 4000, false )]
		public GString nazev;
	
		///<summary>
		/// Adr.cislo vernostniho zakaznika
		/// <para>Cislo textu:1700033, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac_ver_zak;
	
		///<summary>
		/// Adr.cislo dokladu 1
		/// <para>Cislo textu:1700367, Délka:25</para>
		///</summary>
		[GLength( 25, false )]
		public GString ac_dok_1;
	
		///<summary>
		/// Adr.cislo dokladu 2
		/// <para>Cislo textu:1717093, Délka:25</para>
		///</summary>
		[GLength( 25, false )]
		public GString ac_dok_2;
	
		///<summary>
		/// Účinnost
		/// <para>Cislo textu:1723564, Délka:20</para>
		///</summary>
		[GLength( 20, false )]
		public GString ucinnost;
	
		///<summary>
		/// Identifikacni cislo zarizeni organizace
		/// <para>Cislo textu:1716533, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_orj;
	
		///<summary>
		/// Číslo reálné organizace
		/// <para>Cislo textu:1717932, Délka:6</para>
		///</summary>
		[GLength( 6, false )]
		public GString cis_real;
	
		///<summary>
		/// Ident.cislo prirazeneho dokladu
		/// <para>Cislo textu:1731929, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp_sml;
	
		///<summary>
		/// Adresni cislo firemnich udaju protistrany
		/// <para>Cislo textu:1724465, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac_nad;
	
		///<summary>
		/// Adresni cislo smluvni adresy protistrany protistrany
		/// <para>Cislo textu:1724466, Délka:30</para>
		///</summary>
		[GLength( 30, false )]
		public GString ac_sml_nad;
	
		///<summary>
		/// Identifikátor přiřazené smlouvy
		/// <para>Cislo textu:1732080, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_pri;
	
		///<summary>
		/// Počet objednacích podārejských
		/// <para>Cislo textu:1732102</para>
		///</summary>
		public GInt16 num_obj;
	
		///<summary>
		/// Celková cena v měně dodavatele
		/// <para>Cislo textu:1732081</para>
		///</summary>
		public GDecimal c_mena;
	
		///<summary>
		/// Kurz měny vzniku dokladu
		/// <para>Cislo textu:1732082</para>
		///</summary>
		public GDecimal kurz;
	
		///<summary>
		/// Multiplikátor kurzu
		/// <para>Cislo textu:1732083</para>
		///</summary>
		public GDecimal m;
	
		///<summary>
		/// Typ kurzu
		/// <para>Cislo textu:1732084</para>
		///</summary>
		public GInt16 typ_kurz;
	
		///<summary>
		/// Datum kdykoliv (kurz a DPH)
		/// <para>Cislo textu:1732086</para>
		///</summary>
		public GDate dat_ucinnost;
	
		///<summary>
		/// Vstup vynuceného období
		/// <para>Cislo textu:1732087</para>
		///</summary>
		public GInt16 fin_od;
	
		///<summary>
		/// Ukončení vynuceného období
		/// <para>Cislo textu:1732088</para>
		///</summary>
		public GInt16 fin_do;
	
		///<summary>
		/// Stav synchronizace podpisu
		/// <para>Cislo textu:1732089</para>
		///</summary>
		public GInt16 sgn_stav;
	
		///<summary>
		/// Vypnuti viditelnosti dat zakaznika pro dodavatele
		/// <para>Cislo textu:1732090</para>
		///</summary>
		public GInt16 priz_view;
	
		///<summary>
		/// Způsob určení ceny
		/// <para>Cislo textu:4140242</para>
		///</summary>
		public GInt16 typ_ceny;
	
		///<summary>
		/// Pořadové číslo na nabídke
		/// <para>Cislo textu:1732092</para>
		///</summary>
		public GInt16 por_cislo_nab;
	
		///<summary>
		/// Typ ag ano je to blok.smlouva
		/// <para>Cislo textu:1716536</para>
		///</summary>
		public GInt16 typ_ag_blok;
	
		///<summary>
		/// Ident.cislo dokumentu
		/// <para>Cislo textu:1732093, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp_nab;
	
		///<summary>
		/// Funkce - zastupuje (uživatele)
		/// <para>Cislo textu:1737849, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_ref_zast;
	
		///<summary>
		/// Identif.licence za koho se zastupuje
		/// <para>Cislo textu:1737847, Délka:4</para>
		///</summary>
		[GLength( 4, false )]
		public GString lic_zast_esu;
	
		///<summary>
		/// Po.cislo nabidky
		/// <para>Cislo textu:1737848</para>
		///</summary>
		public GInt32 por_zast_esu;
	
		///<summary>
		/// Datum dokladu 1
		/// <para>Cislo textu:1737854</para>
		///</summary>
		public GDate dat_dok_1;
	
		///<summary>
		/// Datum dokladu 2
		/// <para>Cislo textu:1737855</para>
		///</summary>
		public GDate dat_dok_2;
	
		///<summary>
		/// Funkce - zástupce pro ukol (uživatele)
		/// <para>Cislo textu:1717526, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_zuk;
	
		///<summary>
		/// Klíč třídění ceny
		/// <para>Cislo textu:1737856</para>
		///</summary>
		public GInt16 ktg_zuk;
	
		///<summary>
		/// Datum plnění
		/// <para>Cislo textu:1737857</para>
		///</summary>
		public GDate dat_uko;
	
		///<summary>
		/// Identifikacni cislo eko.systemu zastupuje
		/// <para>Cislo textu:1737850, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_esu_zast;
	
		///<summary>
		/// Cena za pokuta
		/// <para>Cislo textu:1737840</para>
		///</summary>
		public GDecimal c_sazba_pen;
	
		///<summary>
		/// Procento za pokuta
		/// <para>Cislo textu:1737841</para>
		///</summary>
		public GDecimal proc_sazba_pen;
	
		///<summary>
		/// Typ pokuty
		/// <para>Cislo textu:1737842</para>
		///</summary>
		public GInt16 typ_pen;
	
		///<summary>
		/// Je zakazku uzavrena
		/// <para>Cislo textu:1737843</para>
		///</summary>
		public GInt16 zak_upr;
	
		///<summary>
		/// Přiznak spotřební daně
		/// <para>Cislo textu:5013077</para>
		///</summary>
		public GInt16 priz_spo;
	
		///<summary>
		/// Forma sazby spotřební daně
		/// <para>Cislo textu:5013078</para>
		///</summary>
		public GInt16 typ_spo;
	
		///<summary>
		/// Sazba spotřební daně v penězích
		/// <para>Cislo textu:5013079</para>
		///</summary>
		public GDecimal c_spo;
	
		///<summary>
		/// Sazba spotřební daně v procentech
		/// <para>Cislo textu:5013080</para>
		///</summary>
		public GDecimal proc_spo;
	
		///<summary>
		/// Uroceni ceny v smlouvach
		/// <para>Cislo textu:1737852</para>
		///</summary>
		public GInt16 priz_uroc;
	
		///<summary>
		/// Počet dodatku
		/// <para>Cislo textu:1737860</para>
		///</summary>
		public GInt16 num_dod;
	
		///<summary>
		/// Identifikacni cislo dodatku
		/// <para>Cislo textu:1737861</para>
		///</summary>
		public GInt16 cislo_dod;
	
		///<summary>
		/// Výchozí metoda cena
		/// <para>Cislo textu:4135758</para>
		///</summary>
		public GInt16 zp_def_ceny;
	
		///<summary>
		/// V zadavací smlouvě ( položka z rámce úkolu).
		/// <para>Cislo textu:1737861, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixp_sml_pri;
	
		///<summary>
		/// Přiznak pozice aktualizace cne v příchozím přehledu
		/// <para>Cislo textu:5902073</para>
		///</summary>
		public GInt16 priz_pzp;
	
		///<summary>
		/// Začátek období DPH
		/// <para>Cislo textu:1737816</para>
		///</summary>
		public GDate dat_dph_od;
	
		///<summary>
		/// Konec období DPH
		/// <para>Cislo textu:1737817</para>
		///</summary>
		public GDate dat_dph_do;
	
		///<summary>
		/// Celková osvobozená částka v měně dokladu
		/// <para>Cislo textu:1737818</para>
		///</summary>
		public GDecimal c_mena_z_osv;
	
		///<summary>
		/// Celková základna v měně dokladu
		/// <para>Cislo textu:1737819</para>
		///</summary>
		public GDecimal c_mena_z_bd;
	
		///<summary>
		/// Celková ZÁKLADNA SnížSzby v měně dokladu
		/// <para>Cislo textu:1737820</para>
		///</summary>
		public GDecimal c_mena_z_ss;
	
		///<summary>
		/// Celková ZÁKLADNA NulSzby v měně dokladu
		/// <para>Cislo textu:1737821</para>
		///</summary>
		public GDecimal c_mena_z_ns;
	
		///<summary>
		/// Celková suma SnížSzby v měně dokladu
		/// <para>Cislo textu:1737822</para>
		///</summary>
		public GDecimal c_mena_dph_ss;
	
		///<summary>
		/// Celková suma NulSzby v měně dokladu
		/// <para>Cislo textu:1737823</para>
		///</summary>
		public GDecimal c_mena_dph_ns;
	
		///<summary>
		/// Celková koncova cena v měně dokladu SnižSzby v měně doklad
		/// <para>Cislo textu:1737824</para>
		///</summary>
		public GDecimal c_c_mena_ss;
	
		///<summary>
		/// Celková koncova cena v měně dokladu NulSzby v měně doklad
		/// <para>Cislo textu:1737825</para>
		///</summary>
		public GDecimal c_c_mena_ns;
	
		///<summary>
		/// Celková zaokrouhleni v měně dokladu
		/// <para>Cislo textu:1737826</para>
		///</summary>
		public GDecimal c_c_mena_okr;
	
		///<summary>
		/// Typ platebního formulare
		/// <para>Cislo textu:1737827, Délka:4</para>
		///</summary>
		[GLength( 4, false )]
		public GString typ_phl;
	
		///<summary>
		/// Standardni variabilní symbol (celé číslo)
		/// <para>Cislo textu:1737830, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString vs;
	
		///<summary>
		/// DPH třetí sníž.sazba v měně
		/// <para>Cislo textu:1737831</para>
		///</summary>
		public GDecimal c_mena_dph_3s;
	
		///<summary>
		/// DPH čtvrtá sníž.sazba v měně
		/// <para>Cislo textu:1737832</para>
		///</summary>
		public GDecimal c_mena_dph_4s;
	
		///<summary>
		/// ZÁKLAD třetí sníž.sazba v měně
		/// <para>Cislo textu:1737834</para>
		///</summary>
		public GDecimal c_mena_z_3s;
	
		///<summary>
		/// ZÁKLAD čtvrtá sníž.sazba v měně
		/// <para>Cislo textu:1737835</para>
		///</summary>
		public GDecimal c_mena_z_4s;
	
		///<summary>
		/// Celková koncova cena v měně dokladu třetí sníž.sazba v měně doklad
		/// <para>Cislo textu:1737836</para>
		///</summary>
		public GDecimal c_c_mena_3s;
	
		///<summary>
		/// Celková koncova cena v měně dokladu čtvrtá sníž.sazba v měně doklad
		/// <para>Cislo textu:1737837</para>
		///</summary>
		public GDecimal c_c_mena_4s;
	
		///<summary>
		/// Datum podpisu
		/// <para>Cislo textu:1737838</para>
		///</summary>
		public GDate dat_sgn;
	
		///<summary>
		/// Datum extrenieho podpisu
		/// <para>Cislo textu:1737839</para>
		///</summary>
		public GDate dat_sgn_ext;
	
		///<summary>
		/// Funkce - aktualizuje (uživatele)
		/// <para>Cislo textu:1715308, Délka:12</para>
		///</summary>
		[GLength( 12, false )]
		public GString ixs_fun_akt;
	
		///<summary>
		/// Měna věty, atributu, řádku
		/// <para>Cislo textu:1700024, Délka:16</para>
		///</summary>
		[GLength( 16, false )]
		public GString mena_zkr;
	
		///<summary>
		/// Zkratka typu
		/// <para>Cislo textu:1629203, Délka:5</para>
		///</summary>
		[GLength( 5, false )]
		public GString sslstyp_nazev;
	
		///<summary>
		/// Identifikacni cislo eko.systemu
		/// <para>Cislo textu:1716533, Délka:254</para>
		///</summary>
		[GLength( 254, false )]
		public GString esu_txt;
	
		///<summary>
		/// Text funkce reference (pro report)
		/// <para>Cislo textu:1717517, Délka:50</para>
		///</summary>
		[GLength( 50, false )]
		public GString nazev_ref;
	
		///<summary>
		/// Text funkce vyřizuje (pro report)
		/// <para>Cislo textu:1717516, Délka:50</para>
		///</summary>
		[GLength( 50, false )]
		public GString nazev_vyriz;
	
		///<summary>
		/// Typ platnosti dokladu
		/// <para>Cislo textu:1725002, Délka:50</para>
		///</summary>
		[GLength( 50, false )]
		public GString typ_platnost_txt;
	
		///<summary>
		/// Nazev
		/// <para>Cislo textu:1700008, Délka:25</para>
		///</summary>
		[GLength( 25, false )]
		public GString ginsorj_nazev;
	
		///<summary>
		/// Hodnota castka
		/// <para>Cislo textu:1720332</para>
		///</summary>
		public GDecimal castka;
	
		///<summary>
		/// Signata; celkem
		/// <para>Cislo textu:1703327</para>
		///</summary>
		public GInt16 s_ele;
	
		///<summary>
		/// Signata; doklad
		/// <para>Cislo textu:1703328</para>
		///</summary>
		public GInt16 s_sgn;
	
		///<summary>
		/// Text stavu synchronizace podpisu (pro report)
		/// <para>Cislo textu:1732095</para>
		///</summary>
		public GString stav;
	}
}
