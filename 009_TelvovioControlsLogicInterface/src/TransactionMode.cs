namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// How a contract's Execute ends its transaction (the callers' default: save and close it).
	/// </summary>
	public enum TransactionMode
	{
		SaveandCloseTransaction
	}
}
