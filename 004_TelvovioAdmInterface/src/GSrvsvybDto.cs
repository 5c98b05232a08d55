using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agenda Administrace, tabulka srvsvyb
	/// </summary>
	[GTable("srvsvyb", DbRefresh = false, DbFromVersion = "524.03.21.")]
	public class GSrvsvybDto : IGDtoWithCompositeKey
	{
		///<summary>PK - kód plátce, ke kterému patří položka</summary>
		[GKey, GRequired, GLength(10)] public GString ico;
		///<summary>Položka v daném šablonovateli konstant(index položky) PK</summary>
		[GKey(Order = 1), GRequired, GLength(20)] public GString id_vyb;
		///<summary>Kód v daném šablonovateli konstant</summary>
		[GRequired, GLength(20)] public GString kod;
		///<summary>Název daného kódu</summary>
		[GRequired, GLength(100)] public GString nazev;
		///<summary>Tato tř. platí od roku</summary>
		[GRequired] public GInt16 rok_od;
		///<summary>Tato tř. platí do roku</summary>
		[GRequired] public GInt16 rok_do;
		///<summary>Aktivní položka (1 - aktivní / 0 - neaktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
