using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvsprr
	/// </summary>
	[GTable("srvsprr", DbRefresh = false, DbFromVersion = "388.01.70.")]
	public class GSrvsprrDto : IGDto
	{
		///<summary>třída druhu / tabulky settings </summary>
		[GKey, GRequired, GLength(12)] public GString ixs_prr;
		///<summary>Název</summary>
		[GRequired, GLength(100)] public GString nazev;
		///<summary>Zkratka tabulky</summary>
		[GLength(16)] public GString zkratka;
		///<summary>Poznámka k tabulce</summary>
		[GLength(254)] public GString poznamka;
		///<summary>Platnost tabulky od roku</summary>
		[GRequired] public GInt16 rok_od;
		///<summary>Platnost tabulky do roku</summary>
		[GRequired] public GInt16 rok_do;
		///<summary>Určení div.uživatele pro rozlišení položek stejné tabulky</summary>
		[GLength(12)] public GString ixs_sro_az;
		///<summary>Priznak aktivity tabulky (0 - neaktivní,1 - aktivní) </summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu </summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
		///<summary>Priznak, zda je v omezení Limitu pro zřizování tabulky</summary>
		[GRequired] public GInt16 priz_lim;
	}
}
