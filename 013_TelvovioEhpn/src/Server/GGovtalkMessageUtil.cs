/*
 * Builds, signs and posts one GovTalk message from values fixed at construction. signData4Ext
 * finds the certificate by fingerprint in the certificate stores and builds the envelope with
 * Prvek, so every element lands in the GovTalk namespace. It then imports the caller's XML body
 * and signs the complete document. sendGovtalkToMPSVgetHttpResponse either sends a caller-supplied
 * message unchanged or builds and signs one, then posts it and blocks for the HTTP response.
 * DeserializeResponseXml turns a response body into a typed object.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Zpráva GovTalk pro externí službu (MPSV): obálka GovTalkMessage s odesílatelem (e-mail, IČO, aplikace) a tělem,
    /// podepsaná obálkovým XML podpisem (RSA-SHA256) certifikátem podle otisku, a její odeslání (HTTP POST s API
    /// klíčem a testovacím případem v hlavičkách); čtení odpovědí služby.
    /// </summary>
    public class GGovtalkMessageUtil
    {
        public const string GovTalkNs = "http://www.govtalk.gov.uk/CM/envelope";

        /// <summary>
        /// All settings are readonly, so one instance describes one message; a different body or
        /// target needs a new instance.
        /// </summary>
        private readonly string m_sSenderEmail;
        private readonly string m_sSenderIco;
        private readonly string m_sFingerprint;
        private readonly string m_sTrida;
        private readonly string m_sAppName;
        private readonly string m_sXmlBody;
        private readonly string m_sApiKey;
        private readonly string m_sUrl;
        private readonly string m_sTestCaseId;

        public GGovtalkMessageUtil(string senderEmail, string senderIco, string fingerprint, string trida, string appName,
            string xmlBody, string apiKey, string url, string testCaseId)
        {
            m_sSenderEmail = senderEmail;
            m_sSenderIco = senderIco;
            m_sFingerprint = fingerprint;
            m_sTrida = trida;
            m_sAppName = appName;
            m_sXmlBody = xmlBody;
            m_sApiKey = apiKey;
            m_sUrl = url;
            m_sTestCaseId = testCaseId;
        }

        /// <summary>Objekt odpovědi z XML textu.</summary>
        public static T DeserializeResponseXml<T>(string xml)
        {
            // XmlSerializer throws InvalidOperationException when the text does not match T, for
            // example when the root element differs.
            using (StringReader reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>Obálka GovTalk s tělem, podepsaná certifikátem s otiskem z úložišť (text XML).</summary>
        public string signData4Ext()
        {
            X509Certificate2 cert = GEhpnStatic.getCertFromAllStores(m_sFingerprint, false);
            // A certificate without a private key cannot sign. It is rejected here, with the
            // fingerprint in the message, rather than failing inside the signing call.
            if (cert == null || !cert.HasPrivateKey)
            {
                throw new GException("GovTalk: certifikát pro podpis s otiskem \"" + m_sFingerprint + "\" nebyl nalezen nebo nemá soukromý klíč.");
            }
            // Whitespace is preserved so that the text stays exactly as it was when signed;
            // reformatting after signing would break the signature.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            XmlElement root = doc.CreateElement("GovTalkMessage", GovTalkNs);
            doc.AppendChild(root);
            Prvek(root, "EnvelopeVersion", "2.0");
            XmlElement header = Prvek(root, "Header", null);
            XmlElement details = Prvek(header, "MessageDetails", null);
            Prvek(details, "Class", m_sTrida);
            Prvek(details, "Qualifier", "request");
            XmlElement sender = Prvek(header, "SenderDetails", null);
            Prvek(sender, "EmailAddress", m_sSenderEmail);
            XmlElement keys = Prvek(Prvek(root, "GovTalkDetails", null), "Keys", null);
            // The Keys element always holds the ico key. The app key is added only for a non-empty
            // application name.
            Prvek(keys, "Key", m_sSenderIco).SetAttribute("Type", "ico");
            if (!string.IsNullOrEmpty(m_sAppName))
                Prvek(keys, "Key", m_sAppName).SetAttribute("Type", "app");
            XmlElement body = Prvek(root, "Body", null);
            XmlDocument data = new XmlDocument();
            // The body must be one well-formed XML document; otherwise LoadXml throws XmlException
            // before anything is signed.
            data.LoadXml(m_sXmlBody);
            // Nodes cannot be appended across documents, so the body is deep-copied into the
            // envelope document first.
            body.AppendChild(doc.ImportNode(data.DocumentElement, true));

            // Signing comes last, after the envelope is complete, so every element above is
            // covered; the document must not change after this point.
            Telvovio.Ehpn.Interface.ZpPortal.GZpPortalCommon.PodepsatObalkove(doc, cert);
            return doc.OuterXml;
        }

        /// <summary>
        /// Odešle zprávu na adresu služby; prázdná zpráva = obálka se vytvoří a podepíše zde (<see cref="signData4Ext"/>).
        /// </summary>
        public HttpResponseMessage sendGovtalkToMPSVgetHttpResponse(string zprava)
        {
            // A null or empty message means the envelope is built and signed here. Otherwise the
            // text is sent unchanged, so a message the caller already signed is not signed twice.
            string text = string.IsNullOrEmpty(zprava) ? signData4Ext() : zprava;
            HttpClient client = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(m_sUrl);
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, m_sUrl)
            {
                Content = new StringContent(text, Encoding.UTF8, "application/xml"),
            };
            // The API key header is always sent, empty when no key was given; the test-case header
            // is added only when an id is set.
            request.Headers.Add("X-API-Key", m_sApiKey ?? "");
            if (!string.IsNullOrEmpty(m_sTestCaseId))
                request.Headers.Add("X-Test-Case-Id", m_sTestCaseId);
            // Blocks the calling thread until the response arrives. A non-success status code is
            // returned, not thrown, while transport errors surface as an AggregateException from
            // Result.
            return client.SendAsync(request).Result;
        }

        private static XmlElement Prvek(XmlElement parent, string name, string text)
        {
            // Every element is created in the GovTalk namespace. Null text leaves the element
            // empty so it can take child elements.
            XmlElement element = parent.OwnerDocument.CreateElement(name, GovTalkNs);
            if (text != null)
                element.InnerText = text;
            parent.AppendChild(element);
            return element;
        }
    }
}
