using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Třída agenda Administrace, tabulka uctdroz
	/// </summary>
	[GTable("uctdroz", DbRefresh = false, DbFromVersion = "390.04.41.")]
	public class GUctdrozOrjDto : IGDtoWithCompositeKey
	{
		///<summary>1. znak PRIMARY pouzite Tabulky</summary>
		[GKey, GRequired, GLength(16)]  public GString te0;
		///<summary>Název binárního soboru tabulky orjinalu</summary>
		 public GString nazev;
		///<summary>Položka je v úrovni kontrola u uctdroz("I" nebo "O")</summary>
		[GRequired, GLength(1)] public GString uroven_kon;
	}
}
