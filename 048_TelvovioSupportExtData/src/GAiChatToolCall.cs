using System;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Object which is inserted to the chat history (GAiChatMessage) when LLM model is needed to call a tool.
	/// - Arguments contains the arguments of the tool call e.g. {"name": "John Doe", "age": 25}
	/// </summary>
	[Serializable]
	public class GAiChatToolCall
	{
		public GAiChatToolCall()
		{

		}
		public GAiChatToolCall(string toolCallId, string name, string arguments)
		{
			// The parameterised constructor rejects nulls. The parameterless one, used for
			// deserialisation, leaves all three properties null.
			ToolCallId = toolCallId ?? throw new GArgumentNullException(nameof(toolCallId));
			Name = name ?? throw new GArgumentNullException(nameof(name));
			Arguments = arguments ?? throw new GArgumentNullException(nameof(arguments));
		}

		public string ToolCallId { get; set; }
		public string Name { get; set; }
		public string Arguments { get; set; }
	}
}
