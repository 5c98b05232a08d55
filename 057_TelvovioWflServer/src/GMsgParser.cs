/*
 * Loads e-mail messages with the GemBox.Email library from a file path or a stream, and converts
 * them from one MailMessageFormat to another. Each public method applies the library licence
 * before it calls MailMessage. A conversion loads the message, saves it to the target and hands
 * back the same target stream or path it was given. The Test region prints the fields of a message
 * loaded from a fixed local path to the console.
 */
using System;
using Logger = NLog.Logger;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Ids2Helpers; // namespace declared by no part
using Telvovio.Ids2.Interface;
using Telvovio.GemBox.Licenser;
using GemBox.Email;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Nacitani a konverze e-mailovych zprav
    /// </summary>
    public class GMsgParser : GAppLogic, ELDENIAServerGenerator482, Interface.IGMsgParser
    {
        /// <summary>
        /// Nacteni zpravy 
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public global::GemBox.Email.MailMessage ReadMessageFromPath(GString filePath)
        {
            // The licence is set again on every call, and SetLicense builds a new GemBoxLicenser
            // each time.
            SetLicense();

            // No format is passed here, so detecting the format is left to the library.
            return MailMessage.Load(filePath);
        }
        /// <summary>
        /// Nacteni zpravy 
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public global::GemBox.Email.MailMessage ReadMessageFromPath(GString filePath, MailMessageFormat format)
        {
            SetLicense();

            return MailMessage.Load(filePath, format);
        }

        /// <summary>
        /// ReadMessageFromStram
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public global::GemBox.Email.MailMessage ReadMessageFromStram(System.IO.Stream stream, MailMessageFormat format)
        {
            SetLicense();

            // The stream is read as given and is not disposed here, so the caller keeps ownership
            // of it.
            return MailMessage.Load(stream, format);
        }

        /// <summary>
        /// KonvertFromStream
        /// </summary>
        /// <param name="fromStream"></param>
        /// <param name="fromFormat"></param>
        /// <param name="toStream"></param>
        /// <param name="toFormat"></param>
        /// <returns></returns>
        public System.IO.Stream KonvertFromStream(System.IO.Stream fromStream, MailMessageFormat fromFormat, System.IO.Stream toStream, MailMessageFormat toFormat)
        {
            SetLicense();

            // Neither stream is disposed or rewound in this method. The returned value is the
            // toStream instance the caller passed in.
            MailMessage mMessage = MailMessage.Load(fromStream, fromFormat);
            mMessage.Save(toStream, toFormat);
            return toStream;
        }

        public GString KonvertFromPath(GString fromPath, MailMessageFormat fromFormat, GString toPath, MailMessageFormat toFormat)
        {
            SetLicense();

            // The return value is just the toPath argument, so it tells the caller where the
            // output went and nothing more.
            MailMessage mMessage = MailMessage.Load(fromPath, fromFormat);
            mMessage.Save(toPath, toFormat);
            return toPath;
        }

        private void SetLicense()
        {
            ComponentInfo.SetLicense(new GemBoxLicenser().Email);
        }

        #region Test
        /// <summary>
        /// Test
        /// </summary>
        public void Test()
        {
            Log.Debug("Test");

            SetLicense();

            string filePath = @"d:\MsgTest\testPodpis.msg";

            // The format is passed along, but TestNacteni loads with the format-less overload.
            TestNacteni(filePath, MailMessageFormat.Msg);
        }

        /// <summary>
        /// TestNacteni
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="format"></param>
        private void TestNacteni(string filePath, MailMessageFormat format)
        {
            SetLicense();

            MailMessage msg = MailMessage.Load(filePath);

            Console.WriteLine(string.Format("Date: {0}", msg.Date));
            Console.WriteLine("Subject: " + msg.Subject);
            Console.WriteLine(string.Format("From: {0}", msg.From));
            Console.WriteLine(string.Format("To: {0}", msg.To));
            // Cc, Bcc and the attachment count are printed only when they are not empty.
            if (msg.Cc.Count > 0)
                Console.WriteLine(string.Format("Cc: {0}", msg.Cc));
            if (msg.Bcc.Count > 0)
                Console.WriteLine(string.Format("Bcc: {0}", msg.Bcc));
            if (msg.Attachments.Count > 0)
                Console.WriteLine(string.Format("Attachments: {0}", msg.Attachments.Count));

            Console.WriteLine();

            // The HTML body takes precedence, and the plain-text body is printed only when the
            // HTML is null or empty.
            if (string.IsNullOrEmpty(msg.BodyHtml))
                Console.WriteLine(msg.BodyText);
            else
                Console.WriteLine(msg.BodyHtml);

        }

        /// <summary>
        /// TestKonverze
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="toMessageFormat"></param>
        private void TestKonverze(string filePath, MailMessageFormat toMessageFormat)
        {
            SetLicense();

            MailMessage msg = MailMessage.Load(filePath);
            // The output path is fixed, and its .eml extension stays the same whatever
            // toMessageFormat is.
            msg.Save(@"d:\MsgTest\convertedPodpis.eml", toMessageFormat);
        }
        #endregion
    }
}
