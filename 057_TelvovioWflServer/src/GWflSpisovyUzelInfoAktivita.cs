namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Hodnota sloupce aktivita platného (aktuálního) záznamu; SQL v kódu ji píše jako aktivita = 100.
	/// </summary>
	public enum GWflSpisovyUzelInfoAktivita : short
	{
		AktualniAktivita = 100,
	}
}
