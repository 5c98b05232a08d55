// Stand-in for the ISoSS v1 and 2.0 services (civil-service register, <url>/<method>: AI1, BI1 … FO2), which cannot be had
// here. It listens on 127.0.0.1 over TLS under the register's certificate (--pfx FILE, no password) and takes only the
// client certificates of the enrolled technical users (--unit THUMBPRINT, repeatable; any other or none fails the
// handshake: EnrolledTls.cs, as the register signs its callers in by certificate). It answers the SOAP 1.1 request of
// a method: a message <X>Pozadavek[V2] gets <X>Status (FO2: ZpracovaniVysledekOdpoved) in the same namespace with the
// request's ZpravaInfo and a ZpravaData carrying the request data's ID and a new batch number (cmn:DavkaIdZpracovani);
// a message without ZpravaInfo/OvmInfo or without ZpravaData gets a SOAP fault. Each call is printed as "<method> <request element> <batch>".
//   mono IsossStandIn.exe --port N --pfx FILE --unit THUMBPRINT [--unit THUMBPRINT …]
using System;
using static SoapHost;
using System.IO;
using System.Text;
using System.Xml;

namespace IsossStandIn
{
	public static class Program
	{
		private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string Common = "urn:cz:mvcr:isoss:schemas:Common:v1";
		private static int s_LastBatch = 5000;

		public static int Main(string[] args)
		{
			return EnrolledTls.Run("IsossStandIn.exe", "ISoSS on https://127.0.0.1:{0}/", args, Answer);
		}

		private static string Answer(EnrolledTls.Request request)
		{
			string method = request.Path.TrimEnd('/');
			method = method.Substring(method.LastIndexOf('/') + 1);
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", Soap);
			var message = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			if (message == null)
				throw new InvalidOperationException("no message in the SOAP body");
			string name = message.LocalName;
			int cut = name.IndexOf("Pozadavek", StringComparison.Ordinal);
			if (cut < 0)
				throw new InvalidOperationException(name + " is no request of " + method);
			XmlElement info = Child(message, "ZpravaInfo");
			XmlElement data = Child(message, "ZpravaData");
			if (info == null || Child(info, "OvmInfo") == null)
				throw new InvalidOperationException("ZpravaInfo/OvmInfo missing: the sender is not known");
			if (data == null)
				throw new InvalidOperationException("ZpravaData missing");
			string batch = (++s_LastBatch).ToString("0000000000");
			Console.WriteLine(method + " " + name + " " + batch);

			var answer = new XmlDocument();
			string answerName = name.Substring(0, cut) + (method == "FO2" ? "Odpoved" : "Status");
			XmlElement root = answer.CreateElement("m", answerName, message.NamespaceURI);
			answer.AppendChild(root);
			root.AppendChild(answer.ImportNode(info, true));
			XmlElement answerData = answer.CreateElement("m", "ZpravaData", data.NamespaceURI);
			root.AppendChild(answerData);
			if (data.HasAttribute("ID"))
				answerData.SetAttribute("ID", data.GetAttribute("ID"));
			answerData.AppendChild(answer.CreateElement("cmn", "DavkaIdZpracovani", Common)).InnerText = batch;
			return root.OuterXml;
		}
	}
}
