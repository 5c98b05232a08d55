using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.Ehpn.Interface.XsdZP;

namespace Telvovio.Ehpn.Interface.ZpPortal
{
    /// <summary>
    /// Obálka Komunikace komunikační brány zdravotních pojišťoven: její XML, podpis dávky (XML podpis obálky
    /// certifikátem podle otisku) a odeslání na bránu (HTTP POST, odpovědí je obálka brány).
    /// </summary>
    public static class GZpPortalCommon
    {
        private static readonly XmlSerializer s_Serializer = new XmlSerializer(typeof(Komunikace));

        /// <summary>XML text obálky; bezDeklarace vynechá deklaraci XML.</summary>
        public static string SerializeZpObalku(Komunikace obalka, bool bezDeklarace)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = bezDeklarace }))
            {
                s_Serializer.Serialize(writer, obalka);
            }
            return sb.ToString();
        }

        /// <summary>Obálka z XML textu (s deklarací či bez ní).</summary>
        public static Komunikace deSerializeZpObalku(string xml, bool bezDeklarace)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (Komunikace)s_Serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Podepíše dávku: obálka dostane obálkový XML podpis (RSA-SHA256) certifikátem s otiskem z úložišť.
        /// </summary>
        public static Komunikace podepsatDavkuZP(Komunikace obalka, GString otiskCertifikatu)
        {
            X509Certificate2 cert = GEhpnStatic.getCertFromAllStores((string)otiskCertifikatu, false);
            if (cert == null || !cert.HasPrivateKey)
            {
                throw new GException("ZP: certifikát pro podpis dávky s otiskem \"" + otiskCertifikatu + "\" nebyl nalezen nebo nemá soukromý klíč.");
            }
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(SerializeZpObalku(obalka, true));
            PodepsatObalkove(doc, cert);
            return deSerializeZpObalku(doc.OuterXml, true);
        }

        /// <summary>
        /// Připojí ke kořeni dokumentu obálkový XML podpis (RSA-SHA256) certifikátem s KeyInfo (také GovTalk zprávy MPSV).
        /// </summary>
        public static void PodepsatObalkove(XmlDocument doc, X509Certificate2 cert)
        {
            SignedXml signed = new SignedXml(doc) { SigningKey = cert.GetRSAPrivateKey() };
            signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            Reference reference = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(cert));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
        }

        /// <summary>Odešle obálku na bránu; vrací text odpovědi (chyba přenosu jako WebException).</summary>
        public static string OdeslatRequestZpKomBrana(string url, string data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(data);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                return GEhpnStatic.NactiOdpoved(response);
            }
        }
    }
}
