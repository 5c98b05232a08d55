using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Plán spisových znaků
	/// </summary>
	[GTable("sslsspl", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GSpisovyPlanDto : IGDto
	{
		/// <summary>
		/// Fragment definující sloupce tabulky SSLSSPL
		/// </summary>
		public const string FRAGMENT_SSLSSPL = "SSLSSPL";

		/// <summary>
		/// Fragment definující sloupce výstupního parametru 'ZmenuProvedl'
		/// </summary>
		public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";

		/// <summary>
		/// Plán spisových znaků
		/// </summary>
		[GKey]
		[GLength(5)]
		public GString spis_pl;

		/// <summary>
		/// Licence uživatele, který plán vytvořil
		/// </summary>
		[GLength(4)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString lic;

		/// <summary>
		/// Příznak aktivity
		/// </summary>	
		[GFragment(FRAGMENT_SSLSSPL)]
		public GGincaktEnum aktivita;

		/// <summary>
		/// Interní pořadí
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 arw;

		/// <summary>
		/// Plný název plánu spisových znaků
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString poznamka;

		/// <summary>
		/// počáteční datum platnosti plánu spisových znaků		
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GDate dat_od;

		/// <summary>
		/// Datum platnosti plánu spisových znaků (může být null)
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GDate dat_do;

		/// <summary>
		/// Datum poslední změny	
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GDateTime dat_zmena;

		/// <summary>
		/// Změnu provedl		
		/// </summary>
		[GLength(12)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString zmenu_prov;

		/// <summary>
		/// Název plánu spisových znaků		
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString nazev;

		/// <summary>
		/// Popis určení spisového znaku		
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString popis;

		/// <summary>
		/// Příznak: vyčíslovací nebo jen členící plán	
		/// <para>1	Lze provádět vyčíslení SZ</para>
		/// <para>2 Nelze provádět vyčíslení SZ</para>
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 priz_vycet;

		/// <summary>
		/// Oddělovače pro více úrovňové spisové znaky		
		/// </summary>
		[GLength(20)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString oddelovace;

		/// <summary>
		/// Inkrement				
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 prirustek;

		/// <summary>
		/// Příznak numerického značení spis. znaku stejné úrovně. Pokud číselně nelze provádět vyčíslení spis.zn. stejné úrovně, je hodnota nastavena na N	
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 priz_num;

		/// <summary>
		/// Příznak manuálního značení spis. znaku stejné úrovně	
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 priz_manual;

		/// <summary>
		/// Příznak zda je možno kontrolovat spis. znak dole v evidenci příchozích dokumentů (přihlášené (klient.kontrola.lev.pod=1) a klient.kont.hod.znaky=1)	
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 priz_check_lev;

		/// <summary>
		/// Úroveň SPZ kterym SPZ zacina kontrolovat		
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 root_level;

		/// <summary>
		/// Značení Rok konec - Konec roku: Jde o příznak, zda se do spisového znaku u příslušného řádku uvádí letopočet nebo konec roku.
		/// <para>1	vytvářet jen letopočet</para> 
		/// <para>2	vytvářet jen konec roku</para>
		/// <para>3	vytvářet letopočet i konec roku</para>
		/// </summary>
		[GFragment(FRAGMENT_SSLSSPL)]
		public GInt16 priz_end_znak;

		/// <summary>
		/// Reference na spisové znaky - definují spisové znaky, které rámec určený ve spis. plánu zastřešují
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString ixs_tre;

		/// <summary>
		/// Značení dle evidence		
		/// </summary>		
		[GLength(254)]
		[GFragment(FRAGMENT_SSLSSPL)]
		public GString spis_pl_ext;

		/// <summary>
		/// Kdo provedl naposledy opravu dokumentu.
		/// </summary>
		[GFragment(FRAGMENT_ZMENU_PROVEDL)]
		public GGinszmpDto ZmenuProvedl { get; set; }
	}
}
