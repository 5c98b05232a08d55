using System;
using System.Net;
using System.Text;

namespace Telvovio.Support.Mail
{
	/// <summary>Gets each attachment, inline or embedded non-text part of a mail that GMimeToHtml converts.</summary>
	public delegate void GMimeAttachmentHandler(string contentType, string attachName, GPart mailPart, bool inline);

	/// <summary>
	/// The body of a mail read by GMimeDecoder as HTML: its HTML part, else its text parts HTML-encoded with
	/// a BR at each line end; the other parts go to the handler.
	/// </summary>
	public class GMimeToHtml
	{
		public static string Convert(GMimeDecoder decoder, GMimeAttachmentHandler attachmentHandler)
		{
			StringBuilder text = new StringBuilder();
			string html = null;
			foreach (GPart part in decoder.MailParts)
			{
				if (part.IsText && part.PartType != GCommon.PartType.Attachment)
				{
					if (part.PartHeaders.ContentType == GCommon.ContentTypeEnum.Html)
						html = html ?? part.StringData;
					else
						text.Append(WebUtility.HtmlEncode(part.StringData).Replace("\r\n", "\n").Replace("\n", "<BR>\r\n"));
				}
				else if (attachmentHandler != null)
				{
					attachmentHandler(part.PartHeaders.ContentString, string.IsNullOrEmpty(part.PartName) ? part.PartHeaders.ContentDispositionAttachName : part.PartName,
						part, part.PartType != GCommon.PartType.Attachment);
				}
			}
			return html ?? text.ToString();
		}
	}
}
