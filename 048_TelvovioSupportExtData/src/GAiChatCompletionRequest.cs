using System;
using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	[Serializable]
	public class GAiChatCompletionRequest : GAibMethodRequest
	{
		public GAiChatAppDto AiChatAppAibDto { get; set; }
		/// <summary>
		/// Each earlier entry acts only as context for the last one.
		/// </summary>
		public GAiChatMessage[] ChatHistory { get; set; } // only the last message is the current request (rest are context),

		public GAiChatCompletionRequest(GAiChatAppDto llmAppPoco, GAiChatMessage[] chatHistory)
		{
			this.AiChatAppAibDto = llmAppPoco;
			this.ChatHistory = chatHistory;
		}
	}
}
