/*
 * Copies the body, the received time and whether any attachments exist from a dynamic mail object,
 * after the base prefill, skipping any member the object lacks.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;

namespace Telvovio.Calletix.NativeClient
{
    public class MailInfoDto : MailBaseDto
    {
        public bool isCorrupted { get; set; }

        public int index { get; set; }

        public bool hasAnyAttachment { get; set; }


        public override void fillMail(ref dynamic mailInfo)
        {
            this.prefillBaseMail(ref mailInfo);

            if(mailInfo != null)
            {
                // A missing member raises RuntimeBinderException, which is ignored, so that
                // property keeps its earlier value.
                try
                {
                    if (mailInfo.body != null)
                        body = mailInfo.body;
                }
                catch (RuntimeBinderException) { }
                try
                {
                    if (mailInfo.receivedTime != null)
                        receivedTime = Convert.ToString(mailInfo.receivedTime);
                }
                catch (RuntimeBinderException) { }
                try
                {
                    // Zero attachments give false; three give true.
                    if (mailInfo.Attachments != null)
                        hasAnyAttachment = mailInfo.Attachments.count > 0;
                }
                catch (RuntimeBinderException) { }
                // A null input skips this, leaving the flag unchanged.
                this.isCorrupted = false;
            }
        }

    
    }

    
}
