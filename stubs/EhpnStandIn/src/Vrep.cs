// Stand-in for the ČSSZ submission gateway (VREP, the government gateway's IBusinessTransactions over WCF: SOAP 1.2 with
// WS-Addressing over HTTPS), which cannot be had here. It listens on 127.0.0.1 with TLS under the certificate of its PFX
// file (--vrep-pfx, no password), which is also the gateway's encryption certificate.
// Submit takes a body part <Message xmlns="http://www.cssz.cz/XMLSchema/envelope"> whose Body is enveloped (PKCS#7) for
// that certificate and whose Header/Signature is a detached PKCS#7 signature of the decrypted data (both checked); the
// data, a DZDPN 2.0 query, must name the certificate for the answer (SifrovaciCertifikat) and the employer
// (Zamestnavatel/VS). It is kept under a new correlation id and acknowledged. Poll of that id answers "response" with a
// ProcessingResult OK whose Data is the answer DZDPNOdpoved (the query's employer and interval; this gateway holds no
// sick leaves) gzipped and enveloped for the query's certificate; another id is answered "error" with a GovTalk error.
// Another call or a refused submission gets a SOAP fault. Printed as "/vrep <operation> <correlation id> <VS or qualifier>".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace EhpnStandIn
{
	internal static class Vrep
	{
		private const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";
		private const string Addressing = "http://www.w3.org/2005/08/addressing";
		private const string Gateway = "http://www.government-gateway.cz/wcf/submission";
		private const string Envelope = "http://www.cssz.cz/XMLSchema/envelope";
		private const string Dzdpn = "http://schemas.cssz.cz/nem/DZDPN20";

		private static X509Certificate2 s_Cert;
		private static readonly Dictionary<string, XmlElement> s_Queries = new Dictionary<string, XmlElement>();

		public static void Start(int port, string pfx)
		{
			s_Cert = new X509Certificate2(File.ReadAllBytes(pfx), "");
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					try
					{
						Serve(client);
					}
					catch (Exception e)
					{
						Console.Error.WriteLine("VREP: " + e.Message);
					}
					finally
					{
						client.Close();
					}
				}
			}) { IsBackground = true }.Start();
		}

		private static string ReadLine(Stream stream)
		{
			var line = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
				if (b != '\r')
					line.Append((char)b);
			return line.ToString();
		}

		private static void Serve(TcpClient client)
		{
			var tls = new SslStream(client.GetStream());
			tls.AuthenticateAsServer(s_Cert, false, System.Security.Authentication.SslProtocols.Tls12, false);
			string path = ReadLine(tls).Split(' ')[1];
			int length = 0;
			bool expect = false;
			string header;
			while ((header = ReadLine(tls)) != "")
			{
				if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
					length = int.Parse(header.Substring(15).Trim());
				expect |= header.StartsWith("Expect:", StringComparison.OrdinalIgnoreCase);
			}
			if (expect)
				tls.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
			// This stub reads a body only by Content-Length. An HTTP/1.1 server, as the gateway it
			// imitates is, must also accept chunked transfer coding; a chunked request arrives
			// here with length 0 and then fails to load as XML.
			byte[] body = new byte[length];
			for (int read = 0; read < length;)
				read += tls.Read(body, read, length - read);

			var request = new XmlDocument();
			request.Load(new MemoryStream(body));
			var ns = new XmlNamespaceManager(request.NameTable);
			ns.AddNamespace("s", Soap12);
			ns.AddNamespace("a", Addressing);
			var call = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			string messageId = request.SelectSingleNode("/s:Envelope/s:Header/a:MessageID", ns)?.InnerText;
			string answer, status = "200 OK";
			try
			{
				if (call?.LocalName == "Submit")
					answer = Submit(call, path);
				else if (call?.LocalName == "Poll")
					answer = Poll(call, path);
				else
					throw new InvalidOperationException("unknown operation " + call?.LocalName);
				answer = "<" + call.LocalName + "Response xmlns='" + Gateway + "'><" + call.LocalName + "Result xmlns:i='http://www.w3.org/2001/XMLSchema-instance'>" +
					answer + "</" + call.LocalName + "Result></" + call.LocalName + "Response>";
			}
			catch (Exception e)
			{
				status = "500 Internal Server Error";
				answer = "<s:Fault><s:Code><s:Value>s:Sender</s:Value></s:Code><s:Reason><s:Text xml:lang='cs'>" +
					System.Security.SecurityElement.Escape(e.Message) + "</s:Text></s:Reason></s:Fault>";
				Console.WriteLine(path + " " + call?.LocalName + " fault");
			}
			string action = status.StartsWith("200") ? Gateway + "/IBusinessTransactions/" + call.LocalName + "Response" : Addressing + "/soap/fault";
			byte[] reply = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s='" + Soap12 + "' xmlns:a='" + Addressing + "'><s:Header><a:Action s:mustUnderstand='1'>" +
				action + "</a:Action>" + (messageId == null ? "" : "<a:RelatesTo>" + messageId + "</a:RelatesTo>") + "</s:Header><s:Body>" + answer + "</s:Body></s:Envelope>");
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: application/soap+xml; charset=utf-8\r\nContent-Length: " + reply.Length +
				"\r\nConnection: close\r\n\r\n");
			tls.Write(head, 0, head.Length);
			tls.Write(reply, 0, reply.Length);
			tls.Flush();
		}

		private static XmlElement Descendant(XmlElement parent, string localName)
		{
			foreach (XmlNode node in parent.GetElementsByTagName(localName, "*"))
				return (XmlElement)node;
			return null;
		}

		// the members of a PollResponse, in the data contract's (alphabetical) order
		private static string PollResponse(string body, string tclass, string correlationId, string function, string errors, string qualifier)
		{
			return (body == null ? "" : "<BodyBase64XML>" + body + "</BodyBase64XML>") + "<Class>" + tclass + "</Class><CorrelationID>" + correlationId +
				"</CorrelationID><Function>" + function + "</Function><GatewayTimestamp>" + XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local) +
				"</GatewayTimestamp>" + (errors == null ? "" : "<GovTalkErrors><Errors>" + errors + "</Errors></GovTalkErrors>") +
				"<PollInterval>PT10S</PollInterval><Qualifier>" + qualifier + "</Qualifier>";
		}

		private static string Submit(XmlElement call, string path)
		{
			string tclass = Descendant(call, "tclass")?.InnerText;
			XmlElement message = (XmlElement)Descendant(call, "Body")?.FirstChild;
			if (message == null || message.LocalName != "Message" || message.NamespaceURI != Envelope)
				throw new InvalidOperationException("no VREP Message in the body part");
			var ns = new XmlNamespaceManager(message.OwnerDocument.NameTable);
			ns.AddNamespace("e", Envelope);
			var enveloped = new EnvelopedCms();
			enveloped.Decode(Convert.FromBase64String(message.SelectSingleNode("e:Body", ns).InnerText));
			enveloped.Decrypt(new X509Certificate2Collection(s_Cert));
			byte[] data = enveloped.ContentInfo.Content;
			var signed = new SignedCms(new ContentInfo(data), true);
			signed.Decode(Convert.FromBase64String(message.SelectSingleNode("e:Header/e:Signature", ns).InnerText));
			signed.CheckSignature(true);

			var query = new XmlDocument();
			query.LoadXml(Encoding.UTF8.GetString(data));
			ns.AddNamespace("d", Dzdpn);
			string vs = query.SelectSingleNode("/d:DZDPN/d:Zamestnavatel/d:VS", ns)?.InnerText;
			if (string.IsNullOrEmpty(vs) || string.IsNullOrEmpty(query.SelectSingleNode("/d:DZDPN/d:SifrovaciCertifikat", ns)?.InnerText))
				throw new InvalidOperationException("DZDPN without Zamestnavatel/VS or SifrovaciCertifikat");
			string correlationId = Guid.NewGuid().ToString("N").ToUpperInvariant();
			lock (s_Queries)
				s_Queries[correlationId] = query.DocumentElement;
			Console.WriteLine(path + " Submit " + correlationId + " " + vs);
			return PollResponse(null, tclass, correlationId, "submit", null, "acknowledgement");
		}

		private static string Poll(XmlElement call, string path)
		{
			string correlationId = Descendant(call, "correlationid")?.InnerText;
			XmlElement query;
			lock (s_Queries)
				s_Queries.TryGetValue(correlationId ?? "", out query);
			if (query == null)
			{
				Console.WriteLine(path + " Poll " + correlationId + " error");
				return PollResponse(null, "CSSZ_DZDPN", correlationId, "poll",
					"<Error><Number>1020</Number><Text>neznámé korelační id " + System.Security.SecurityElement.Escape(correlationId) + "</Text><Type>business</Type></Error>", "error");
			}
			var ns = new XmlNamespaceManager(query.OwnerDocument.NameTable);
			ns.AddNamespace("d", Dzdpn);
			var answer = new StringBuilder("<DZDPNOdpoved xmlns='" + Dzdpn + "' verze='" + query.GetAttribute("verze") + "'>");
			foreach (string name in new[] { "Zamestnavatel", "IntervalNotifikaci" })
				answer.Append(query.SelectSingleNode("d:" + name, ns)?.OuterXml);
			answer.Append("</DZDPNOdpoved>");
			var zipped = new MemoryStream();
			using (var gzip = new GZipStream(zipped, CompressionMode.Compress))
			{
				byte[] text = Encoding.UTF8.GetBytes(answer.ToString());
				gzip.Write(text, 0, text.Length);
			}
			var enveloped = new EnvelopedCms(new ContentInfo(zipped.ToArray()));
			enveloped.Encrypt(new CmsRecipient(new X509Certificate2(Convert.FromBase64String(query.SelectSingleNode("d:SifrovaciCertifikat", ns).InnerText))));
			string result = "<GovTalkResponse><ProcessingResult result='OK' type='CSSZ_DZDPN'/><ProcessingResponse><Data>" +
				Convert.ToBase64String(enveloped.Encode()) + "</Data></ProcessingResponse></GovTalkResponse>";
			Console.WriteLine(path + " Poll " + correlationId + " response");
			return PollResponse(Convert.ToBase64String(Encoding.ASCII.GetBytes(result)), "CSSZ_DZDPN", correlationId, "poll", null, "response");
		}
	}
}
