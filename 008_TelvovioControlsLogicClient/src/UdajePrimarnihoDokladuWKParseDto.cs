namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// A value of the primary document as the web client sends it (GReaderWflsssa.UdajePrimarnihoDokladuWK):
	/// its type name (GString, GDecimal, GDateTime, GInt16) and the value as text.
	/// </summary>
	public class UdajePrimarnihoDokladuWKParseDto
	{
		public string type;

		public string value;
	}
}
