using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.Security.Service;

namespace Telvovio.Support.DocumentEngine
{
    /// <summary>
    /// Reads a MIME mail (.eml) and its S/MIME signature: multipart/signed (a detached CMS signature over the
    /// first part, the part taken with CRLF line ends) or application/pkcs7-mime signed-data (the CMS carries
    /// the content). The signature is checked on SignedCms.
    /// </summary>
    public class GMimeDecoder
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        public GMimeDecoder(byte[] mail)
        {
            string text = Latin1.GetString(mail);
            SplitPart(text, out Dictionary<string, string> headers, out string body);
            MailSignature = new GMailSignature();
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
        public GMailSignature MailSignature { get; }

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
                if (!certificates.Exists(c => c.Thumbprint == cert.Thumbprint))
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
