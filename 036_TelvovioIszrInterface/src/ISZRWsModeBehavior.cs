namespace Telvovio.Iszr.Interface
{
	/// <summary>
	/// In which ISZR web-service mode (synchronous, asynchronous) a call marked with ISZRCodeAttribute may run.
	/// </summary>
	public enum ISZRWsModeBehavior
	{
		Both
	}
}
