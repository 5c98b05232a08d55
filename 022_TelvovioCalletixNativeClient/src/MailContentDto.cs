using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;

namespace Telvovio.Calletix.NativeClient
{
    /// <summary>
    /// One mail's whole content as GOutlookHelper.GetMail returns it: the header fields, the plain and
    /// HTML body and the attachments (GetMail adds them and sets from).
    /// </summary>
    public class MailContentDto : MailBaseDto
    {
        public string toEmail { get; set; }

        public string from { get; set; }

        public string cc { get; set; }

        public string bodyFormat { get; set; }

        public string htmlBody { get; set; }

        public List<AttachmentInfo> attachments { get; set; } = new List<AttachmentInfo>();

        /// <summary>
        /// Base fields first, then each further member in its own try, so a missing member is skipped.
        /// toEmail lists the recipients' addresses, separated by ';'.
        /// </summary>
        public override void fillMail(ref dynamic mailInfo)
        {
            this.prefillBaseMail(ref mailInfo);

            if (mailInfo != null)
            {
                try { body = mailInfo.body as string; } catch (RuntimeBinderException) { }
                try { htmlBody = mailInfo.htmlBody as string; } catch (RuntimeBinderException) { }
                try { cc = mailInfo.cc as string; } catch (RuntimeBinderException) { }
                try { bodyFormat = Convert.ToString(mailInfo.bodyFormat); } catch (RuntimeBinderException) { }
                try { receivedTime = Convert.ToString(mailInfo.receivedTime); } catch (RuntimeBinderException) { }
                try
                {
                    List<string> addresses = new List<string>();
                    foreach (dynamic recipient in mailInfo.Recipients)
                        addresses.Add(recipient.Address as string);
                    toEmail = string.Join(";", addresses);
                }
                catch (RuntimeBinderException) { }
            }
        }
    }
}
