using Telvovio.General;
using System;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// A tool call of the chat model's answer (029 copies it from the external GAiChatToolCall).
    /// </summary>
    [Serializable]
    public class GAiChatToolCallDto : IGDto
    {
        public GString ToolCallId { get; set; }
        public GString Name { get; set; }
        public GString Arguments { get; set; }
    }
}
