namespace Telvovio.Support.Mail
{
	/// <summary>
	/// Kinds of the parts and header values of a mail built by GMimeBuilder.
	/// </summary>
	public static class GCommon
	{
		/// <summary>Text is the body of the mail, Attachment a named file; of a mail read back also INLINE
		/// (disposition inline) and CONTENT (no disposition and not text, e.g. an image the HTML names by cid).</summary>
		public enum PartType
		{
			Text,
			Attachment,
			INLINE,
			CONTENT,
			// 057 GEmlBodyService asks for it; the decoder gives every part one of the kinds above
			Unknown
		}

		public enum ContentTypeEnum
		{
			Plain,
			Html
		}

		public enum ContentTransferEncodingEnum
		{
			QuotedPrintable,
			Base64,
			SevenBit
		}

		public enum MailPriorityEnum
		{
			Low,
			Normal,
			Hight
		}
	}
}
