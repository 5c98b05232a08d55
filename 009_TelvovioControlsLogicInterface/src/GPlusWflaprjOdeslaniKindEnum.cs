namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Kinds of GPlusWflaprjOdeslani, compared with its Kind (an int). The reader builds the filter
	/// with kind 0, which ranks by the data sent.
	/// </summary>
	public static class GPlusWflaprjOdeslaniKindEnum
	{
		public const int OdeslanychData = 0;
	}
}
