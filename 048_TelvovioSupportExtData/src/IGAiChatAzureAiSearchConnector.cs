using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Connector of a chat application to an Azure OpenAI deployment with an Azure AI Search data source (on your data).
	/// </summary>
	[ActivatedObject("Telvovio.Support.ExtData.GAiChatAzureAiSearchConnector")]
	public interface IGAiChatAzureAiSearchConnector : IGAiChatConnector
	{
	}
}
