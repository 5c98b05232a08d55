using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Security.Service;

namespace Telvovio.Int.Client
{
	/// <summary>
	/// Client of the ČNB ABO-K web service as the AIB gateway calls it: the request element goes as the body of
	/// a SOAP 1.1 envelope to the address given, under the client certificate given (when there is one), through
	/// the proxy given; the first element of the reply's body is the answer. A SOAP fault or an HTTP error
	/// without an envelope ends in a GException.
	/// </summary>
	public class GAbok : GAppLogicClient
	{
		private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

		public GAbok(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public XmlElement InvokeAbokWebServiceAIB(string url, string certHash, GCertificate cert, XmlElement xml, SecurityProtocolType securityProtocol, GHTTPProxy proxy)
		{
			if (string.IsNullOrWhiteSpace(url))
			{
				throw new GException("ABO-K: adresa služby není zadána.");
			}
			if (securityProtocol != 0)
			{
				ServicePointManager.SecurityProtocol = securityProtocol;
			}
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			request.Headers.Add("SOAPAction", "\"\"");
			if (cert != null)
			{
				request.ClientCertificates.Add(cert.X509Cert);
			}
			if (proxy != null)
			{
				request.Proxy = proxy.GetWebProxy();
			}

			byte[] content = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>"
				+ (xml == null ? "" : xml.OuterXml) + "</soap:Body></soap:Envelope>");
			request.ContentLength = content.Length;
			using (Stream stream = request.GetRequestStream())
			{
				stream.Write(content, 0, content.Length);
			}

			string answer;
			try
			{
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					answer = Read(response);
				}
			}
			catch (WebException ex)
			{
				answer = ex.Response == null ? null : Read((HttpWebResponse)ex.Response);
				if (string.IsNullOrEmpty(answer) || !answer.Contains(SoapNamespace))
				{
					throw new GException("ABO-K " + url + ": " + ex.Message, ex);
				}
			}
			return ReadBody(answer);
		}

		private static string Read(HttpWebResponse response)
		{
			using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		private static XmlElement ReadBody(string answer)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(answer);
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("soap", SoapNamespace);
			XmlElement content = doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
			if (content == null)
			{
				throw new GException("ABO-K: odpověď nemá tělo SOAP.");
			}
			if (content.LocalName == "Fault" && content.NamespaceURI == SoapNamespace)
			{
				XmlNode faultString = content.SelectSingleNode("faultstring");
				throw new GException("ABO-K: " + (faultString != null ? faultString.InnerText : content.InnerText));
			}
			return content;
		}
	}
}
