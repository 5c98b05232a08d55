/*
 * Builds a message with GMimeBuilder and checks the MailMessage it produces. The HTML body part
 * becomes the first alternate view, the stream part becomes an attachment, and the notification
 * address becomes a read-receipt header. The second test checks that GMailSender throws
 * NotSupportedException for a MAPI sender and for a request to sign.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Mail;
using Xunit;

namespace Telvovio.ApplicationServer.Tests {
    /// <summary>The mail as 027's SendMail builds it (HTML body in Base64, a stream attachment, receipt).</summary>
    public class MailTests {
        [Fact]
        public void MimeBuilder_GivesHtmlBodyAttachmentAndReceipt() {
            GMimeBuilder builder = new GMimeBuilder(false, GHashAlgEnum.SHA256, false);
            builder.MailHeaders.From.Set("Podatelna", "podatelna@example.org");
            builder.MailHeaders.To.Add("Novak", "novak@example.org");
            builder.MailHeaders.Subject = "Zpráva";
            // The builder's Hight member comes out as System.Net.Mail's MailPriority.High.
            builder.MailHeaders.Priority = Telvovio.Support.Mail.GCommon.MailPriorityEnum.Hight;
            builder.MailHeaders.NotificationAddresss = new GSingleAddress("Podatelna", "podatelna@example.org", GSingleAddress.AddressUssageEnum.Return);
            GPart body = new GPart(Telvovio.Support.Mail.GCommon.PartType.Text);
            // The source encoding is carried into the view's charset.
            body.SourceEncoding = "windows-1250";
            body.AddString("<p>Dobrý den</p>");
            body.PartHeaders.ContentType = Telvovio.Support.Mail.GCommon.ContentTypeEnum.Html;
            // The part's HTML content type and Base64 transfer encoding become the view's media
            // type and transfer encoding.
            body.PartHeaders.ContentTransferEncoding = Telvovio.Support.Mail.GCommon.ContentTransferEncodingEnum.Base64;
            builder.AddPart(body);
            GPart attachment = new GPart(Telvovio.Support.Mail.GCommon.PartType.Attachment, "a.txt");
            // A three-byte stream; the attachment's ContentStream length must match it.
            attachment.AddData(new MemoryStream(new byte[] { 1, 2, 3 }));
            builder.AddPart(attachment);

            // Disposing MailMessage also disposes its attachments and views, so the checks run
            // inside the using block.
            using (MailMessage message = builder.BuildMessage()) {
                AlternateView view = message.AlternateViews[0];
                Assert.Equal("text/html", view.ContentType.MediaType);
                Assert.Equal("windows-1250", view.ContentType.CharSet);
                Assert.Equal(System.Net.Mime.TransferEncoding.Base64, view.TransferEncoding);
                Assert.Equal(MailPriority.High, message.Priority);
                Assert.Equal("a.txt", message.Attachments[0].Name);
                Assert.Equal(3, message.Attachments[0].ContentStream.Length);
                // Disposition-Notification-To is the standard header that asks for a read receipt.
                Assert.Contains("podatelna@example.org", message.Headers["Disposition-Notification-To"]);
            }
        }

        [Fact]
        public void SendMail_RefusesMapiAndSigning() {
            GMimeBuilder builder = new GMimeBuilder(false, GHashAlgEnum.SHA256, false);
            GMailSenderConfig mapi = new GMailSenderConfig(null) { SenderType = GMailSenderConfig.SenderTypeEnum.MAPI, Server = "localhost" };
            GMailSenderConfig smtp = new GMailSenderConfig(null) { Server = "localhost" };

            // A MAPI sender type is refused even with a server set.
            Assert.Throws<NotSupportedException>(() => GMailSender.SendMail(builder, mapi, null, null));
            // An SMTP configuration that asks to sign the mail is refused too.
            Assert.Throws<NotSupportedException>(() => GMailSender.SendMail(builder, smtp, new GMailSignatureConfig { DoSignMail = true }, null));
        }
    }
}
