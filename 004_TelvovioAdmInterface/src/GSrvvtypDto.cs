using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvvtyp
	/// </summary>
	[GTable("srvvtyp", DbRefresh = false, DbFromVersion = "388.01.29.")]
	public class GSrvvtypDto : IGDtoWithCompositeKey
	{
		///<summary>Klíčový index typů dokladu (tř.).PK</summary>
		[GKey, GRequired, GLength(12)] public GString ixs_typ;
		///<summary>Klíčový index torty dokladů (tř.) PK</summary>
		[GKey(Order = 1), GRequired, GLength(12)] public GString ixs_tip;
		///<summary>Aktivita (0-neaktivní/ 1-aktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
