// Stand-in for the data-box system (ISDS web services dz/dx/df/DsManage), which cannot be had here. It listens
// on 127.0.0.1 and wants the Basic sign-in of the data box's user it is given (else 401). It answers the SOAP
// operations from the request: CreateMessage keeps the message (sender = the sign-in name, recipient =
// dmEnvelope/dbIDRecipient) and answers its new dmID with status 0000; a message without a recipient gets status 1214
// (no recipient); MessageEnvelopeDownload gives back a kept message's envelope; any other operation gets a SOAP
// fault. Each kept message is printed.
//   mono IsdsStandIn.exe --port N --user U --password P
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace IsdsStandIn
{
	public static class Program
	{
		private const string Isds = "http://isds.czechpoint.cz/v20";
		private static readonly Dictionary<string, XmlElement> s_Messages = new Dictionary<string, XmlElement>();
		private static int s_LastId = 1000;

		public static int Main(string[] args)
		{
			return SoapHost.RunSignedIn("IsdsStandIn.exe", "ISDS", args, Answer);
		}

		private static string SecurityElement(string text) => System.Security.SecurityElement.Escape(text);

		private static string Answer(HttpListenerRequest request)
		{
			string authorization = request.Headers["Authorization"];
			string sender = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(':')[0];
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", SoapHost.Soap);
			ns.AddNamespace("i", Isds);
			var operation = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			switch (operation.LocalName)
			{
				case "CreateMessage":
					XmlNode recipient = operation.SelectSingleNode("i:dmEnvelope/*[local-name()='dbIDRecipient']", ns);
					if (recipient == null || recipient.InnerText.Trim() == "")
						return Response(operation.LocalName, "", "1214", "Příjemce nebyl zadán.");
					string dmID = (++s_LastId).ToString();
					lock (s_Messages)
						s_Messages[dmID] = operation;
					Console.WriteLine("message " + dmID + " from " + sender + " to " + recipient.InnerText + ": " + operation.SelectSingleNode("i:dmEnvelope", ns).InnerText);
					return Response(operation.LocalName, "<dmID>" + dmID + "</dmID>", "0000", "Zpráva byla úspěšně odeslána.");
				case "MessageEnvelopeDownload":
					string id = operation.SelectSingleNode("i:dmID", ns)?.InnerText;
					XmlElement kept;
					lock (s_Messages)
						s_Messages.TryGetValue(id ?? "", out kept);
					if (kept == null)
						return Response(operation.LocalName, "", "1219", "Zpráva " + id + " neexistuje.");
					return Response(operation.LocalName, "<dmReturnedMessageEnvelope><dmID>" + id + "</dmID></dmReturnedMessageEnvelope>", "0000", "");
				default:
					throw new InvalidOperationException("operation " + operation.LocalName + " is not served");
			}
		}

		private static string Response(string operation, string content, string code, string message) =>
			"<" + operation + "Response xmlns='" + Isds + "'>" + content +
			"<dmStatus><dmStatusCode>" + code + "</dmStatusCode><dmStatusMessage>" + SecurityElement(message) + "</dmStatusMessage></dmStatus></" + operation + "Response>";
	}
}
