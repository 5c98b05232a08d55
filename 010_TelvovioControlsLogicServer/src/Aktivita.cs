namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Hodnota sloupce aktivita platného (aktivního) řádku číselníku (GEkoskto).
	/// </summary>
	public enum Aktivita
	{
		Hodnota = 100
	}
}
