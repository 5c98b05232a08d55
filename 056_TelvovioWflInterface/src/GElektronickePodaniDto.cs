using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Příchozí mail
	/// </summary>	
	[GTable("wflsinb", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GElektronickePodaniDto : IGDto
	{
		/// <summary>
		/// Fragment definující sloupce tabulky WFLSINB
		/// </summary>
		public const string FRAGMENT_WFLSINB = "WFLSINB";

		/// <summary>
		/// Fragment definující sloupce výstupního parametru 'ZmenuProvedl'
		/// </summary>
		public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";

		/// <summary>
		/// Fragment definující sloupce výstupního parametru 'VlastnikFunkce'
		/// </summary>
		public const string FRAGMENT_VLASTNIK_FUNKCE = "VLASTNIK_FUNKCE";

		/// <summary>
		/// Fragment definující sloupce výstupního parametru 'VlastnikSpisovyUzel'
		/// </summary>
		public const string FRAGMENT_VLASTNIK_SPISOVY_UZEL = "VLASTNIK_SPISOVY_UZEL";

		/// <summary>
		/// Reference na řádek v tabulce
		/// </summary>
		[GKey]
		[GIxs(false)]
		public GString ixb;

		/// <summary>
		/// Schranka
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString mailbox;

		/// <summary>
		/// Unikatni cislo stazene zasilky u POP3 provozu
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString uidl;

		/// <summary>
		/// Message ID z hlavicky
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString message_id;

		/// <summary>
		/// Message To
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString mail_to;

		/// <summary>
		/// Message From
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString mail_from;

		/// <summary>
		/// Datum prijeti podani				
		/// </summary>
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_pod;

		/// <summary>
		/// Status prijmu vnejsiho podani			
		/// <para>0	podani neni naformatovano										(nutno naformatovat)		n</para>
		/// <para>1	podani bylo naformatovano, chybi overeni zda je ke zpracovani	(nutno provest verif.)		</para>
		/// <para>2	podani bylo verifikovano, je bez chyby.							(lze zpracovat - pokud n je 1, neni treba verif.)	z	</para>
		/// <para>3	podani bylo zracovano												z	</para>
		/// <para>5	odpoved - zpracovano, je v terminu										->	se zobrazi v odpovedich	</para>
		/// <para>6	odpoved - po terminu										-> se zobrazi v odpovedich + oznacit terminy	</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 stav_inb;

		/// <summary>
		/// Zpusob doruceni:			
		/// <para>1	Dopisem / E-mailem</para>
		/// <para>2	Faxem</para>
		/// <para>3	Osobně</para>
		/// <para>4	Datovou schránkou</para>
		/// <para>5	Osobně přes podatelnu</para>
		/// <para>6	Osobně přes OM</para>
		/// <para>7	Datovou schránkou i přes UPVS</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 zpusob_dor;

		/// <summary>
		/// Priznak elektronickeho podani		
		/// <para>0	Není	- nepochazi z elektronické schranky) typicky posta, email.....</para>
		/// <para>1	Je		- pochazi z elektronické schranky</para>
		/// <para>2	Je		- poduani z veřejnosti (z vebu, z portálu – klienta, veřejnosti, firmy ...)</para>
		/// <para>3	Je		- z UPIV</para>
		/// <para>4 Je		- z ePodatelny (prichozi sablona, ...)</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_elp;

		/// <summary>
		/// Reference na obsahovou kontrolu obsahu záznamu
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_cer;

		/// <summary>
		/// Overeni je v poradku, je ke zpracovani (nastavuje verifikace)		
		/// <para>0	nedoporučen (verifikace neproběha - nutné provést verificaci)	-	nepoužívat</para>
		/// <para>1	doporučen (verifikace proběha ale upozorňuje na doplnění informací) 	-	použít, je pravděpodobně plně v souladu se zákonem</para>
		/// <para>2	doporučen (bez upozornění na doplnění informací)		-	použít,  je kompletně validní</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_verif;

		/// <summary>
		/// Informuje o instanci HU, který provedl obs.kontrolu.i v rámci klastru.		
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 hu_sajn;

		/// <summary>
		/// Datum provedení verifikace - pouze informativní		
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_verif;

		/// <summary>
		/// Příznak aktivity
		/// </summary>	
		[GFragment(FRAGMENT_WFLSINB)]
		public GGincaktEnum aktivita;

		/// <summary>
		/// Datum poslední změny
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_zmena;

		/// <summary>
		/// Změnu provedl
		/// </summary>
		[GLength(12)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString zmenu_prov;

		/// <summary>
		/// Poznámka k dokumentu
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString poznamka;

		/// <summary>
		/// Reference na funkční místo, které podatelnu zfimo
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_fun;

		/// <summary>
		/// Reference na spisového uživatele, který podání zapsal
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_su;

		/// <summary>
		/// Reference na řádek v tabulce
		/// </summary>		
		[GIxs(true)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixp;

		/// <summary>
		/// Reference na ixb nadrizeného dokumentu
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixb_nad;

		/// <summary>
		///  Priznak, zda je podani rozlisovaci, tedy se zpracovavaji traktace (v sezenam.dokumentu.rozlis = 1)
		///	<para>0	nelze provádět rozlišení textu</para>
		///	<para>1	lze provádět rozlišení textu</para>
		///	<para>2	již proběhlo rozlišení textu</para>
		/// <note type='caution'>Jde o zastaralý parametr</note>		
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_rozl;

		/// <summary>
		///  Je sluzebne vedene			
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 epod_s_odp;

		/// <summary>
		/// Stav kontroly, zda lze aplikace pouzit		
		/// <para>0	nedoporučen (verifikace neproběha - nutné provést verificaci)	-	nepoužívat</para>
		/// <para>1	doporučen (verifikace proběha ale upozorňuje na doplnění informací) 	-	použít, je pravděpodobně plně v souladu se zákonem</para>
		/// <para>2	doporučen (bez upozornění na doplnění informací)		-	použít,  je kompletně validní</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 stav_verif;

		/// <summary>
		/// Datum prijeti podani v NAS (tj. ze strany ELPA)				
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_prij;

		/// <summary>
		/// Datum zpracovni - preneseni do databaze podatelek vlastnim zplnomocnenym uzlem		
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_zprac;

		/// <summary>
		/// Datum odeslani (od jine ciste strany ISDS) (stroje povinne)		
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_odp;

		/// <summary>
		///  Priznak, zda jiz byla zprava stazena ve forme "CIZI" a byla tedy nabidnuta primemu uzlu k zpracovani
		///		
		///	<para>0	neprobehla - drive (nebo pokud se nekdo rozhodne znovu provest)</para>
		///	<para>1	byla ukonceno ze strany externi schranky - vnejsich dotazu</para>
		///	 <para>9	byla ukonceno ukoncenim ke zpracovani (zpracovano formou cizi)</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_verif_c;

		/// <summary>
		/// Stav kontroly, zda lze aplikace pouzit
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 stav_verif_c;

		/// <summary>
		/// Reference na obsahovou kontrolu obsahu záznamu
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_cer_c;

		/// <summary>
		/// Informuje o instanci HU, který provedl obs.kontrolu.i v rámci klastru.		
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 hu_sajn_c;

		/// <summary>
		///  Priznak, zda je podatelna neodpovidajici - v podaven a odbesilatel (z elp - infomace, ze zpracovaval neuradna osoba, ne zdroj "ED" element (isdm:deliveryAnonymised)
		///	<para>0	ne</para>
		///	<para>1	ano</para>
		///	<para>9	puvodni neodpovidajici</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_neodp;

		/// <summary>
		/// Typ podani
		///	<para>1	Sablona	(prichozi ePodatelny - sablona, resp. potvrzeni odeslanych formularu)</para> 
		///	<para>2 Obalka (jedna needitovatelna priloha z podatelny obsahujici další informace - napr. datum doručení a otevřeni z ISDS</para>
		///	<para>3	Odeslana sablona</para>
		///	<para>4	Žádost o dodání daňového dokumentu</para>
		///	<para>5	Neformatove</para>
		/// </summary>
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 typ_ed;

		/// <summary>
		/// Podatelna jde zpracovat automaticky (priz_ser == 1)
		///	<para>0	nelze automatizovane zpracovat</para>
		///	<para>1	lze automatizovane zpracovat</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_automat;

		/// <summary>
		/// ID vnitřní doručovací adresy
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString id_vnitr_adr;

		/// <summary>
		/// Útvar, určený k doručení
		/// <note type='caution'>Jde o zastaralý parametr</note>		
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString utvar;

		/// <summary>
		/// Motýlek Odesílatele (např. První strana)
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString motorinb;

		/// <summary>
		/// Číslo jednací odesílatele
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString znacka_odes;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Název zákona
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString zakon_dz;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Číselná část odstavce
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString paragraf_dz;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Texová část odstavce
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString odstavec_dz;

		/// <summary>
		///  Priznak povoleni podani rukou - sekretariat ho povoli podani	
		///	<para>0	nebylo povolene</para>
		///	<para>1	bylo povolene</para>
		/// </summary>
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_dovl_rukou;

		/// <summary>
		/// K rukám
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString k_rukam;

		/// <summary>
		/// Identifikator datove schranky - odesilatel		
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString id_ds_odes;

		/// <summary>
		/// Typ datove schranky odesilatele		
		/// </summary>
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 typ_ds_odes;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Rok vydání zákona
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 zakon_rok;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Číslo zákona
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt32 zakon_cislo;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Paragraf v zákoně
		/// </summary>
		[GLength(5)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString paragraf;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Odstavec
		/// </summary>
		[GLength(5)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString odstavec;

		/// <summary>
		/// zakon ID datove zpravy (odesilatel) – Písmeno
		/// </summary>
		[GLength(5)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString pismeno;

		/// <summary>
		/// Spisový znak
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString sp_zn_odes;

		/// <summary>
		/// Číslo jednací
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString znacka_nase;

		/// <summary>
		/// Spisový znak
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString sp_zn_nase;

		/// <summary>
		/// Datum a cas dorucení na vnitřní adresu podatelny (pouze informativně) - od prezsunt - indikátor moment doručení
		/// </summary>
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_mpd0;

		/// <summary>
		/// Popis změny – Důvod stornování
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString duvod_chyby;

		/// <summary>
		/// Typ důvodu stornování (1- chyba klienta, 2- chyba systému, 3- chyba STA, 4- chyba Czechpoint)
		/// </summary>
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 typ_duv_del;

		/// <summary>
		/// datum a čas podpisu (odeslání) z ISDS
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_podpisu;

		/// <summary>
		/// datum a čas dodání odeslané datové zprávy ve tvaru YYYY-MM-DDTHH:NN:SS (pouze datum drive)
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GDateTime dat_over_k;

		/// <summary>
		/// Elektronický řetězec předaný datovým branou - rozlišovací parametr CID v jádru zpráv odcházejících do datových schránek jiných OVM. obdobný MessageID
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString correlation_id;

		/// <summary>
		/// Elektronický řetězec předaný datovým branou - kód ISDS určující adresáta pro CId mimo OVM
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString business_id;

		/// <summary>
		/// Elektronický řetězec předaný datovou branou - podrobnější určení adresáta v rámci kódu business_id rovněž z portálu AIS - redundantní EXT REF ID – číslo jednací v odpovědi na písemnost z DS
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString reference_id;

		/// <summary>
		/// Elektronický řetězec předaný datovou branou - druh dat. zprávy určený orgánem státní správy - identifikátor písemnosti, jejímž opisem je prezentovaná datová zpráva - VN_UniqueSystemID
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString message_type;

		/// <summary>
		/// Reference na spisovou kopii dokumentu (řádek v tabulce WFLSKOP je spisová kopie dokumentu)
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_fsk;

		/// <summary>
		/// Reference na elektronický záměr doručení
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_esu;

		/// <summary>
		/// Reference na externí spisový uzel
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_exu;

		/// <summary>
		/// Redundantní ED ISDM:SENDER:ID - identifikátor e-podatelny adresáta
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixb_el_pod_nad;

		/// <summary>
		/// Reference na datový typ
		/// </summary>		
		[GIxs(false)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString ixs_typ;

		/// <summary>
		/// Elektronická adresa e-podatelny odesílatele, pokud není v parametru p_mail_from (nenastavuje se do něj EADRHINB)
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString original;

		/// <summary>
		/// Příznak odpovědi na zprávu o doručeně datové zprávě
		/// <para>0	není odpověď</para>
		/// <para>1	je odpověď</para>
		/// </summary>		
		[GFragment(FRAGMENT_WFLSINB)]
		public GInt16 priz_odpoved;

		/// <summary>
		/// Důvod stornování
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_WFLSINB)]
		public GString duvod_stor;

		/// <summary>
		/// Kdo provedl naposledy opravu dokumentu.
		/// </summary>
		[GFragment(FRAGMENT_ZMENU_PROVEDL)]
		public GGinszmpDto ZmenuProvedl { get; set; }

		/// <summary>
		/// Vlastnik funkce
		/// </summary>
		[GFragment(FRAGMENT_VLASTNIK_FUNKCE)]
		public GFunkcniMistoDto VlastnikFunkce { get; set; }

		/// <summary>
		/// Vlastnik spisovy uzel
		/// </summary>
		[GFragment(FRAGMENT_VLASTNIK_SPISOVY_UZEL)]
		public GGinspodDto VlastnikSpisovyUzel { get; set; }
	}
}
