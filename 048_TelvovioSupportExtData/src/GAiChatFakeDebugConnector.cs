/*
 * Debug chat connector whose reply would echo the most recent User message as the assistant text,
 * with its length as both token counts. ValidateForDebug throws GNotImplementedException on every
 * call, so ChatCompletionResponse ends before any reply is built.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.ExtData
{
	public class GAiChatFakeDebugConnector : IGAiChatFakeDebugConnector
	{
		public GAiChatCompletionResponse ChatCompletionResponse(GAiChatCompletionRequest request)
		{
			ValidateForDebug();

			var lastUserMessage = request.ChatHistory.Where(x => x.Role == GAiChatRole.User).LastOrDefault().Content;
			
			return new GAiChatCompletionResponse {
				Text = lastUserMessage,
				InputTokenUsage = lastUserMessage.Length,
				OutputTokenUsage = lastUserMessage.Length,
				Role = GAiChatRole.Assistant,
			};
		}
		public GAibPingResponse Ping(GAibPingRequest request)
		{
			return new GAibPingResponse([new("PingReq", true)]);
		}
		private bool ValidateForDebug()
		{
			throw new GNotImplementedException("Tato funkcinalita je systémem Ginis zakázána");
		}
	}
}
