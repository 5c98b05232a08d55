namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Hodnota filtru typ podřad dokladů (GUctddde): 0 čte obě tabulky, SchvaleneRozpocty jen uctddde,
	/// UsnesenySchemaRozp jen rozddde; čísla 1 a 2 jsou naše vlastní, kód jiná neuvádí.
	/// </summary>
	public enum RozddeTyp
	{
		SchvaleneRozpocty = 1,
		UsnesenySchemaRozp = 2
	}
}
