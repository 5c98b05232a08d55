using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	/// <summary>
	/// Archive output: the lists of suppliers, persons, departments, roles and tender lists, with a
	/// tender detail and its communication.
	/// </summary>
	public class GMzaArchivOutDto : IGDto {
		/// <summary>
		/// Supplier archive rows.
		/// </summary>
		public List<GMzasdodDto> dodavatele;
		/// <summary>
		/// Person archive rows.
		/// </summary>
		public List<GMzasosbDto> osoby;
		/// <summary>
		/// Department archive rows.
		/// </summary>
		public List<GMzasoutDto> utvary;
		/// <summary>
		/// Role archive rows.
		/// </summary>
		public List<GMzasrolDto> role;
		/// <summary>
		/// Tender list rows.
		/// </summary>
		public List<GMzassezDto> seznamZp;
		/// <summary>
		/// Return status of the archive call.
		/// </summary>
		public GCommonReturnDto navrat;
		/// <summary>
		/// Detail of one tender.
		/// </summary>
		public GZpOutDto detailZp;
		/// <summary>
		/// Communication of the tender.
		/// </summary>
		public GMzaKomunikaceDto komunikace;
	}

	/// <summary>
	/// popisovaná dto struktura slouží pro vyhledání v tabulkách a je použita v XML i pro jiné dotazy.
	/// </summary>
	[GTable("mzasdod", DbRefresh = false, DbFromVersion = "390.0.0") ]
	public class GMzasdodDto : IGDto {

		/// <summary>
		/// This table declares no key fields; por_cis, log_por_cislo and ikc are carried as plain
		/// values.
		/// </summary>
		public GInt32 por_cis;
		/// <summary>
		/// Carried with ikc, as in the tender tables.
		/// </summary>
		public GInt32 log_por_cislo;
		/// <summary>
		/// 64-bit value, the same width as ikc on the tender records.
		/// </summary>
		public GInt64 ikc;

		/// <summary>
		/// Úroveň v JUJ na které je návaznost na tabulku
		/// <katalog>
		///   <id>mzajuj</id>
		///   <nazev>ÚROVEŇ NA KTERÉ JE POTŘEBA NAVÁZAT V JEDNOTNÉM ...</nazev>
		///   <relation>
		///     <vazba>mzazcj.ixs_zcj=ixs_ucp</vazba>
		///     <field>ixs_ucp</field>
		///     <display_field>identifikace</display_field>
		///   </relation>
		///   <popis>Úroveň v JUJ na které je návaznost na tabulku</popis>
		///   <bussines_rules>select * from mzaurovc where level_id=@ and owner.ixs_jp first()</bussines_rules>
		///   <replacements />
		/// </katalog>
		/// </summary>
		public GString ixs_dod;
		/// <summary>
		/// id ciselnik
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_dod_ci;
		/// <summary>
		/// název úřadu
		/// </summary>
		[GLength(254,0)]
		public GString ured_nazev;
		/// <summary>
		/// ico
		/// </summary>
		[GLength(50,0)]
		public GString ico_dod;
		/// <summary>
		/// Other supplier identifier, kept within the same 50-character limit as ico_dod.
		/// </summary>
		[GLength(50,0)]
		public GString ident_dod_oth;
		/// <summary>
		/// obec
		/// </summary>
		[GLength(254,0)]
		public GString obec;
		/// <summary>
		/// stat
		/// </summary>
		[GLength(254,0)]
		public GString stat;
		/// <summary>
		/// email
		/// </summary>
		[GLength(200,0)]
		public GString kont_email;
		/// <summary>
		/// mobil
		/// </summary>
		[GLength(254,0)]
		public GString kont_telef;
		/// <summary>
		/// DIC dodavatele
		/// </summary>
		[GLength(20,0)]
		public GString dic_dod;
		/// <summary>
		/// 16-bit flag marking a foreign supplier.
		/// </summary>
		public GInt16 dod_zahran;
		/// <summary>
		/// Text for dod_zahran.
		/// </summary>
		public GString dod_zahran_txt;
		/// <summary>
		/// prav. forma PO
		/// </summary>
		[GLength(20,0)]
		public GString prav_forma_imp;
		/// <summary>
		/// Datum změny
		/// </summary>
		public GDateTime dat_zmena;

		/// <summary>
		/// Změnu provedl
		/// </summary>
		public GString zmenu_prov_txt;

		/// <summary>
		/// Změnu provedl
		/// </summary>
		public GString zmenu_prov;

		/// <summary>
		/// String reference with no length limit set.
		/// </summary>
		public GString ixs_esu;
		
		/// <summary>
		/// true, pokud ma CBO cist tento zaznam, jinak nacitat nove
		/// </summary>
		public bool nacist;
		/// <summary>
		/// Připravoval 
		/// (ZN - Nepripravuje
		/// (ZV - Vedene v zakazce
		/// (ZP - Pripravuje
		/// (ZO - Vedene ve sdilenem organizacnim utvaru
		/// (ZS - Vedene ve sdilenem sdilenem seznamu dodavatelu 
		/// </summary>
		public GInt16 stav = 0;
	}

	/// <summary>
	/// popisovaná dto struktura slouží pro vyhledání v tabulkách a je použita v XML i pro jiné dotazy.
	/// </summary>
	[GTable("mzasosb", DbRefresh = false, DbFromVersion = "390.0.0") ]
	public class GMzasosbDto : IGDto {

		/// <summary>
		/// Plain value; no key is declared on this table.
		/// </summary>
		public GInt32 por_cis;
		/// <summary>
		/// 64-bit value, the same width used across these tables.
		/// </summary>
		public GInt64 ikc;
		/// <summary>
		/// Externi klic urceny pro archivy.
		/// ixs_osa - A \B
		///      A - idVazby
		///      B - bez and ICO - tj. finalni id
		/// </summary>
		public GString ixs_osa;
		/// <summary>
		/// id ciselnik
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_osb_ci;
		/// <summary>
		/// id proziciselnik
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_osb_go;
		/// <summary>
		/// id ciselnik
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_out_ci;
		/// <summary>
		/// id proziciselnik
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_out_go;
		/// <summary>
		/// Útvar
		/// </summary>
		public GString nazev_utvar;
		/// <summary>
		/// email
		/// </summary>
		[GLength(254,0)]
		public GString email;
		/// <summary>
		/// jmeno
		/// </summary>
		[GLength(254,0)]

		public GString jmeno;
		/// <summary>
		/// prijmeni
		/// </summary>
		[GLength(254,0)]
		public GString prijmeni;
		/// <summary>
		/// 16-bit contact-person flag.
		/// </summary>
		public GInt16 kont_osb;
		/// <summary>
		/// Text for kont_osb.
		/// </summary>
		public GString kont_osb_txt;
		/// <summary>
		/// titul pred
		/// </summary>
		[GLength(50,0)]
		public GString tit_pred;
		/// <summary>
		/// Middle name, allowed up to 254 characters like the first name and surname.
		/// </summary>
		[GLength(254,0)]
		public GString prostr_jmeno;
		/// <summary>
		/// titul za
		/// </summary>
		[GLength(50,0)]
		public GString tit_za;
		/// <summary>
		/// telefon
		/// </summary>
		[GLength(254,0)]
		public GString telefon;
		/// <summary>
		/// mobil
		/// </summary>
		[GLength(254,0)]
		public GString mobil;
		/// <summary>
		/// fax
		/// </summary>
		[GLength(254,0)]
		public GString fax;
		/// <summary>
		/// Pracovní pozice
		/// </summary>
		[GLength(254,0)]
		public GString prac_pozice;
		/// <summary>
		/// #textualni reprezentace platnosti na 3 stavy#
		/// 1... nelze pouzit v zakazce
		/// 2... pouze v rolich "v poradi spravcu aktualniho..."
		/// 3... muze se pouzit kdekoliv
		/// </summary>
		public GInt16 nen_platny;
		/// <summary>
		/// Text for nen_platny's three validity states.
		/// </summary>
		public GString nen_platny_txt;

		/// <summary>
		/// 16-bit flag for system login; nen_uzivid is filled only when this is 1 and plny_prist_zp
		/// is 0.
		/// </summary>
		public GInt16 pov_prih_syst;
		/// <summary>
		/// Text for pov_prih_syst.
		/// </summary>
		public GString pov_prih_syst_txt;

		/// <summary>
		/// 16-bit flag for full access; it works together with pov_prih_syst to fill nen_uzivid.
		/// </summary>
		public GInt16 plny_prist_zp;
		/// <summary>
		/// Text for plny_prist_zp.
		/// </summary>
		public GString plny_prist_zp_txt;
		/// <summary>
		/// datum zmeny
		/// </summary>
		public GDateTime dat_zmena;

		/// <summary>
		/// Text name of whoever made the change.
		/// </summary>
		public GString zmenu_prov_txt;

		/// <summary>
		/// Code of whoever made the change.
		/// </summary>
		public GString zmenu_prov;
		/// <summary>
		/// Reference string with no length limit set.
		/// </summary>
		public GString ixs_ref;
		/// <summary>
		/// true, pokud ma CBO cist tento zaznam, jinak nacitat nove
		/// </summary>
		public bool nacist;

		/// <summary>
		/// Priznak, ze se jedna o zaznam mimo vazbu
		/// 0 => mimo vazbu
		/// 1 => v teto vazbe
		/// </summary>
		public GInt16 stav;
		
		
		/// <summary>
		/// if( pov_prih_syst = '1' and plny_prist_zp = '0' ) por_cis
		/// </summary>
		public GString nen_uzivid;

	}

	/// <summary>
	/// popisovaná dto struktura slouží pro vyhledání v tabulkách a je použita v XML i pro jiné dotazy.
	/// </summary>
	[GTable("mzasout", DbRefresh = false, DbFromVersion = "390.0.0") ]
	public class GMzasoutDto : IGDto {

		/// <summary>
		/// The only key of the department table, so por_cis must be unique here.
		/// </summary>
		[GKey()]
		public GInt32 por_cis;
		/// <summary>
		/// Externi klic urceny pro archivy.
		/// ixs_out - A \B
		///           A - idVazby pro mzajdory
		///           B - companyId nadrizeneho dle redmine #33222
		/// </summary>
		public GString ixs_out;
		/// <summary>
		/// id ciselnik
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_out_ci;
		/// <summary>
		/// id proziciselnik
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_out_go;
		/// <summary>
		/// nazev
		/// </summary>
		[GLength(254,0)]
		public GString nazev;
		/// <summary>
		/// id ciselnik nadrizeneho
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_out_ci_nad;
		/// <summary>
		/// id proziciselnik nadrizeneho
		/// string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_out_go_nad;
		/// <summary>
		/// #textualni reprezentace platnosti na 3 stavy#
		/// 1... nelze pouzit v zakazce
		/// 2... pouze v rolich "v poradi spravcu aktualniho..."
		/// 3... muze se pouzit kdekoliv
		/// </summary>
		public GInt16 nen_platny;
		/// <summary>
		/// Text for nen_platny's three validity states.
		/// </summary>
		public GString nen_platny_txt;
		/// <summary>
		/// datum zmeny
		/// </summary>
		public GDateTime dat_zmena;

		/// <summary>
		/// Text name of whoever made the change.
		/// </summary>
		public GString zmenu_prov_txt;

		/// <summary>
		/// Code of whoever made the change.
		/// </summary>
		public GString zmenu_prov;
	}
}
