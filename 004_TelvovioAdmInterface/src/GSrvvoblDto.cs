using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvvobl
	/// </summary>
	[GTable("srvvobl", DbRefresh = false, DbFromVersion = "524.03.22.")]
	public class GSrvvoblDto : IGDtoWithCompositeKey
	{
		///<summary>IČ plátce ke kterému se odkazují následující položky</summary>
		[GKey, GRequired, GLength(10)]  public GString ico;
		///<summary>Rok (řádek matice v MDM_PLA) </summary>
		[GKey(Order = 1), GRequired] public GInt16 rok;
		///<summary>Klíčový index tzd. druhu dokladu (X-matice - sloupec matice)</summary>
		[GKey(Order = 2), GRequired, GLength(20)] public GString id_tzd;
		///<summary>Položka šablonovatele konstant(X-matice - sloupec matice)</summary>
		[GKey(Order = 3), GRequired, GLength(20)] public GString id_vyb;
		///<summary>Položka číselníku EDS (X-matice - sloupec matice)</summary>
		[GKey(Order = 4), GRequired, GLength(63)] public GString id_eds;
		///<summary>Klíčový index položky funkčního členění (X-matice - sloupec matice)</summary>
		[GKey(Order = 5), GRequired, GLength(12)]  public GString ixs_fun;
		///<summary>Položka aktivní (0-neaktivní / 1-aktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
