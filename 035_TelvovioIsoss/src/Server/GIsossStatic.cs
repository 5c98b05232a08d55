using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// SOAP 1.1 transport of the ISOSS calls: the message XML wrapped in an envelope and posted over HTTP.
    /// </summary>
    internal static class GIsossStatic
    {
        internal const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        internal const string SoapAction = "http://sap.com/xi/WebService/soap1.1";

        /// <summary>
        /// The request body: the message XML (its declaration dropped) inside a SOAP 1.1 envelope; soapAction is
        /// the action the ISOSS services take.
        /// </summary>
        internal static HttpContent dejReqSoapContent(string messageXml, out string soapAction)
        {
            var message = new XmlDocument();
            message.LoadXml(messageXml);
            string envelope = "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + message.DocumentElement.OuterXml + "</soap:Body></soap:Envelope>";
            soapAction = SoapAction;
            var content = new StringContent(envelope, Encoding.UTF8, "text/xml");
            content.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
            return content;
        }

        /// <summary>
        /// Posts the request and returns the answer's text; an answer that is no SOAP envelope (a refused
        /// connection, an HTML error page) is an error with its status.
        /// </summary>
        internal static string PostSOAPRequestSync(HttpClient httpClient, HttpContent content, string url)
        {
            using (HttpResponseMessage response = httpClient.PostAsync(url, content).GetAwaiter().GetResult())
            {
                string answer = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode && answer.IndexOf(SoapNamespace, StringComparison.Ordinal) < 0)
                    throw new GException(23790094, 23790007, typeof(GIsossStatic).Assembly, url, (int)response.StatusCode + " " + response.ReasonPhrase);
                return answer;
            }
        }
    }

    /// <summary>
    /// ISOSS 2.0 messages as XML text: serialization of a request type and deserialization of the answer.
    /// </summary>
    internal static class GIsossV2Static
    {
        internal static string SerEnv(object envelope)
        {
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) };
            using (var writer = new StringWriter())
            {
                using (XmlWriter xml = XmlWriter.Create(writer, settings))
                    new XmlSerializer(envelope.GetType()).Serialize(xml, envelope);
                return writer.ToString();
            }
        }

        internal static object DeserEnv(string xml, Type type)
        {
            using (var reader = new StringReader(xml))
                return new XmlSerializer(type).Deserialize(reader);
        }
    }
}
