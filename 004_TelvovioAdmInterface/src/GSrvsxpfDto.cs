using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvsxpf
	/// </summary>
	[GTable("srvsxpf", DbRefresh = false, DbFromVersion = "524.03.22.")]
	public class GSrvsxpfDto : IGDtoWithCompositeKey
	{
		///<summary>Položka číselníku expertních financí - syntetický analytický účet</summary>
		[GKey, GRequired, GLength(63)]  public GString xpf_pf;
		///<summary>Název podpoložky z expertních financí</summary>
		[GLength(254)] public GString nazev;
		///<summary>Uroveň členění XPF</summary>
		[GKey(Order = 1), GRequired, GLength(15)] public GString uroven;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
		///<summary>Aktivita (0-neaktivní / 1-aktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Platnost položky od roku</summary>
		[GRequired] public GInt16 rok_od;
		///<summary>Platnost položky do roku</summary>
		[GRequired] public GInt16 rok_do;
		///<summary>Kód plátce, ke kterému je XPF položka přiřazena</summary>
		[GLength(10)] public GString ico;
		///<summary>Účetní jednotka</summary>
		[GLength(16)] public GString kod_uct;
		///<summary>Priznak, zda se používá pro vkládání do evidence stavu dluhů</summary>
		[GRequired] public GInt16 priz_eds;
	}
}
