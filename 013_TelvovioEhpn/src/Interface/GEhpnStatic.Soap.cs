using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// SOAP 1.1 transport of the eHPN B2B calls: the message goes as the body of an envelope, the answer's text
    /// comes back, and a SOAP fault in it becomes a GException.
    /// </summary>
    public static partial class GEhpnStatic
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>Obsah požadavku: obálka SOAP s tělem xml; transportRequest je text obálky (pro log).</summary>
        public static StringContent dejB2BEHPNReqSoapContent(string method, string xml, out string transportRequest)
        {
            transportRequest = "<soapenv:Envelope xmlns:soapenv=\"" + SoapNamespace + "\"><soapenv:Header/><soapenv:Body>"
                + xml + "</soapenv:Body></soapenv:Envelope>";
            return new StringContent(transportRequest, Encoding.UTF8, "text/xml");
        }

        /// <summary>POST na url s akcí SOAP method; vrací text odpovědi (i chybové, nese-li fault).</summary>
        public static string PostSOAPRequestSync(HttpClient httpClient, StringContent content, string url, string method)
        {
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url))
            {
                request.Content = content;
                request.Headers.Add("SOAPAction", "\"" + method + "\"");
                using (HttpResponseMessage response = httpClient.SendAsync(request).Result)
                {
                    string text = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode && text.IndexOf("Fault", System.StringComparison.Ordinal) < 0)
                    {
                        throw new System.Net.WebException("The request failed with HTTP status " + (int)response.StatusCode + ": " + response.ReasonPhrase + ". " + text);
                    }
                    return text;
                }
            }
        }

        /// <summary>Vyhodí GException s textem faultu, je-li v těle odpovědi SOAP fault.</summary>
        public static void testSOAPResponseFault(string resp)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(resp);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", SoapNamespace);
            XmlNode fault = doc.SelectSingleNode("/s:Envelope/s:Body/s:Fault", ns);
            if (fault != null)
            {
                XmlNode faultString = fault.SelectSingleNode("faultstring");
                throw new GException("SOAP fault: " + (faultString != null ? faultString.InnerText : fault.InnerText));
            }
        }
    }
}

namespace Telvovio.Ehpn.Interface
{
    public static partial class GEhpnStatic
    {
        /// <summary>
        /// Certificate of the user's personal store (MY) with a private key, valid now: the only one there, as a
        /// process without a window can offer no choice among several; null otherwise.
        /// </summary>
        public static System.Security.Cryptography.X509Certificates.X509Certificate2 getCertDlgSelectionMY()
        {
            var store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
            try
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 found = null;
                foreach (var cert in store.Certificates.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByTimeValid, System.DateTime.Now, false))
                {
                    if (!cert.HasPrivateKey)
                        continue;
                    if (found != null)
                        return null;
                    found = cert;
                }
                return found;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
