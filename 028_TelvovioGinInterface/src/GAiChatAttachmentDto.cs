/*
 * Represents one chat attachment as encoded content, file info and a JSON object, with value
 * equality used when chat messages compare their attachments. ToString renders the encoded content
 * and JSON for logs, and the extension methods join several attachments, one per line.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Gin.Interface
{
    [Serializable]
    public class GAiChatAttachmentDto : IGDto
    {
        public GString EncodedAttachment { get; set; }

        public GFileInfoDto FileInfoDto { get; set; }

        public GString GeneralObjectJSON { get; set; }

        public GAiChatAttachmentDto() { }

        public override string ToString()
        {
            return ToMyString();
        }

        private string ToMyString()
        {
            // FileInfoDto is left out of the text; when both strings are empty the result is an
            // empty string.
            var sb = "";
            if (!string.IsNullOrEmpty(EncodedAttachment))
            {
                sb += "\"Příloha\": " + EncodedAttachment + "\n";
            }

            if (!string.IsNullOrEmpty(GeneralObjectJSON))
            {
                sb += "\nDTO\n: " + GeneralObjectJSON;
            }

            return sb;
        }

        public override bool Equals(object obj)
        {
            if (obj is not GAiChatAttachmentDto other)
            {
                return false;
            }

            bool isAttFileInfoNull = this.FileInfoDto is null;
            bool isOtherFileInfoNull = other.FileInfoDto is null;
            bool areFileInfoPropsSame = false;
            // File info counts as equal only when both are present with the same filename and
            // sizeB, or both are null; one null and one present makes the attachments unequal.
            if (!isAttFileInfoNull && !isOtherFileInfoNull)
            {
                areFileInfoPropsSame = (this.FileInfoDto.filename == other.FileInfoDto.filename) && (this.FileInfoDto.sizeB == other.FileInfoDto.sizeB);
            }

            return (this.EncodedAttachment == other.EncodedAttachment || (this.EncodedAttachment is null && other.EncodedAttachment is null))
                && (this.GeneralObjectJSON == other.GeneralObjectJSON || (this.GeneralObjectJSON is null && other.GeneralObjectJSON is null))
                && (areFileInfoPropsSame || (isAttFileInfoNull && isOtherFileInfoNull)); ;
        }

        public override int GetHashCode()
        {
            // Mixes the three property hashes with the multiply-by-23 pattern, with null
            // contributing 0.
            int hash = 17;
            hash = (hash * 23) + (this.EncodedAttachment?.GetHashCode() ?? 0);
            hash = (hash * 23) + (this.FileInfoDto?.GetHashCode() ?? 0);
            hash = (hash * 23) + (this.GeneralObjectJSON?.GetHashCode() ?? 0);

            return hash;
        }

        public static GAiChatAttachmentDto Empty()
        {
            return new GAiChatAttachmentDto();
        }
    }

    public static class GAiChatAttachmentDtoExtensions
    {
        public static string ToLogString(this IEnumerable<GAiChatAttachmentDto> atts)
        {
            // Materializes the sequence and defers to the array overload; an empty input gives an
            // empty string.
            return ToLogString(atts.ToArray());
        }

        public static string ToLogString(this GAiChatAttachmentDto[] atts)
        {
            return string.Join("\n", atts.Select(a => a.ToString()));
        }
    }
}
