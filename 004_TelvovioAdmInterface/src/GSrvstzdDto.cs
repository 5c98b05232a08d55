using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agenda Administrace, tabulka srvstzd
	/// </summary>
	[GTable("srvstzd", DbRefresh = false, DbFromVersion = "524.03.22.")]
	public class GSrvstzdDto : IGDto
	{
		///<summary>Klíčový index tzv.druhů dokladů</summary>
		[GKey, GRequired, GLength(20)] public GString id_tzd;
		///<summary>Příjem, výdej, objednávka, přijatá faktura ... </summary>
		[GRequired, GLength(254)] public GString nazev;
		///<summary>Zkratka názvu z číselníku tzd</summary>
		[GLength(50)] public GString zkratka;
		///<summary>Poznámka k položce, může obsahovat i popis</summary>
		[GLength(254)] public GString poznamka;
		///<summary>Aktivní položka (1 - aktivní / 0 - neaktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
