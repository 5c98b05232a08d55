// Stand-in for GemBox.Email (GemBox Software's e-mail component): the members 055 GGemBoxPdf calls to re-save a mail
// as EML. An EML is kept as it is; reading an Outlook .msg is not available here (NotSupportedException).
using System;
using System.IO;

namespace GemBox.Email
{
    public static class ComponentInfo
    {
        public static void SetLicense(string serialKey)
        {
        }
    }

    public enum MailMessageFormat
    {
        Eml,
        Msg
    }

    public class MailMessage
    {
        private byte[] m_Eml;

        public static MailMessage Load(string path, MailMessageFormat format)
        {
            if (format != MailMessageFormat.Eml)
                throw new NotSupportedException("Reading a " + format + " mail is not available here.");
            return new MailMessage { m_Eml = File.ReadAllBytes(path) };
        }

        public void Save(Stream stream, MailMessageFormat format)
        {
            if (format != MailMessageFormat.Eml)
                throw new NotSupportedException("Writing a " + format + " mail is not available here.");
            stream.Write(m_Eml, 0, m_Eml.Length);
        }
    }
}
