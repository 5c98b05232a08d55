namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Connector that serves a chat application.
	/// </summary>
	public enum GAiChatConnectorType
	{
		Unknown,
		Azure,
		FakeDebugOpenAi,
	}
}
