/*
 * Defines plain data holders for the native client, mostly get/set property bags, plus a signing
 * configuration that extends GSignCreateConfig. MailBaseDto is the one type with logic: subclasses
 * implement fillMail, and prefillBaseMail copies the shared fields from a dynamically typed mail
 * object into the DTO.
 */
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using System;
using System.Collections.Generic;

namespace Telvovio.Calletix.NativeClient
{
    [Serializable]
    public class GCustomSignCreateConfig : GSignCreateConfig
    {
        public string ClientPath;

        public bool SaveOnClient;

        /// <summary>
        /// Passes all three arguments to the base constructor unchanged and sets nothing of its
        /// own, so ClientPath, SaveOnClient and IxsDpo keep their defaults until assigned.
        /// </summary>
        public GCustomSignCreateConfig(DateTime signingTime, bool addTimestamp, string certThumbprint) : base(signingTime, addTimestamp, certThumbprint)
        {
        }
        public string IxsDpo{get;set;}
   }

    public class GDownloadDto
    {
        public string fileInfo { get; set; }
        public string data { get; set; }
        public string largeDataID { get; set; }
    }

    public class InitChunkDto
    {
        public List<string> configIDs { get; set; }
        public string id { get; set; }
    }

    public class LogDto
    {
        public bool Logging { get; set; }
    }
    
    public class MailDto
	{
        public string Sender { get; set; }
        public string Reciever { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string[] Attachments { get; set; }
    }

    public class TransferMailDto : MailDto
    {
        public bool MakeSign { get; set; }
        public string GmsMapiArgs { get; set; }
    }

    public class MailItemDto
    {
        public int Index { get; set; }
        public string CurrentFolder { get; set; }
        public string CurrentFolderFlagUp { get; set; }
    }

    /// <summary>
    /// Abstract, so only subclasses that implement fillMail can be created.
    /// </summary>
    public abstract class MailBaseDto
    {
        public string entryID { get; set; }
        public string senderName { get; set; }
        public string subject { get; set; }
        public string to { get; set; }
        public string body { get; set; }
        public string receivedTime { get; set; }
        public abstract void fillMail(ref object mailInfo);
        /// <summary>
        /// Reads through dynamic binding, so mailInfo can be any object with matching members. Only
        /// senderName, subject, entryID and to are copied; body and receivedTime are left unchanged
        /// here.
        /// </summary>
        protected void prefillBaseMail(ref dynamic mailInfo)
        {
            if (mailInfo != null)
            {
                // Each field has its own try, so a missing member skips only that field and the
                // remaining fields are still copied.
                try
                {
                    if (mailInfo.senderName != null)
                    {
                        // The "as string" cast gives null for a value that is not a string, so
                        // such a value clears the field instead of failing.
                        senderName = mailInfo.senderName as string;
                    }
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }

                try
                {
                    if (mailInfo.subject != null)
                    {
                        subject = mailInfo.subject as string;
                    }
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }

                try
                {
                    if (mailInfo.entryID != null)
                    {
                        // Assigned without "as", so a non-string value raises a
                        // RuntimeBinderException, which the catch below swallows and entryID keeps
                        // its previous value.
                        entryID = mailInfo.entryID;
                    }
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }

                try
                {
                    if (mailInfo.to != null)
                    {
                        to = mailInfo.to as string;
                    }
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }
            }
           
        }

    }
}
