using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Connector of a chat application to an Azure OpenAI deployment.
	/// </summary>
	[ActivatedObject("Telvovio.Support.ExtData.GAiChatAzureConnector")]
	public interface IGAiChatAzureConnector : IGAiChatConnector
	{
	}
}
