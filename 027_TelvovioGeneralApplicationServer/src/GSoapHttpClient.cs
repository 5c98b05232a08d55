/*
 * Wraps a request object in a SOAP 1.1 envelope, posts it to the fixed URL with every stored
 * credential applied, and turns the reply's Body back into an object. SendSOAP blocks on the HTTP
 * call, builds a new handler and client on each call, and throws when the reply carries a Fault.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// SOAP 1.1 over HTTP POST: the body object (XmlSerializer) goes in the envelope's Body, the first element of the
  /// answer's Body comes back as the type asked for; a Fault becomes a GException.
  /// </summary>
  public sealed class GSoapHttpClient
  {
    /// <summary>
    /// Used both to write the envelope and as the "soap" prefix in the XPath queries on the reply.
    /// </summary>
    private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
    private readonly string m_sUrl;
    private readonly List<GHttpClientCredential> m_oCredentials;

    public GSoapHttpClient(string url, IEnumerable<GHttpClientCredential> credentials)
    {
      m_sUrl = url;
      // The credentials are copied once here, so later changes to the caller's sequence have no
      // effect on requests.
      m_oCredentials = credentials.ToList();
    }

    public object SendSOAP(object body, Type returnType, string soapAction)
    {
      var envelope = new StringBuilder();
      using (XmlWriter writer = XmlWriter.Create(envelope, new XmlWriterSettings { OmitXmlDeclaration = true }))
      {
        writer.WriteStartElement("soap", "Envelope", SoapNs);
        writer.WriteStartElement("soap", "Body", SoapNs);
        // The serializer is chosen from the runtime type of body, so its root element becomes the
        // Body's only child; a null body throws here.
        new XmlSerializer(body.GetType()).Serialize(writer, body);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      var handler = new HttpClientHandler();
      // Each credential configures the new handler, which is disposed along with the client.
      m_oCredentials.ForEach(c => c.Apply(handler));
      using (var client = new HttpClient(handler))
      {
        var content = new StringContent(envelope.ToString(), Encoding.UTF8, "text/xml");
        content.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
        // The status code is not checked, so a Fault sent with an error status is still parsed
        // below.
        HttpResponseMessage response = client.PostAsync(m_sUrl, content).Result;
        var doc = new XmlDocument();
        doc.LoadXml(response.Content.ReadAsStringAsync().Result);
        var ns = new XmlNamespaceManager(doc.NameTable);
        ns.AddNamespace("soap", SoapNs);
        XmlNode fault = doc.SelectSingleNode("/soap:Envelope/soap:Body/soap:Fault", ns);
        // faultstring is looked up as an unqualified child; without it the whole Fault text is the
        // message.
        if (fault != null)
          throw new GException(fault.SelectSingleNode("faultstring")?.InnerText ?? fault.InnerText);
        XmlNode answer = doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
        // An empty Body yields null instead of a deserialized object.
        return answer == null ? null : new XmlSerializer(returnType).Deserialize(new XmlNodeReader(answer));
      }
    }
  }
}
