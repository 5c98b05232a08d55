namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Connector of a chat application to an Azure OpenAI deployment with an Azure AI Search data source (on your data). No class of this build implements it: the mediator's request for it fails as unregistered.
	/// </summary>
	public interface IGAiChatAzureAiSearchConnector : IGAiChatConnector
	{
	}
}
