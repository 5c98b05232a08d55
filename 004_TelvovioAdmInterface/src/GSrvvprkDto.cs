using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvvprk
	/// </summary>
	[GTable("srvvprk", DbRefresh = false, DbFromVersion = "388.01.70.")]
	public class GSrvvprkDto : IGDtoWithCompositeKey
	{
		///<summary>Klíčový index omezení z číselníku srvsprr PK</summary>
		[GKey, GRequired, GLength(12)] public GString ixs_prr;
		///<summary>Klíčový index plátce z číselníku srvspla (třída plátce) PK</summary>
		[GKey(Order = 1), GRequired, GLength(12)] public GString ixs_pla;
		///<summary>Priznak aktivity položky (1 - aktivní, 0-neaktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
