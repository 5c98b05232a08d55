using Telvovio.General;
using Newtonsoft.Json.Linq;
using System;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO uchovavajici response z AOAI
    /// </summary> 
    [Serializable]
    public class GAiChatResponseDto : IGDto
    {
        public GString? Text { get; set; } = null;

        public GString? Refusal { get; set; } = null;

        /// <summary>
        /// Gets or sets the role of the chatbot in the conversation.
        /// </summary>
        public GAiChatRole Role { get; set; } = GAiChatRole.Unknown;

        /// <summary>
        /// Gets or sets total number of tokens used in the request payload.
        /// </summary>
        public GInt32 InputTokenUsage { get; set; } = 0;

        /// <summary>
        /// Gets or sets number of tokens used in response.
        /// </summary>
        public GInt32 OutputTokenUsage { get; set; } = 0;

        /// <summary>
        /// Gets or sets the buffer for incomming function call, used to record in case chatbot calls a function in AI search datasource.
        /// </summary>
        public GAiChatToolCallDto[] ToolCalls { get; set; } = new GAiChatToolCallDto[] { };
    }
}
