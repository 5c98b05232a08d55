using System;
using System.Net;
using System.Net.Mail;
using Telvovio.General;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// Sends a built mail. The SMTP kinds (SMTP, SendGrid, Postmark) go to the configured server,
	/// with SSL/TLS when set and the account when a user is given; the MAPI and O365 client kinds
	/// need a Windows mail client and are refused here, as is a mail to be signed.
	/// </summary>
	public static class GMailSender
	{
		public static void SendMail(GMimeBuilder mail, GMailSenderConfig config, GMailSignatureConfig signature, IGSessionInfo sessionInfo)
		{
			if (mail == null)
				throw new ArgumentNullException("mail");
			if (config == null)
				throw new ArgumentNullException("config");
			if (signature != null && signature.DoSignMail)
				throw new NotSupportedException("Signing a mail (S/MIME) is not available.");
			switch (config.SenderType)
			{
				case GMailSenderConfig.SenderTypeEnum.SMTP:
				case GMailSenderConfig.SenderTypeEnum.SendGridSMTP:
				case GMailSenderConfig.SenderTypeEnum.PostmarkSMTP:
					break;
				default:
					throw new NotSupportedException("Mail sender " + config.SenderType + " needs a Windows mail client.");
			}
			if (string.IsNullOrWhiteSpace(config.Server))
				throw new InvalidOperationException("No SMTP server is set.");

			using (MailMessage message = mail.BuildMessage())
			using (SmtpClient client = config.Port > 0 ? new SmtpClient(config.Server, config.Port) : new SmtpClient(config.Server))
			{
				client.EnableSsl = config.UseSMTPSSL || config.UseSMTPTLS;
				if (!string.IsNullOrEmpty(config.User))
					client.Credentials = new NetworkCredential(config.User, config.Password);
				client.Send(message);
			}
		}
	}
}
