// Stand-in for GemBox.Email (GemBox Software's e-mail component): the members 055 GGemBoxPdf and 057 GMsgParser call to
// read a mail and re-save it as EML. An EML is read for its headers (date, subject, addresses), text and HTML body and
// attachments and kept as it is; reading an Outlook .msg is not available here (NotSupportedException).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace GemBox.Email
{
    public static class ComponentInfo
    {
        /// <summary>
        /// The license key is ignored, so this stub works the same with any key or none, unlike
        /// GemBox.Email, which uses the key set here.
        /// </summary>
        public static void SetLicense(string serialKey)
        {
        }
    }

    public enum MailMessageFormat
    {
        Eml,
        Msg
    }

    /// <summary>An attachment of a mail: its file name and content.</summary>
    public class Attachment
    {
        public string FileName { get; set; }
        public byte[] Data { get; set; }
    }

    public class MailMessage
    {
        private byte[] m_Eml;

        public DateTime Date { get; private set; }
        public string Subject { get; private set; }
        public MailAddressCollection From { get; } = new MailAddressCollection();
        public MailAddressCollection To { get; } = new MailAddressCollection();
        public MailAddressCollection Cc { get; } = new MailAddressCollection();
        public MailAddressCollection Bcc { get; } = new MailAddressCollection();
        public List<Attachment> Attachments { get; } = new List<Attachment>();
        public string BodyText { get; private set; }
        public string BodyHtml { get; private set; }

        /// <summary>Reads the mail in the format its extension names (.msg an Outlook message, else EML).</summary>
        public static MailMessage Load(string path)
        {
            return Load(path, string.Equals(Path.GetExtension(path), ".msg", StringComparison.OrdinalIgnoreCase) ? MailMessageFormat.Msg : MailMessageFormat.Eml);
        }

        public static MailMessage Load(string path, MailMessageFormat format)
        {
            using (Stream stream = File.OpenRead(path))
                return Load(stream, format);
        }

        public static MailMessage Load(Stream stream, MailMessageFormat format)
        {
            // Reading an Outlook .msg always throws here, while GemBox.Email reads MSG messages as
            // well as EML.
            if (format != MailMessageFormat.Eml)
                throw new NotSupportedException("Reading a " + format + " mail is not available here.");
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            MailMessage message = new MailMessage { m_Eml = ms.ToArray() };
            message.Read(Encoding.UTF8.GetString(message.m_Eml));
            return message;
        }

        public void Save(string path, MailMessageFormat format)
        {
            using (Stream stream = File.Create(path))
                Save(stream, format);
        }

        public void Save(Stream stream, MailMessageFormat format)
        {
            // Only EML can be written, and MSG throws, unlike GemBox.Email, which saves both
            // formats. The bytes written are exactly those that were loaded, not a message rebuilt
            // from its properties.
            if (format != MailMessageFormat.Eml)
                throw new NotSupportedException("Writing a " + format + " mail is not available here.");
            stream.Write(m_Eml, 0, m_Eml.Length);
        }

        private void Read(string text)
        {
            Dictionary<string, string> headers = ReadPart(text, out string body);
            if (headers.TryGetValue("date", out string date) && DateTime.TryParse(Regex.Replace(date, @"\s*\([^)]*\)\s*$", ""), out DateTime parsed))
                Date = parsed;
            headers.TryGetValue("subject", out string subject);
            Subject = DecodeWords(subject ?? "");
            AddAddresses(From, headers, "from");
            AddAddresses(To, headers, "to");
            AddAddresses(Cc, headers, "cc");
            AddAddresses(Bcc, headers, "bcc");
            ReadBody(headers, body);
        }

        private void ReadBody(Dictionary<string, string> headers, string body)
        {
            headers.TryGetValue("content-type", out string type);
            type = type ?? "text/plain";
            Match boundary = Regex.Match(type, "boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (type.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) && boundary.Success)
            {
                string[] parts = body.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None);
                for (int i = 1; i < parts.Length; i++)
                {
                    if (parts[i].StartsWith("--"))
                        break;
                    Dictionary<string, string> partHeaders = ReadPart(parts[i].TrimStart('\r', '\n'), out string partBody);
                    ReadBody(partHeaders, partBody);
                }
                return;
            }
            headers.TryGetValue("content-transfer-encoding", out string encoding);
            headers.TryGetValue("content-disposition", out string disposition);
            byte[] data = Decode(encoding, body);
            Match name = Regex.Match((disposition ?? "") + ";" + type, "(?:file)?name=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if ((disposition ?? "").StartsWith("attachment", StringComparison.OrdinalIgnoreCase) || (name.Success && !type.StartsWith("text/", StringComparison.OrdinalIgnoreCase)))
            {
                Attachments.Add(new Attachment { FileName = name.Success ? DecodeWords(name.Groups[1].Value) : null, Data = data });
                return;
            }
            Match charset = Regex.Match(type, "charset=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            string content = (charset.Success ? Encoding.GetEncoding(charset.Groups[1].Value) : Encoding.UTF8).GetString(data);
            if (type.StartsWith("text/html", StringComparison.OrdinalIgnoreCase))
                BodyHtml = content;
            else if (type.StartsWith("text/", StringComparison.OrdinalIgnoreCase))
                BodyText = content;
        }

        private static Dictionary<string, string> ReadPart(string text, out string body)
        {
            Match end = Regex.Match(text, @"\r?\n\r?\n");
            string head = end.Success ? text.Substring(0, end.Index) : text;
            body = end.Success ? text.Substring(end.Index + end.Length) : "";
            Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in Regex.Replace(head, @"\r?\n[ \t]+", " ").Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && !headers.ContainsKey(line.Substring(0, colon).Trim()))
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            return headers;
        }

        private static byte[] Decode(string encoding, string body)
        {
            switch ((encoding ?? "").Trim().ToLowerInvariant())
            {
                case "base64":
                    return Convert.FromBase64String(Regex.Replace(body, @"\s", ""));
                case "quoted-printable":
                    return QuotedPrintable(body);
                default:
                    return Encoding.UTF8.GetBytes(body);
            }
        }

        private static byte[] QuotedPrintable(string text)
        {
            text = Regex.Replace(text, @"=\r?\n", "");
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '=' && i + 2 < text.Length && Uri.IsHexDigit(text[i + 1]) && Uri.IsHexDigit(text[i + 2]))
                {
                    bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                    bytes.AddRange(Encoding.UTF8.GetBytes(text[i].ToString()));
            }
            return bytes.ToArray();
        }

        /// <summary>Encoded words of a header (=?charset?B|Q?text?=).</summary>
        private static string DecodeWords(string text)
        {
            return Regex.Replace(Regex.Replace(text, @"\?=\s+=\?", "?==?"), @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=", m =>
            {
                byte[] data = m.Groups[2].Value.ToUpperInvariant() == "B" ? Convert.FromBase64String(m.Groups[3].Value)
                    : QuotedPrintable(m.Groups[3].Value.Replace('_', ' '));
                return Encoding.GetEncoding(m.Groups[1].Value).GetString(data);
            });
        }

        private static void AddAddresses(MailAddressCollection target, Dictionary<string, string> headers, string name)
        {
            if (headers.TryGetValue(name, out string value) && value.Trim().Length > 0)
                target.Add(DecodeWords(value));
        }
    }
}
