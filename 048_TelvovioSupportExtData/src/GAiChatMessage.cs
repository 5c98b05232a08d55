using System;
using System.Linq;

namespace Telvovio.Support.ExtData
{
	[Serializable]
	public class GAiChatMessage
	{
		public string Content { get; set; } = string.Empty;
		public GAiChatRole Role { get; set; } = GAiChatRole.Unknown;
		public string Refusal { get; set; } = string.Empty;
		// this field is used only when user adds additional context (e.g file attachements)
		public string[] Attachments { get; set; } = [];
		// this field is used only when the message is a tool call (a result of a tool call from an LLM)
		public string ToolCallId { get; set; } = string.Empty;

		public override string ToString()
		{
			return ToStringWithEncodedAttachments();
		}

		/// <summary>
		/// Attachments are appended after a blank line, one per line. For example, Content "Hi"
		/// with ["a","b"] gives "Hi\n\na\nb".
		/// </summary>
		public string ToStringWithEncodedAttachments()
			=> this.Content + (Attachments.Length == 0 ? string.Empty : "\n\n" + string.Join("\n", this.Attachments));
	}
}
