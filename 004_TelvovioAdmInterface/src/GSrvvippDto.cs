using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agenda Administrace, tabulka srvvipp
	/// </summary>
	[GTable("srvvipp", DbRefresh = false, DbFromVersion = "390.04.32.")]
	public class GSrvvippDto : IGDtoWithCompositeKey
	{
		///<summary>Třída plátce</summary>
		[GKey, GRequired, GLength(12)] public GString ixs_pla;
		///<summary>Třída dokladu</summary>
		[GKey(Order = 1), GRequired, GLength(12)] public GString ixs_tip;
		///<summary>Klíčový index položky funkčního členění (X-matice - sloupec matice)</summary>
		[GKey(Order = 2), GRequired, GLength(12)]  public GString ixs_fun;
		///<summary>Aktivita (0-neaktivní / 1-aktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
