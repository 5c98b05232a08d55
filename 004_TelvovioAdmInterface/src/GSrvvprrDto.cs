using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvvprr
	/// </summary>
	[GTable("srvvprr", DbRefresh = false, DbFromVersion = "524.01.28.")]
	public class GSrvvprrDto : IGDtoWithCompositeKey
	{
		///<summary>oznaceni vztahu prirazeni tridy (typu) pro vybrane omezeni</summary>
		[GKey, GRequired, GLength(12)]  public GString ixs_prr;
		///<summary>klicovy index tridy dokladu (typu), ke ktereme se omezeni vztahuje</summary>
		[GKey(Order = 1), GRequired, GLength(12)] public GString ixs_tip;
		///<summary>povelovaci cislo dokladu pri jeho prevzeti/prijmu [0-nemusi 1-ano]</summary>
		[GRequired] public GInt16 priz_pov;
		///<summary>interni povelovaci cislo dokladu pri jeho prevzeti/prijmu [0-nemusi 1-ano]</summary>
		[GRequired] public GInt16 priz_pov_ixb;
		///<summary>priznak omezeni je aktivni nebo neaktivni [0-neni 1-je]</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>datum poslednich zmen, vlozeni ci zruseni doluji</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>ktery spravce provedl posledni zmenu v tomto doluji</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
		///<summary>nevyzadovat povelovaci stavy vybranych typu dokladu</summary>
		[GRequired] public GInt16 priz_nevyzad;
		///<summary>klicovy index organizacni jednotky, ktera muze tento typ dokladu predkladat ke schvaleni</summary>
		[GLength(12)] public GString ixs_sro_predklad;
		///<summary>klicovy index organizacni jednotky, ktera typ dokladu muze (je oprávněno) schvalovat</summary>
		[GLength(12)] public GString ixs_sro_schvalov;
		///<summary>klicovy index nasledujiciho typu dokladu (zkratka omezujici poradi zpracovani dokumentu)</summary>
		[GLength(12)] public GString ixs_tip_next;
		///<summary>po prevzeti dokladu je pro dalsi evidenci pouzit povelovaci stav "zaplnen" a vice</summary>
		[GRequired] public GInt16 priz_pov_zapl;
		///<summary>po prevzeti dokladu je pro dalsi evidenci pouzit povelovaci stav "kompletovan" a vice</summary>
		[GRequired] public GInt16 priz_pov_kompl;
		///<summary>po prevzeti dokladu je pro dalsi evidenci pouzit povelovaci stav "schvalen" a vice</summary>
		[GRequired] public GInt16 priz_pov_schv;
		///<summary>pozadovany zpusob schvalovani vybranych typu dokladu ucetni a správní oddělení [1-správní, 2-ucetní]</summary>
		[GRequired] public GInt16 zpusob_schv;
		///<summary>zda je vyzadovano (1) nebo ne (0) vedeni na avizo pro tento typ dokladu (jen pro prijate doklady udaje AS4) [0-netyka 1-je]</summary>
		[GRequired] public GInt16 priz_blok_vp;
		///<summary>omezeni na rozpoctovy zamer [0-neni 1-je]</summary>
		[GRequired] public GInt16 priz_blok_rz;
		///<summary>omezeni na specificky deklarativni prostredek [0-neni 1-je]</summary>
		[GRequired] public GInt16 priz_blok_sdp;
		///<summary>omezeni na sledovaci sadu</summary>
		[GRequired] public GInt16 priz_blok_eds;
		///<summary>omezeni na rozpoctovy vyhled [0-neni 1-je]</summary>
		[GRequired] public GInt16 priz_blok_rv;
		///<summary>omezeni na politicke instituce [0-neni 1-je]</summary>
		[GRequired] public GInt16 priz_blok_pri;
	}
}
