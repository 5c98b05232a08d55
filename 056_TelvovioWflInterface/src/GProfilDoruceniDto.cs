using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Profil dokumentu		
	/// </summary>
	[GTable("wflspio", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GProfilDoruceniDto : IGDto
	{
		/// <summary>
		/// Fragment definující sloupce tabulky WFLSPIO
		/// </summary>
		public const string FRAGMENT_WFLSPIO = "WFLSPIO";

		/// <summary>
		/// Fragment definující subselecty pro tabulku WFLSPIO
		/// </summary>
		public const string FRAGMENT_SUBSELECTS = "SUBSELECTS";

		/// <summary>
		/// Fragment definující sloupce výstupního parametru 'ZmenuProvedl'
		/// </summary>
		public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";

		/// <summary>
		/// Fragment definující sloupce výstupního parametru 'ElektronickePodani'
		/// </summary>
		public const string FRAGMENT_ELEKTRONICKE_PODANI = "ELEKTRONICKE_PODANI";

		/// <summary>
		/// Reference na řádek v tabulce
		/// </summary>
		[GKey]
		[GIxs(true)]
		public GString ixp;

		/// <summary>
		/// Licence
		/// </summary>
		[GLength(4)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString lic;

		/// <summary>
		/// Pořadové číslo doručovaného záměru
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt32 por_cislo;

		/// <summary>
		/// Stát doručovací adresy
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 stat;

		/// <summary>
		/// PSČ - povinné pro CZ adresu		
		/// </summary>
		[GLength(12)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString psc;

		/// <summary>
		/// Datum odeslání
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GDateTime dat_odes;

		/// <summary>
		/// Číslo jednací odesílacího protistrany
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString znacka_odes;

		/// <summary>
		/// Ze dne (protistramy)
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GDateTime dat_ze_dne;

		/// <summary>
		/// Podací číslo
		/// </summary>
		[GLength(30)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString pod_cis;

		/// <summary>
		/// Způsob doručení dokumentu
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GWflczpdEnum zpusob_dor;

		/// <summary>
		/// Druh dokumentu protistrany
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GWflcdrzEnum druh_zas;

		/// <summary>
		/// Druh zásilky u zpětného doručení
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 druh_zas_zach;

		/// <summary>
		/// Datum předání z provozovny (oddělení)
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GDateTime dat_predani;

		/// <summary>
		/// Datum podání přijetí
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GDateTime dat_prij_pod;

		/// <summary>
		/// Reference na záměr doručení, který popisuje dokument
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixs_esu;

		/// <summary>
		/// Poznámka k dokumentu
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString poznamka;

		/// <summary>
		/// Reference na spisového uživatele , který dokument (podacího) přijal
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixs_su_pod;

		/// <summary>
		/// Reference na spisového uživatele, který dokument doručil
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixs_su_do;

		/// <summary>
		/// Status prijmu vnejsiho dokumentu		
		/// <para>0 - elektronicky neprišel (klasický dokument)</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 s_pio;

		/// <summary>
		/// Datum a čas poslední změny záznamu
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GDateTime dat_zmena;

		/// <summary>
		/// Změnu provedl
		/// </summary>
		[GLength(12)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString zmenu_prov;

		/// <summary>
		/// Licence konkrétní uživatele na pověření
		/// </summary>
		[GLength(4)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString lic_zast;

		/// <summary>
		/// Pořadí uživatele v pověření
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 por_zast;

		/// <summary>
		/// Reference na protistranu (spis. uzel nebo společnost), která vytvořila záměr doručeni v elektronické EXU
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixb_epod;

		/// <summary>
		/// Stav zpracování záměru v EXU		
		/// <para>0	mamdát neexistoval, byl vytvořen zásek v EXU					-	počkat na mandát</para>
		/// <para>1	mandát existoval v době obdržení zásilky, vytvořen podací		-	nic neřešit</para>
		/// <para>2	mandát existoval v době obdžení zásilky, vytvořen zásek v EXU	-	nelze podat nazaveděno</para>
		/// <para>3	mandat existuje, zásilka smazána, skončen podací záznam - formálně chybná zásilka - neotevřená</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 stav_epod;

		/// <summary>
		/// Je v EXU podací, nikoli definitivně que ke zpracování (tedy na správný uzel)
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 epod_odp;

		/// <summary>
		/// Je v EXU podací, nikoli definitivně que ke zpracování (tedy na správný uzel)
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 epod_s_odp;

		/// <summary>
		/// Reference na záznam v EXU
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixb_odp;

		/// <summary>
		/// Stav kontroly, zda l e aplikace použít.		
		/// <para>0	nedoporučen (verifikace neproběha nebo chce kl. opakovat verifikaci)		-	nepoužívat</para>
		/// <para>1	doporučen (verifikace proběha podle ešeré požadavků je aplikace validní)	-	použít, je pravděpodobně plně v souladu se zákonem</para>
		/// <para>2	doporučen (verifikace proběha )												-	použít,  je kompletně validní</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 stav_verif;

		/// <summary>
		/// Rok pořadového čísla,  pokud je evidováno více doručovaných záměrů (dokumentů) v jednom roce (sp.uzle) s unikátním poř. číslem
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 rok;

		/// <summary>
		/// Priznak, zda pripojit novy dokument do kruhove cesty nebo vytvorit novou sekvenci		
		/// <para>0 - Pripojit kruhovou cestu						- standartni funkce</para>
		/// <para>1 - Vytvorit novou sekvenci prechodu dokumentu	- noveho cyklu do stejneho uzlu</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 priz_verif;

		/// <summary>
		/// Reference na obsahovou kontrolu obsahu záznamu
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixs_cer;

		/// <summary>
		/// Informuje o instanci HU, který provedl obs.kontrolu.i v rámci klastru.
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 hu_sajn;

		/// <summary>
		/// Priznak, zda pripojit novy dokument do kruhove cesty nebo vytvorit novou sekvenci		
		/// <para>0 - Pripojit kruhovou cestu						- standartni funkce</para>
		/// <para>1 - Vytvorit novou sekvenci prechodu dokumentu	- noveho cyklu do stejneho uzlu</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 priz_verif_c;

		/// <summary>
		/// Stav kontroly, zda l e aplikace použít.		
		/// <para>0	nedoporučen (verifikace neproběha nebo chce kl. opakovat verifikaci)		-	nepoužívat</para>
		/// <para>1	doporučen (verifikace proběha podle ešeré požadavků je aplikace validní)	-	použít, je pravděpodobně plně v souladu se zákonem</para>
		/// <para>2	doporučen (verifikace proběha )												-	použít,  je kompletně validní</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 stav_verif_c;

		/// <summary>
		/// Reference na obsahovou kontrolu obsahu záznamu
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixs_cer_c;

		/// <summary>
		/// Informuje o instanci HU, který provedl obs.kontrolu.i v rámci klastru.
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 hu_sajn_c;

		/// <summary>
		/// Reference na doručovací adresu
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString ixs_lpc;

		/// <summary>
		/// ID vnitřní doručovací adresy
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString id_vnitr_adr;

		/// <summary>
		/// Útvar, určený k doručení
		/// <note type='caution'>Jde o zastaralý parametr</note>		
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString utvar;

		/// <summary>
		/// Spisový znak odesílatele
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString sp_zn_odes;

		/// <summary>
		/// Číslo jednací zaměstnance nebo doručovacího uzlu
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString znacka_nase;

		/// <summary>
		/// Spisový znak zaměstnance nebo doručovacího uzlu nebo spisu z dokumentu
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString sp_zn_nase;

		/// <summary>
		/// Rok vydání zákona
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt16 zakon_rok;

		/// <summary>
		/// Číslo zákona
		/// </summary>		
		[GFragment(FRAGMENT_WFLSPIO)]
		public GInt32 zakon_cislo;

		/// <summary>
		/// Paragraf v záměru doručení k dokumentu
		/// </summary>
		[GLength(5)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString paragraf;

		/// <summary>
		/// Odstavec
		/// </summary>
		[GLength(5)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString odstavec;

		/// <summary>
		/// Písmeno
		/// </summary>
		[GLength(5)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString pismeno;

		/// <summary>
		/// Barcode u doručených zásilek
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSPIO)]
		public GString barcode;

		/// <summary>
		/// Datum doručení
		/// </summary>
		[GFragment(FRAGMENT_WFLSPIO)]
		public GDateTime dat_doruc;

		/// <summary>
		/// Text jednoznačně určující záměr doručení
		/// </summary>
		/// <remarks>Teprve se bude plnit při zpracování elektronického podání</remarks>
		[GLength(254)] //max celkem (254+25+50)*2=658 - zatim konec na hodnote 521
		[GFragment(FRAGMENT_SUBSELECTS)]
		public GString esu_txt;

		/// <summary>
		/// Text jednoznačně určující subjekt doručení
		/// </summary>
		/// <remarks>Teprve se bude plnit při zpracování elektronického podání</remarks>
		[GLength(25)]
		[GFragment(FRAGMENT_SUBSELECTS)]
		public GString zast_txt;

		/// <summary>
		/// Kdo provedl naposledy opravu dokumentu.
		/// </summary>
		[GFragment(FRAGMENT_ZMENU_PROVEDL)]
		public GGinszmpDto ZmenuProvedl { get; set; }

		/// <summary>
		/// Informace o elektronickém podání
		/// </summary>
		[GFragment(FRAGMENT_ELEKTRONICKE_PODANI)]
		public GElektronickePodaniDto ElektronickePodani { get; set; }
	}
}
