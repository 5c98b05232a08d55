namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Form of the model's answer.
	/// </summary>
	public enum GAiChatOutputFormat
	{
		PlainText,
		Json,
	}
}
