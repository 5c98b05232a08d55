/*
 * Carries one chat application's settings, the pending user prompt and the chat history between
 * layers. Instances come from a POCO through Create or the ToGAiChatAppDto extension, starting
 * with an empty prompt and history. UpdateWithUserPrompt then appends UsrPrompt as a user message
 * to ChatHistory, attaching Attachments only when they differ from the last user message.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.Db;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO aplikace AiChat
    /// </summary>
    [Serializable]
    public class GAiChatAppDto : IGDto
    {
        public GAiChatAppDto(GString ixsLap, GString appName, GBoolean isOnYourData, GString desc, GString descLong, GString sysPrompt, GString usrPrompt, IEnumerable<GAiChatMessageDto> chatHistory, bool appIsCopilot = false)
        {
            IxsLap = ixsLap;
            AppName = appName;
            IsOnYourData = isOnYourData;
            Desc = desc;
            DescLong = descLong;
            SysPrompt = sysPrompt;
            UsrPrompt = usrPrompt;
            // ToList copies the sequence into a new list owned by this instance, so later appends
            // do not touch the caller's collection; a null history throws.
            ChatHistory = chatHistory.ToList();
            IsCopilot = appIsCopilot;
        }

        /// <summary>
        /// Copies another instance's settings but takes a new history; UsrPromptTxt and Attachments
        /// are not carried over.
        /// </summary>
        public GAiChatAppDto(GAiChatAppDto chatAppDto, IEnumerable<GAiChatMessageDto> chatHistory) : this(chatAppDto.IxsLap, chatAppDto.AppName, chatAppDto.IsOnYourData, chatAppDto.Desc, chatAppDto.DescLong, chatAppDto.SysPrompt, chatAppDto.UsrPrompt, chatHistory, chatAppDto.IsCopilot) { }

        public GAiChatAppDto() : this(string.Empty, string.Empty, false, string.Empty, string.Empty, string.Empty, string.Empty, EmptyChatHistory, false) { }

        public GString IxsLap { get; set; }
        public GString AppName { get; set; }
        public GBoolean IsOnYourData { get; set; }
        public GString Desc { get; set; }
        public GString DescLong { get; set; }
        public GString SysPrompt { get; set; }
        public GString UsrPrompt { get; set; }
        public GString UsrPromptTxt { get; set; }
        public GBoolean IsCopilot { get; set; } = false;
        public List<GAiChatMessageDto> ChatHistory { get; set; }
        public IEnumerable<GAiChatAttachmentDto> Attachments { get; set; }

        /// <summary>
        /// EmptyChatHistory builds a new list on each access, so instances never share one history
        /// list; UsrPrompt starts empty.
        /// </summary>
        public static GAiChatAppDto Create(GAiChatAppPOCO poco) => new GAiChatAppDto(poco.IxsLap, poco.AppName, poco.IsOnYourData(), poco.AppDesc, poco.AppDescLong, poco.PromptSys, string.Empty, EmptyChatHistory, poco.AppIsCopilot);

        /// <summary>
        /// Nova prazdna historie chatu
        /// </summary>
        private static List<GAiChatMessageDto> EmptyChatHistory => new List<GAiChatMessageDto>();

        public void UpdateWithUserPrompt()
        {
            GAiChatMessageDto? newUserMessage = new GAiChatMessageDto(UsrPrompt, GAiChatRole.User);
            GAiChatMessageDto? latestMessage = ChatHistory.LastOrDefault(m => m.Role == GAiChatRole.User);
            // Attachments go only on the first user message or when they differ, by element
            // Equals, from the last user message's. For example, a previous [A] and a current [A]
            // leave the new message with its empty list, while a current [A, B] is attached. Both
            // sequences must be non-null here, since SequenceEqual throws on null.
            if (latestMessage == null || !latestMessage.Attachments.SequenceEqual(Attachments)) {
                newUserMessage.Attachments = Attachments;
            }

            ChatHistory.Add(newUserMessage);
        }
    }

    /// <summary>
    /// Extensions for GAiChatAppDto
    /// </summary>
    public static class GAiChatAppDtoExtensions
    {
        /// <summary>
        /// Converts GAiChatAppPOCO to GAiChatAppDto.
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static GAiChatAppDto ToGAiChatAppDto(this GAiChatAppPOCO poco)
        {
            return GAiChatAppDto.Create(poco);
        }
    }
}
