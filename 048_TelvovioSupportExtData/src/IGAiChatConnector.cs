using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Connector of a chat application to its language model.
	/// </summary>
	public interface IGAiChatConnector : IGAppLogicExternal
	{
		GAiChatCompletionResponse ChatCompletionResponse(GAiChatCompletionRequest request);
	}
}
