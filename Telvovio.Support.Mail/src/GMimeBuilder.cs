/*
 * Turns collected headers and parts into a System.Net.Mail message. The constructor fixes the
 * signing and encryption flags, and parts are added in order. BuildMessage maps the addresses,
 * subject, date, priority and read notification, then makes the first text part the body view and
 * every later part an attachment. A signed or encrypted builder always refuses to build.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// Builds a MIME mail from its headers and parts: the first text part is the body, the others
	/// are attachments under their file names. BuildMessage gives the System.Net.Mail form that
	/// GMailSender sends. A signed or encrypted (S/MIME) mail is not built here.
	/// </summary>
	public class GMimeBuilder
	{
		/// <summary>
		/// Parts in the order added; that order decides which text part becomes the body and the
		/// order of the attachments.
		/// </summary>
		private readonly System.Collections.Generic.List<GPart> m_oParts = new System.Collections.Generic.List<GPart>();

		public GMimeBuilder(bool signed, GHashAlgEnum hashAlgorithm, bool encrypted)
		{
			Signed = signed;
			HashAlgorithm = hashAlgorithm;
			Encrypted = encrypted;
			MailHeaders = new GMailHeaders();
		}

		public bool Signed { get; private set; }
		public GHashAlgEnum HashAlgorithm { get; private set; }
		public bool Encrypted { get; private set; }
		public GMailHeaders MailHeaders { get; private set; }

		public void AddPart(GPart part)
		{
			m_oParts.Add(part);
		}

		public MailMessage BuildMessage()
		{
			// These checks run before anything is built, so a signed builder throws even without a
			// sender.
			if (Signed || Encrypted)
				throw new NotSupportedException("S/MIME signed or encrypted mail is not available.");
			if (!MailHeaders.From.IsSet)
				throw new InvalidOperationException("The mail has no sender.");

			MailMessage message = new MailMessage();
			message.From = MailHeaders.From.ToMailAddress();
			foreach (GSingleAddress address in MailHeaders.To)
				message.To.Add(address.ToMailAddress());
			foreach (GSingleAddress address in MailHeaders.CC)
				message.CC.Add(address.ToMailAddress());
			foreach (GSingleAddress address in MailHeaders.BCC)
				message.Bcc.Add(address.ToMailAddress());
			if (MailHeaders.ReplyTo.IsSet)
				message.ReplyToList.Add(MailHeaders.ReplyTo.ToMailAddress());
			message.Subject = MailHeaders.Subject;
			// The "r" format writes the date in the RFC 1123 form that mail Date headers use.
			message.Headers["Date"] = MailHeaders.Date.ToString("r");
			// Hight maps to High, Low to Low, and any other value to Normal.
			message.Priority = MailHeaders.Priority == GCommon.MailPriorityEnum.Hight ? MailPriority.High
				: MailHeaders.Priority == GCommon.MailPriorityEnum.Low ? MailPriority.Low : MailPriority.Normal;
			if (MailHeaders.NotificationAddresss != null && MailHeaders.NotificationAddresss.IsSet)
				message.Headers["Disposition-Notification-To"] = MailHeaders.NotificationAddresss.ToMailAddress().ToString();

			bool hasBody = false;
			foreach (GPart part in m_oParts)
			{
				if (part.PartType == GCommon.PartType.Text && !hasBody)
				{
					hasBody = true;
					// The body goes as a view of its own, which carries the charset and the
					// transfer encoding of the part.
					message.SubjectEncoding = part.GetEncoding();
					AlternateView view = AlternateView.CreateAlternateViewFromString(part.Text, part.GetEncoding(),
						part.PartHeaders.ContentType == GCommon.ContentTypeEnum.Html ? MediaTypeNames.Text.Html : MediaTypeNames.Text.Plain);
					view.TransferEncoding = ToTransferEncoding(part.PartHeaders.ContentTransferEncoding);
					message.AlternateViews.Add(view);
				}
				else
				{
					// A later text part is turned into bytes in its own encoding and goes as a
					// file, not as a second view.
					byte[] data = part.PartType == GCommon.PartType.Text ? part.GetEncoding().GetBytes(part.Text) : part.GetData();
					// A part without a file name is attached as part.txt, so several such parts
					// share that name.
					Attachment attachment = new Attachment(new MemoryStream(data), part.FileName ?? "part.txt");
					attachment.TransferEncoding = ToTransferEncoding(part.PartHeaders.ContentTransferEncoding);
					message.Attachments.Add(attachment);
				}
			}
			return message;
		}

		private static TransferEncoding ToTransferEncoding(GCommon.ContentTransferEncodingEnum encoding)
		{
			switch (encoding)
			{
				case GCommon.ContentTransferEncodingEnum.Base64:
					return TransferEncoding.Base64;
				case GCommon.ContentTransferEncodingEnum.SevenBit:
					return TransferEncoding.SevenBit;
				// Every other value gives quoted-printable.
				default:
					return TransferEncoding.QuotedPrintable;
			}
		}
	}
}
