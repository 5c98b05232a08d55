using System;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvspla
	/// </summary>
	[GTable("srvspla", DbRefresh =false, DbFromVersion = "388.03.53.")]
	public class GSrvsplaDto : IGDto
	{
		///<summary>Klíčový index plátce, PK</summary>
		[GKey, GRequired, GLength(12)] public GString ixs_pla;
		///<summary>Rozhodné období (od) platnosti plátce</summary>
		 public GInt16 rok;
		///<summary>IČ plátce</summary>
		[GLength(10)] public GString ico;
		///<summary>Název plátce</summary>
		[GLength(50)] public GString nazev;
		///<summary>Zkratka názvu plátce / Kód</summary>
		[GLength(16)] public GString zkratka;
		///<summary>Poznámka k plátci</summary>
		[GLength(50)] public GString poznamka;
		///<summary>Aktivita plátce</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Kategorie dle akcí [1.ÚSC 2.prop.SPU 3.sražený SPU .. 7.měst.kraj .. 9.]</summary>
		[GRequired] public GInt16 ktg_akce;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
		///<summary>Customer Payment ID</summary>
		[GLength(13)] public GString cpps_msk;
		///<summary>Index původního denního klíča plátce</summary>
		[GLength(12)] public GString ixp_den_old;
		///<summary>Priznak, zda se ke konci měsíce automaticky zřizuje AZO</summary>
		[GRequired] public GInt16 priz_az_def;
		///<summary>Priznak, zda je v AZO možné zadat klíči z číselníků</summary>
		[GRequired] public GInt16 priz_gen_cis;
		///<summary>Klíčový index ceny za tisk příkazů k platbě, PK</summary>
		[GLength(12)] public GString ixs_csp;
		///<summary>Priznak, zda je povoleno prohlížení celých dokladů</summary>
		[GRequired] public GInt16 priz_ram_doh;
		///<summary>Klíčový index omezení přes tabulkou srvsprr</summary>
		[GLength(12)] public GString ixs_prr_def;
		///<summary>Klíčový index omezení pro uživatele (Org.jednotky)</summary>
		[GLength(12)] public GString ixs_sro_az;
		///<summary>Klíčový index omezení podle tříd dokladů</summary>
		[GLength(12)] public GString ixs_tri_def;
		///<summary>Priznak, zda je v omezení Limitu pro zřizování tabulky</summary>
		[GRequired] public GInt16 priz_lim;
	}
}
