using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Telvovio.General
{
    /// <summary>
    /// Reads a certificate from its PEM text, as a front end forwards the client certificate in a
    /// header (SSL_CLIENT_CERT), where the line breaks may have become spaces.
    /// </summary>
    public static class GSignUtils
    {
        private const string BEGIN = "-----BEGIN CERTIFICATE-----";
        private const string END = "-----END CERTIFICATE-----";

        public static X509Certificate2 FromPem(this string pem)
        {
            if (pem == null)
                throw new ArgumentNullException(nameof(pem));

            string body = pem;
            int begin = body.IndexOf(BEGIN, StringComparison.Ordinal);
            if (begin >= 0)
                body = body.Substring(begin + BEGIN.Length);
            int end = body.IndexOf(END, StringComparison.Ordinal);
            if (end >= 0)
                body = body.Substring(0, end);

            StringBuilder base64 = new StringBuilder(body.Length);
            foreach (char c in body)
            {
                if (!char.IsWhiteSpace(c))
                    base64.Append(c);
            }
            return new X509Certificate2(Convert.FromBase64String(base64.ToString()));
        }
    }
}
