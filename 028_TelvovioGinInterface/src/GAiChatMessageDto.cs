/*
 * Holds one chat message, its role, its attachments and an optional response detail, plus a
 * one-line log rendering.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO uchovavajici zpravu bud od user nebo od LLM
    /// </summary>
    [Serializable]
    public class GAiChatMessageDto : IGDto
    {
        public GString Content { get; set; }
        public GAiChatRole Role { get; set; }
        public IEnumerable<GAiChatAttachmentDto> Attachments { get; set; }

        public GAiChatResponseDto ResponseDetail { get; set; }

        public GAiChatMessageDto() : this(string.Empty, GAiChatRole.Unknown) { }
        /// <summary>
        /// Supplies a new empty attachment list so Attachments is non-null; the three-argument form
        /// stores the given sequence without copying it.
        /// </summary>
        public GAiChatMessageDto(GString content, GAiChatRole role) : this(content, role, new List<GAiChatAttachmentDto>()) { }
        public GAiChatMessageDto(GString content, GAiChatRole role, IEnumerable<GAiChatAttachmentDto> attachments)
        {
            Content = content;
            Role = role;
            Attachments = attachments;
        }
    }

    public static class GAiChatMessageDtoExtensions
    {
        public static string ToLogString(this GAiChatMessageDto m)
        {
            // Attachments must be non-null, since Any is called on it; with no attachments the
            // text shows Empty.
            return $"Content: {m.Content}, Role: {m.Role}, Attachments: {(m.Attachments.Any() ? m.Attachments.ToLogString() : "Empty")}";
        }
    }
}
