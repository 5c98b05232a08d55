namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Kódy chyb rozhraní aplikace (druhý, obecný kód GException vedle kódu konkrétní chyby).
	/// Hodnoty po sobě v pořadí.
	/// </summary>
	public enum GAppInterfaceException
	{
		AppInterfaceAuthServiceError = 1
	}
}
