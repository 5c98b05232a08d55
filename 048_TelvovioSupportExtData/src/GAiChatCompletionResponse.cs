/*
 * Chat reply returned by connectors, holding role, text, refusal, token counts and tool calls,
 * plus a one-line formatter for logging.
 */
using System;
using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	[Serializable]
	public class GAiChatCompletionResponse : GAibMethodResponse
	{
		public GAiChatRole Role { get; set; } = GAiChatRole.Unknown;
		public string Text { get; set; }
		public string Refusal { get; set; }
		public int InputTokenUsage { get; set; }
		public int OutputTokenUsage { get; set; }
		/// <summary>
		/// Starts as an empty array, so readers can iterate without a null check unless a caller
		/// assigns null.
		/// </summary>
		public GAiChatToolCall[] ToolCalls { get; set; } = [];
	}
	public static class GAiChatCompletionResponseExtensions
	{
		public static string ToLogString(this GAiChatCompletionResponse r) => 
			$"Text: {r.Text}, Role: {r.Role}, Refusal: {r.Refusal}, ToolCalls: {r.ToolCalls}, InputTokenUsage: {r.InputTokenUsage}, OutputTokenUsage: {r.OutputTokenUsage}";
	}
}
