using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agneda Administrace, tabulka srvvrfu
	/// </summary>
	[GTable("srvvrfu", DbRefresh = false, DbFromVersion = "388.01.22.")]
	public class GSrvvrfuDto : IGDtoWithCompositeKey
	{
		///<summary>Klíčový index položky funkčního členění.PK</summary>
		[GKey, GRequired, GLength(12)] public GString ixs_fun;
		///<summary>Klíčový index denní (rok/měsíc/den). PK</summary>
		[GKey(Order = 1), GRequired, GLength(12)] public GString ixp_den;
		///<summary>Položka je aktivní (0 - neaktivní / 1- aktivní)</summary>
		[GRequired] public GInt16 aktivita;
		///<summary>Datum od kdy platí položka pro RV</summary>
		public GDate dat_od;
		///<summary>Datum do kdy platí položka RV</summary>
		public GDate dat_do;
		///<summary>Datum poslední změny nebo přidání položky</summary>
		[GRequired] public GDateTime dat_zmena;
		///<summary>Provedl poslední změnu</summary>
		[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
