using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;
using Telvovio.Security.Service;

namespace Telvovio.Support.Mail
{
    /// <summary>
    /// Reads a MIME mail (.eml): its headers and parts (parsed by MimeKit) and its S/MIME signature:
    /// multipart/signed (a detached CMS signature over the first part, the part taken with CRLF line ends)
    /// or application/pkcs7-mime signed-data (the CMS carries the content). The signature is checked on SignedCms.
    /// </summary>
    public class GMimeDecoder
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>An empty decoder (no parts, an unsigned signature) for DecodeMimeFile.</summary>
        public GMimeDecoder()
        {
            MailSignature = new GMailSignature();
        }

        public GMimeDecoder(byte[] mail) : this()
        {
            Decode(mail);
        }

        /// <summary>
        /// Reads the mail file as the byte[] constructor does (the whole mail, its parts and its signature;
        /// the second argument of the older API selects nothing here).
        /// </summary>
        public void DecodeMimeFile(string path, bool decodeAll)
        {
            Decode(File.ReadAllBytes(path));
        }

        /// <summary>The decoder holds no file or stream once decoded; nothing to release.</summary>
        public void Dispose()
        {
        }

        private void Decode(byte[] mail)
        {
            MailParts.Clear();
            string text = Latin1.GetString(mail);
            SplitPart(text, out Dictionary<string, string> headers, out string body);
            Match headEnd = Regex.Match(text, "\r?\n\r?\n");
            SourceHeaders = headEnd.Success ? text.Substring(0, headEnd.Index) : text;
            MimeMessage message = MimeMessage.Load(new MemoryStream(mail));
            MailHeaders = new GMailHeaders();
            foreach (MailboxAddress from in message.From.Mailboxes)
            {
                MailHeaders.From.Set(from.Name, from.Address);
                break;
            }
            foreach (MailboxAddress to in message.To.Mailboxes)
                MailHeaders.To.Add(to.Name, to.Address);
            foreach (MailboxAddress cc in message.Cc.Mailboxes)
                MailHeaders.CC.Add(cc.Name, cc.Address);
            MailHeaders.Subject = message.Subject ?? "";
            MailHeaders.Date = message.Date.LocalDateTime;
            AddParts(message.Body, null);
            headers.TryGetValue("content-type", out string contentType);
            contentType = contentType ?? "text/plain";
            string mediaType = contentType.Split(';')[0].Trim().ToLowerInvariant();
            if (mediaType == "multipart/signed")
            {
                string boundary = GetParameter(contentType, "boundary");
                string[] parts = SplitMultipart(body, boundary);
                if (parts.Length < 2)
                    throw new FormatException("multipart/signed without its two parts");
                SplitPart(parts[1], out Dictionary<string, string> sigHeaders, out string sigBody);
                byte[] content = Latin1.GetBytes(Regex.Replace(parts[0], "\r?\n", "\r\n"));
                MailSignature.Verify(new ContentInfo(content), true, Convert.FromBase64String(sigBody));
            }
            else if ((mediaType == "application/pkcs7-mime" || mediaType == "application/x-pkcs7-mime")
                && (GetParameter(contentType, "smime-type") ?? "signed-data").ToLowerInvariant() == "signed-data")
            {
                MailSignature.Verify(new ContentInfo(new byte[0]), false, Convert.FromBase64String(body));
            }
        }

        /// <summary>The mail's S/MIME signature; IsSignedMail is false for a mail without one.</summary>
        public GMailSignature MailSignature { get; private set; }

        public GMailHeaders MailHeaders { get; private set; }

        /// <summary>The mail's header lines as they stand in the file (up to the first empty line).</summary>
        public string SourceHeaders { get; private set; }

        /// <summary>The leaf parts in the order of the mail; a multipart container is only their ParentPart.</summary>
        public List<GPart> MailParts { get; } = new List<GPart>();

        private void AddParts(MimeEntity entity, GPart parent)
        {
            if (entity is Multipart multipart)
            {
                GPart container = new GPart(GCommon.PartType.CONTENT) { ParentPart = parent };
                foreach (MimeEntity child in multipart)
                    AddParts(child, container);
                return;
            }
            if (entity == null)
                return;
            ContentDisposition disposition = entity.ContentDisposition;
            bool text = entity.ContentType.MediaType.Equals("text", StringComparison.OrdinalIgnoreCase);
            GCommon.PartType type = disposition == null ? (text ? GCommon.PartType.Text : GCommon.PartType.CONTENT)
                : disposition.IsAttachment ? GCommon.PartType.Attachment : GCommon.PartType.INLINE;
            GPart part = new GPart(type) { ParentPart = parent, IsText = text, PartName = entity.ContentType.Name };
            part.PartHeaders.ContentString = entity.Headers[HeaderId.ContentType] ?? "";
            part.PartHeaders.ContentDispositionAttachName = disposition?.FileName;
            if (entity.ContentType.IsMimeType("text", "html"))
                part.PartHeaders.ContentType = GCommon.ContentTypeEnum.Html;
            StringBuilder headers = new StringBuilder();
            foreach (Header header in entity.Headers)
                headers.Append(header.Field).Append(": ").Append(header.Value).Append("\r\n");
            part.Headers = headers.ToString();
            using (MemoryStream data = new MemoryStream())
            {
                if (entity is MimePart mimePart && mimePart.Content != null)
                    mimePart.Content.DecodeTo(data);
                else if (entity is MessagePart messagePart)
                    messagePart.Message.WriteTo(data);
                part.AddData(data.ToArray());
            }
            part.StringData = entity is TextPart textPart ? textPart.Text : "";
            MailParts.Add(part);
        }

        private static void SplitPart(string part, out Dictionary<string, string> headers, out string body)
        {
            headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Match end = Regex.Match(part, "\r?\n\r?\n");
            string head = end.Success ? part.Substring(0, end.Index) : part;
            body = end.Success ? part.Substring(end.Index + end.Length) : "";
            foreach (string line in Regex.Split(Regex.Replace(head, "\r?\n[ \t]+", " "), "\r?\n"))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && !headers.ContainsKey(line.Substring(0, colon).Trim()))
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
        }

        private static string GetParameter(string headerValue, string name)
        {
            Match m = Regex.Match(headerValue, ";\\s*" + name + "\\s*=\\s*(\"([^\"]*)\"|[^;\\s]+)", RegexOptions.IgnoreCase);
            return m.Success ? (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[1].Value) : null;
        }

        /// <summary>The parts between the boundary lines, each without the line break before its boundary.</summary>
        private static string[] SplitMultipart(string body, string boundary)
        {
            List<string> parts = new List<string>();
            MatchCollection lines = Regex.Matches(body, "(^|\r?\n)--" + Regex.Escape(boundary) + "(--)?[ \t]*(\r?\n|$)");
            for (int i = 0; i + 1 < lines.Count; i++)
            {
                if (lines[i].Groups[2].Success)
                    break;
                int start = lines[i].Index + lines[i].Length;
                parts.Add(body.Substring(start, lines[i + 1].Index - start));
            }
            return parts.ToArray();
        }
    }

    /// <summary>The S/MIME signature of a mail: whether there is one, whether it holds, when and by whom it was made.</summary>
    public class GMailSignature
    {
        public bool IsSignedMail { get; private set; }

        public bool VerifyStatus { get; private set; }

        public string VerifyStatusText { get; private set; } = "";

        /// <summary>The signing time the signature carries; DateTime.MinValue when none.</summary>
        public DateTime SignatureDate { get; private set; } = DateTime.MinValue;

        /// <summary>The signer's certificate first, then the others the signature carries.</summary>
        public GCertificate[] Certificates { get; private set; } = new GCertificate[0];

        /// <summary>False: Certificates holds the signer's certificate alone.</summary>
        public bool ReturnAllCerts { get; set; } = true;

        internal void Verify(ContentInfo content, bool detached, byte[] signature)
        {
            IsSignedMail = true;
            SignedCms cms = new SignedCms(content, detached);
            cms.Decode(signature);
            List<GCertificate> certificates = new List<GCertificate>();
            if (cms.SignerInfos.Count > 0)
            {
                SignerInfo signer = cms.SignerInfos[0];
                if (signer.Certificate != null)
                    certificates.Add(new GCertificate(signer.Certificate));
                foreach (CryptographicAttributeObject attribute in signer.SignedAttributes)
                    foreach (AsnEncodedData value in attribute.Values)
                        if (value is Pkcs9SigningTime time)
                            SignatureDate = time.SigningTime;
            }
            foreach (X509Certificate2 cert in cms.Certificates)
                if (ReturnAllCerts && !certificates.Exists(c => c.Thumbprint == cert.Thumbprint))
                    certificates.Add(new GCertificate(cert));
            Certificates = certificates.ToArray();
            try
            {
                cms.CheckSignature(true);
                VerifyStatus = true;
            }
            catch (CryptographicException ex)
            {
                VerifyStatusText = ex.Message;
            }
        }
    }
}
