namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Connector of a chat application to an Azure OpenAI deployment. No class of this build implements it: the mediator's request for it fails as unregistered.
	/// </summary>
	public interface IGAiChatAzureConnector : IGAiChatConnector
	{
	}
}
