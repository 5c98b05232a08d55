using System;
using System.Data;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// Reads the mails of a connected POP3 mailbox into a GDSMailSet: one row a mail (its id, sender,
	/// subject, date, attachment count), the mails whole when asked, their headers otherwise.
	/// </summary>
	public class GMailsLoader
	{
		public static GDSMailSet GetMailSet(GPOP3Receiver receiver, bool wholeMails)
		{
			GDSMailSet set = new GDSMailSet();
			DataTable mails = set.Tables.Add("Mails");
			mails.Columns.Add("EntryId", typeof(string));
			mails.Columns.Add("From", typeof(string));
			mails.Columns.Add("SenderName", typeof(string));
			mails.Columns.Add("Subject", typeof(string));
			mails.Columns.Add("ReceivedDate", typeof(DateTime));
			mails.Columns.Add("Attachments", typeof(int));
			foreach (string id in receiver.EntryIds)
			{
				GMimeDecoder mail = receiver[id];
				int attachments = 0;
				if (wholeMails)
					foreach (GPart part in mail.MailParts)
						if (part.IsAttachment)
							attachments++;
				mails.Rows.Add(id, mail.MailHeaders.From.Address, mail.MailHeaders.From.DisplayName, mail.MailHeaders.Subject, mail.MailHeaders.Date, attachments);
			}
			return set;
		}
	}
}
