using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvstri
	/// </summary>
	[GTable("srvstri", DbRefresh = false, DbFromVersion = "388.03.53.")]
	public class GSrvstriDto : IGDto
	{
		///<summary>Klíčový index typů dokladu (tř.). PK</summary>
		[GKey, GRequired, GLength(12)] public GString ixs_tri;
		///<summary>Název třídy dokladu</summary>
		[GRequired, GLength(100)] public GString nazev;
		///<summary>Zkratka dokladu</summary>
		[GLength(16)] public GString zkratka;
		///<summary>Poznámka k dokladu</summary>
		[GLength(254)] public GString poznamka;
		///<summary>Tato tř. platí od roku</summary>
		[GRequired] public GInt16 rok_od;
		///<summary>Tato tř. platí do roku</summary>
		[GRequired] public GInt16 rok_do;
		///<summary>Aktivita (0-neaktivní / 1-aktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
