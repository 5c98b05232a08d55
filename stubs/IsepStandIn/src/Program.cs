// Stand-in for the offence register (ISEP, central register of offences), which cannot be had here. It listens on
// 127.0.0.1 over TLS under the register's certificate (--pfx FILE, no password) and takes only the client certificates
// of the enrolled offices (--unit THUMBPRINT, repeatable; any other or none fails the handshake: EnrolledTls.cs, as the
// register signs its callers in by certificate). It answers the SOAP 1.1 request of an operation (SOAPAction
// ZapisPrestupku, OpisPrestupku, ZmenaPrestupku, ZruseniPrestupku, ZmenaStavuBlokace; message <X>Vstup, answer
// <X>Vystup in the same namespace).
// It keeps the offences it is sent in memory: ZapisPrestupku stores the message's data (every element but
// PozadavekInfo) under a new IdPrestupku; OpisPrestupku gives the kept data back with its IdPrestupku and
// StavBlokace; ZmenaPrestupku replaces the data, ZruseniPrestupku removes the offence, ZmenaStavuBlokace sets its
// StavBlokace. A message without PozadavekInfo/OVM, an unknown IdPrestupku or another operation gets a SOAP fault.
// Each call is printed as "<operation> <IdPrestupku> <OVM>".
//   mono IsepStandIn.exe --port N --pfx FILE --unit THUMBPRINT [--unit THUMBPRINT …]
using System;
using static SoapHost;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace IsepStandIn
{
	public static class Program
	{
		private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly Dictionary<string, List<XmlElement>> s_Offences = new Dictionary<string, List<XmlElement>>();
		private static readonly Dictionary<string, string> s_Blocks = new Dictionary<string, string>();
		private static int s_LastId = 1000;

		public static int Main(string[] args)
		{
			return EnrolledTls.Run("IsepStandIn.exe", "ISEP on https://127.0.0.1:{0}/", args, Answer);
		}

		private static string Answer(EnrolledTls.Request request)
		{
			string operation = (request.Headers["SOAPAction"] ?? "").Trim('"');
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", Soap);
			var message = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			if (message == null || message.LocalName != operation + "Vstup")
				throw new InvalidOperationException("no " + operation + "Vstup in the SOAP body");
			XmlElement info = Child(message, "PozadavekInfo");
			string ovm = info == null ? null : Child(info, "OVM")?.InnerText;
			if (string.IsNullOrEmpty(ovm))
				throw new InvalidOperationException("PozadavekInfo/OVM missing: the sender is not known");
			var data = new List<XmlElement>();
			foreach (XmlNode node in message.ChildNodes)
				if (node is XmlElement element && element.LocalName != "PozadavekInfo" && element.LocalName != "IdPrestupku" && element.LocalName != "StavBlokace")
					data.Add(element);

			string id = Child(message, "IdPrestupku")?.InnerText;
			if (operation == "ZapisPrestupku")
			{
				id = (++s_LastId).ToString();
				s_Blocks[id] = "0";
			}
			else if (id == null || !s_Offences.ContainsKey(id))
				throw new InvalidOperationException("offence " + id + " is not in the register");
			switch (operation)
			{
				case "ZapisPrestupku":
				case "ZmenaPrestupku":
					s_Offences[id] = data;
					break;
				case "ZruseniPrestupku":
					s_Offences.Remove(id);
					break;
				case "ZmenaStavuBlokace":
					s_Blocks[id] = Child(message, "StavBlokace")?.InnerText ?? throw new InvalidOperationException("StavBlokace missing");
					break;
				case "OpisPrestupku":
					data = s_Offences[id];
					break;
				default:
					throw new InvalidOperationException("unknown operation " + operation);
			}
			Console.WriteLine(operation + " " + id + " " + ovm);

			var answer = new XmlDocument();
			XmlElement root = answer.CreateElement(operation + "Vystup", message.NamespaceURI);
			answer.AppendChild(root);
			root.AppendChild(answer.CreateElement("IdPrestupku", message.NamespaceURI)).InnerText = id;
			if (operation == "OpisPrestupku")
			{
				root.AppendChild(answer.CreateElement("StavBlokace", message.NamespaceURI)).InnerText = s_Blocks[id];
				foreach (XmlElement element in data)
					root.AppendChild(answer.ImportNode(element, true));
			}
			return root.OuterXml;
		}
	}
}
