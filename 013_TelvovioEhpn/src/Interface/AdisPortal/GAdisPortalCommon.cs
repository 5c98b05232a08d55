using System.IO;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Ehpn.Interface.AdisPortal
{
    /// <summary>
    /// Portál ADIS: písemnost podepsaná do PKCS#7 (certifikátem podle otisku), její odeslání (HTTP POST souboru .p7s),
    /// dotaz na stav podání (HTTP GET) a čtení odpovědí (písemnost, protokol chyb).
    /// </summary>
    public static class GAdisPortalCommon
    {
        private static readonly XmlSerializer s_Pisemnost = new XmlSerializer(typeof(Pisemnost));
        private static readonly XmlSerializer s_Chyby = new XmlSerializer(typeof(Chyby));

        /// <summary>Podepsaná zpráva PKCS#7 (obsah připojen) s daty písemnosti.</summary>
        public static byte[] VytvoritPKCS7Req2Adis(string otiskCertifikatu, byte[] data)
        {
            X509Certificate2 cert = GEhpnStatic.getCertFromAllStores(otiskCertifikatu, false);
            if (cert == null || !cert.HasPrivateKey)
            {
                throw new GException("ADIS: certifikát pro podpis podání s otiskem \"" + otiskCertifikatu + "\" nebyl nalezen nebo nemá soukromý klíč.");
            }
            SignedCms cms = new SignedCms(new ContentInfo(data), false);
            cms.ComputeSignature(new CmsSigner(cert) { IncludeOption = X509IncludeOption.EndCertOnly });
            return cms.Encode();
        }

        /// <summary>Odešle soubor .p7s na portál; odpovědí je XML portálu (chyba přenosu jako WebException).</summary>
        public static XmlDocument SendAdisP7SFile2Website2(string url, byte[] p7s)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/pkcs7-mime";
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(p7s, 0, p7s.Length);
            }
            return NactiXml(request);
        }

        /// <summary>Dotaz na stav podání (parametry jsou v adrese); odpovědí je XML portálu.</summary>
        public static XmlDocument SendAdisStavPodaniReq2(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            return NactiXml(request);
        }

        /// <summary>Písemnost z odpovědi, nebo null, když odpověď písemností není.</summary>
        public static Pisemnost oDeserializeAdisPisemnost(string xml)
        {
            return (Pisemnost)Deserialize(s_Pisemnost, xml);
        }

        /// <summary>Protokol chyb z odpovědi, nebo null, když odpověď protokolem chyb není.</summary>
        public static Chyby oDeserializeAdisChyby(string xml)
        {
            return (Chyby)Deserialize(s_Chyby, xml);
        }

        private static object Deserialize(XmlSerializer serializer, string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                return serializer.CanDeserialize(reader) ? serializer.Deserialize(reader) : null;
            }
        }

        private static XmlDocument NactiXml(HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(GEhpnStatic.NactiOdpoved(response));
                return doc;
            }
        }
    }
}
