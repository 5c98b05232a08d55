namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Čísla chybových textů serverové logiky ovládacích prvků (číslo textu = hodnota).
	/// </summary>
	public enum ErrId
	{
		Id_21000011 = 21000011,
		Id_21000012 = 21000012,
		Id_21000013 = 21000013,
		Id_23400320 = 23400320,
		Id_24400021 = 24400021
	}
}
