namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Version of the model service's interface that a chat application calls.
	/// </summary>
	public enum GAiChatExtApiVersionsEnum
	{
		None,
		Stable,
		Preview,
	}
}
