using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvvtip
	/// </summary>
	[GTable("srvvtip", DbRefresh = false, DbFromVersion = "388.01.21.")]
	public class GSrvvtipDto : IGDtoWithCompositeKey
	{
		///<summary>Klíčový index plátce z číselníku srvspla (třída plátce) PK</summary>
		[GKey, GRequired, GLength(12)]  public GString ixs_pla;
		///<summary>Klíčový index třídy dokladu (typ) z číselníku srvsprr PK</summary>
		[GKey(Order = 1), GRequired, GLength(12)] public GString ixs_tip;
		///<summary>Má doklad evidovat povelovací číslo</summary>
		[GRequired] public GInt16 priz_pov;
		///<summary>Má doklad evidovat interní povelovací číslo (ICP)</summary>
		[GRequired] public GInt16 priz_pov_ixb;
		///<summary>Aktivita položky (1 - aktivní, 0-neaktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
		///<summary>Nevyžadovat již poslední povelovací stav dokladu</summary>
		[GRequired] public GInt16 priz_nevyzad;
		///<summary>Pracoviště, kterému je doklad předkládán</summary>
		[GLength(12)] public GString ixs_sro_predklad;
		///<summary>Schvalovací pracoviště</summary>
		[GLength(12)] public GString ixs_sro_schvalov;
		///<summary>Třída (typ) následujícího dokladu</summary>
		[GLength(12)] public GString ixs_tip_next;
		///<summary>Priznak, zda je doklad omezen povelovacím stavem na zaplněn</summary>
		[GRequired] public GInt16 priz_pov_zapl;
		///<summary>Priznak, zda je doklad omezen povelovacím stavem na kompletován</summary>
		[GRequired] public GInt16 priz_pov_kompl;
		///<summary>Priznak, zda je doklad omezen povelovacím stavem na schválen</summary>
		[GRequired] public GInt16 priz_pov_schv;
		///<summary>Způsob schválení dokladu</summary>
		[GRequired] public GInt16 zpusob_schv;
		///<summary>Omezení doklady na včasné placení</summary>
		[GRequired] public GInt16 priz_blok_vp;
		///<summary>Omezení dokladu na rozpočtový záměr</summary>
		[GRequired] public GInt16 priz_blok_rz;
		///<summary>Omezení dokladu na SDP a sdružená SDP (u FVR, PPS, FVP)</summary>
		[GRequired] public GInt16 priz_blok_sdp;
		///<summary>Omezení dokladu na sledování EDS /Evidence stavu dluhů/</summary>
		[GRequired] public GInt16 priz_blok_eds;
		///<summary>Omezení dokladu na rozpočtový výhled</summary>
		[GRequired] public GInt16 priz_blok_rv;
		///<summary>Omezení dokladu na politické instituce</summary>
		[GRequired] public GInt16 priz_blok_pri;
	}
}
