namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Role of a message in a chat with the language model.
	/// </summary>
	public enum GAiChatRole
	{
		Unknown,
		System,
		Developer,
		User,
		Assistant,
		Tool,
	}
}
