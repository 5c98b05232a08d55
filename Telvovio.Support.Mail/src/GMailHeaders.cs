using System;

namespace Telvovio.Support.Mail
{
	/// <summary>Headers of a mail: addresses, subject, date, priority and the read-receipt address.</summary>
	public class GMailHeaders
	{
		public GMailHeaders()
		{
			From = new GSingleAddress(GSingleAddress.AddressUssageEnum.From);
			To = new GAddressList(GSingleAddress.AddressUssageEnum.To);
			CC = new GAddressList(GSingleAddress.AddressUssageEnum.CC);
			BCC = new GAddressList(GSingleAddress.AddressUssageEnum.BCC);
			ReplyTo = new GSingleAddress(GSingleAddress.AddressUssageEnum.ReplyTo);
			Subject = string.Empty;
			Date = DateTime.Now;
			Priority = GCommon.MailPriorityEnum.Normal;
		}

		public GSingleAddress From { get; private set; }
		public GAddressList To { get; private set; }
		public GAddressList CC { get; private set; }
		public GAddressList BCC { get; private set; }
		public GSingleAddress ReplyTo { get; private set; }
		public string Subject { get; set; }
		public DateTime Date { get; set; }
		public GCommon.MailPriorityEnum Priority { get; set; }

		/// <summary>Address that gets the read receipt (Disposition-Notification-To); null for none.</summary>
		public GSingleAddress NotificationAddresss { get; set; }
	}

	/// <summary>Content type and transfer encoding of one part.</summary>
	public class GPartHeaders
	{
		public GCommon.ContentTypeEnum ContentType { get; set; }
		public GCommon.ContentTransferEncodingEnum ContentTransferEncoding { get; set; }

		/// <summary>Of a part read back: the Content-Type value as written and the Content-Disposition file name.</summary>
		public string ContentString { get; set; } = "";
		public string ContentDispositionAttachName { get; set; }
	}
}
