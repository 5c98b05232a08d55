namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// A runtime part that is brought up to the stage of the server process after it is made.
	/// </summary>
	public interface IGRaiseableRuntime
	{
		void RaiseToStage(RuntimeStages stage);
	}
}
