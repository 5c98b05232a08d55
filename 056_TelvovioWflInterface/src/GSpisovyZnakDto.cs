using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Spisový znak pro spisovou službu
	/// </summary>
	[GTable("sslsspz", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GSpisovyZnakDto : IGDtoWithCompositeKey
	{
		/// <summary>
		/// Fragment definující sloupce tabulky SSLSSPZ
		/// </summary>
		public const string FRAGMENT_SSLSSPZ = "SSLSSPZ";

		/// <summary>
		/// Fragment definující sloupce výstupního parametru 'ZmenuProvedl'
		/// </summary>
		public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";

		/// <summary>
		/// Plán spisových znaků, jehož je daný spisový znak členem
		/// </summary>
		[GKey] //GKey + GKey.Order pro určení pořadí plánu a znaku v kompozitním klíči
		[GLength(5)]
		public GString spis_pl;

		/// <summary>
		/// Spisový znak. V kombinaci s PL pro SSL unikátní
		/// </summary>
		[GKey(Order = 1)]
		[GLength(50)]
		public GString spis_znak;

		/// <summary>
		/// Licence uživatele, který spis. znak vytvořil
		/// </summary>
		[GLength(4)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString lic;

		/// <summary>
		/// Příznak aktivity
		/// </summary>	
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GGincaktEnum aktivita;

		/// <summary>
		/// Interní pořadí
		/// </summary>	
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 arw;

		/// <summary>
		/// Plný název spisového znaku
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString poznamka;

		/// <summary>
		/// Datum platnosti spisového znaku od
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GDate dat_od;

		/// <summary>
		/// Datum platnosti spisového znaku do
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GDate dat_do;

		/// <summary>
		///  Datum poslední změny	
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GDateTime dat_zmena;

		/// <summary>
		/// Změnu provedl
		/// </summary>
		[GLength(12)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString zmenu_prov;

		/// <summary>
		/// Plný název spisového znaku
		/// </summary>
		[GLength(100)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString nazev;

		/// <summary>
		/// Skartační znak
		/// </summary>
		[GLength(2)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString skar_znak;

		/// <summary>
		/// Skartační lhůta
		/// </summary>
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 skar_lhuta;

		/// <summary>
		/// Popis určení spis.znaku
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString popis;

		/// <summary>
		/// Skartační lhůta ve spravovací lhůtě
		/// </summary>
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 skar_lhuta_spra;

		/// <summary>
		/// Příznak, který určuje, u kterého řádku se v případě dědičnosti bere popis.
		/// </summary>
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 priz_zded;

		/// <summary>
		/// Typ spisového znaku. 1 evidování příchozích dokumentů, 2 osobní spis, 3 šablona spisu
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 typ_spis_z;

		/// <summary>
		/// Celý spisový znak, včetně nadřízeného znaku (ve formě plného znaku)
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString spis_znak_ext;

		/// <summary>
		/// Je spisový znak určen k evidenci letáků v podatelně (vidí i klient po id) 
		/// </summary>
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 priz_usr;

		/// <summary>
		/// Nadřízený spisový znak
		/// </summary>		
		[GLength(50)] //v db je pro ora=25, pro mssql a pg je realných celkem 47 (4 prazdne) a jeden znak je presah - bez delky je ale opet zvalidni v dalsich poradech!
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString spis_znak_nad;

		/// <summary>
		/// Pořadové číslo daného spisového znaku v rámci nadřízeného spisového znaku
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 num_pod;

		/// <summary>
		/// Celý Spisový znak, včetně nadřízeného znaku (ve formě plného znaku)
		/// </summary>
		[GLength(50)] //v db je pro ora=65, pro mssql a pg je realných celkem 49 (5 prazdnych) - bez delky je ale opet zvalidni v dalsich poradech!
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString spis_znak_norm;

		/// <summary>
		/// Inkrement		
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 prirustek;

		/// <summary>
		/// Příznak, zda se jedná o trvalý skartační znak
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 priz_trvskar;

		/// <summary>
		/// nasazený plán spisových znaků  - pro dědičnost  								
		/// </summary>
		[GLength(5)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString spis_pl_nas;

		/// <summary>
		/// nasazený spisový znak - pro dědičnost 
		/// </summary>
		[GLength(50)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString spis_znak_nas;

		/// <summary>
		/// Reference na spisového uživatele, který znak nastavil
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString ixs_spu;

		/// <summary>
		/// Reference na nadřízený spisový znak
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString ixs_szn;

		/// <summary>
		/// Určení spisových znaků - 1 pro spisovnu (garantováno na serveru), 2 pro evidenci příchozích dokumentů (nahrané externě - nepodléhá kontrole), 3 neurčeno (garantováno na serveru)		
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 urceni_spis_z;

		/// <summary>
		/// Příznak pozastavení skartace
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GInt16 priz_poz_skar;

		/// <summary>
		/// Důvod pozastavení skartace
		/// </summary>
		[GLength(254)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString duvod_poz_skar;

		/// <summary>
		/// Reference na zaměstnance, který skartaci pozastavil
		/// </summary>	
		[GIxs(false)]
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GString ixs_zmp_poz_skar;

		/// <summary>
		/// Datum pozastavení skartace
		/// </summary>		
		[GFragment(FRAGMENT_SSLSSPZ)]
		public GDateTime dat_poz_skar;

		/// <summary>
		/// Kdo provedl naposledy opravu dokumentu.
		/// </summary>
		[GFragment(FRAGMENT_ZMENU_PROVEDL)]
		public GGinszmpDto ZmenuProvedl { get; set; }
	}
}
