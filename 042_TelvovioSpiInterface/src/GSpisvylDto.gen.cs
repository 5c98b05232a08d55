using Telvovio.General;
using System.Xml.Serialization;
namespace Telvovio.Spi.Interface
{
	/// <summary>
	///Podklady pro výpis výpůjček
	/// </summary>
	[GTable("Seznam")]
	public class GSpisvylDto: IGDto
	{
		/// <summary>
		///rozšífený identifikátor výpůjčky
		/// </summary>
		[GKey]
		[GRequired(  )]
		[GLength( 12 )]
		public GString ixs_vyl;
		/// <summary>
		///pořadové číslo výpůjčky v roce
		/// </summary>
		public GInt32 por_cislo;
		/// <summary>
		///rok zavedení výpůjčky
		/// </summary>
		public GInt16 rok;
		/// <summary>
		///Rozšířený identifikátor spisu
		/// </summary>
		[GLength( 12 )]
		public GString ixs;
		/// <summary>
		///Příznak obsahu výpůjčky:
		///1 - obsahuje pouze obálky neobsahující originální exemplář, resp. nejsou uvedena vlastní čísla spisů,
		///2 - obsahuje obálh s originálnímí exempláři, resp jsou v ní uvedena vlastní čísla spisů
		///
		/// </summary>
		public GInt16 priz_obj;
		/// <summary>
		///Rozšířený identifikátor spisového uzlu, od kterého znovu započte skartační lhůta spisu
		/// </summary>
		[GLength( 12 )]
		public GString ixs_spi_od;
		/// <summary>
		///Rozšířený identifikátor spisové značky (funkce generického ideového uzlu),
		///která je celkově vyřízena a od které znovu započte skartační lhůta do vyřízení spisu
		/// </summary>
		[GLength( 12 )]
		public GString ixs_fun_od;
		/// <summary>
		///Rozšířený identifikátor spisového uzlu, kterým je dokončena spisová služba ve spisu
		/// </summary>
		[GLength( 12 )]
		public GString ixs_su_do;
		/// <summary>
		///Rozšířený identifikátor funkcního ideového uzlu, kterou je dokončena spisová služba ve spisu
		/// </summary>
		[GLength( 12 )]
		public GString ixs_fun_do;
		/// <summary>
		///Datum či datum a čas vypůjčení
		/// </summary>
		public GDateTime dat_vyp;
		/// <summary>
		///Datum či datum a čas vrácení
		/// </summary>
		public GDateTime dat_vrac;
		/// <summary>
		///Příznak vypůjčení:
		///0 - nevypůjčeno
		///1 - vypůjčeno
		///2 - posláno vrátit
		///3 - vráceno
		///
		/// </summary>
		public GInt16 priz_vyp;
		/// <summary>
		///Text odpovida priz_vyp,vypocitavany pris
		/// </summary>
		[GLength( 50 )]
		public GString priz_vyp_txt;
		/// <summary>
		///Číslo jednací výpůjčky
		/// </summary>
		[GLength( 30 )]
		public GString znacka_vyl;
		/// <summary>
		///Jméno uživatele provádějícího poslední změnu ve spisu
		/// </summary>
		[GLength( 12 )]
		public GString zmenu_prov;
		/// <summary>
		///Datum času poslední změny ve spisu
		/// </summary>
		public GDateTime dat_zmena;
		/// <summary>
		///Název pracoviště
		/// </summary>
		[GLength( 100 )]
		public GString nazev;
		/// <summary>
		///Zkratka záložny
		/// </summary>
		[GLength( 4 )]
		public GString lic_zast;
		/// <summary>
		///Kód pracoviště
		/// </summary>
		public GInt16 por_zast;
		/// <summary>
		///Podrobný stav výpůjčky   0 - Připravuje se
		///                         1 - Předáno do podatelny
		///                         2 - Předáno
		/// </summary>
		public GInt16 priz_sub_vyp;
		/// <summary>
		///Identifikátor spisového uzlu - UZEL
		/// </summary>
		[GLength( 12 )]
		public GString ixs_esu;
		/// <summary>
		///Podrobný stav výpůjčky text
		/// </summary>
		[GLength( 254 )]
		public GString sub_vyp_txt;
		/// <summary>
		///Identifikátor výpůjčky podle nastaveného formátu + 
		///identifikátor spisového uzlu
		/// </summary>
		[GLength( 50 )]
		public GString akt_znacka;
		/// <summary>
		///Jméno uživatele provádějícího poslední změnu ve výpůjčce
		/// </summary>
		[GLength( 300 )]
		public GString nazev_zmenu_prov;
		/// <summary>
		///Osoba, která výpůjčku převzala
		/// </summary>
		[GLength( 300 )]
		public GString prevzal_txt;
		/// <summary>
		///Osoba, která výpůjčku vypůjčila
		/// </summary>
		[GLength( 300 )]
		public GString vypujcil_txt;
		/// <summary>
		/// Unlike the fields above, s_ele, s_fyz, m_err and m_vyber carry no summary and no GKey,
		/// GRequired or GLength attribute, so they declare no required flag or length limit. A
		/// change to how these members are read must not rely on any such metadata.
		/// </summary>
		public GInt16 s_ele;
		/// <summary>
		/// Like s_ele, this is a GInt16 with no attribute, so any range for it is not declared on
		/// this type.
		/// </summary>
		public GInt16 s_fyz;
		/// <summary>
		/// This is the only GString in the class without a GLength attribute, so no maximum length
		/// is declared for it, unlike every other text column here (12 to 300).
		/// </summary>
		public GString m_err;
		/// <summary>
		/// This is a GInt16 with no attribute. Any values it may take are defined outside this
		/// type, not by this class.
		/// </summary>
		public GInt16 m_vyber;
	}
}
