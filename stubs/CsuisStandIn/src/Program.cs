// Stand-in for the CSÚIS services of the IISSP (the state-accounting register of the Ministry of Finance), which
// cannot be had here. 048's GKonektorIisspCsuis calls https://<host of gin_csuis_url>/csuis/ws/... on the standard
// port, through the proxy of gin_extd_proxs: this stand-in is that proxy and the register behind it. It listens on
// 127.0.0.1, takes "CONNECT <host>:443", answers the tunnel itself with TLS under the certificate of its PFX file
// (--pfx, no password) and asks for the caller's client certificate: only the enrolled units' certificates (--unit
// THUMBPRINT, repeatable) are taken, any other or none fails the handshake. Inside, SOAP 1.1
// requests whose body is an Envelope of urn:cz:mfcr:iissp:schemas:Messaging:v1 (else a SOAP fault): POST
// /csuis/ws/v2/vykazy (ENVELOPE_MESSAGE, one-way) keeps the envelope for the certificate's subject and answers 202;
// POST /csuis/ws/vmonitor answers an Envelope holding the request's own elements followed by every envelope that
// subject has sent; POST /csuis/ws/inbox answers the same for the envelopes not yet fetched, and marks them fetched.
// (The content of an envelope is the register's schema, which is not in the code: it is kept and given back as is.)
// Each call is printed as "<operation> <number of envelopes> <certificate subject>".
//   mono CsuisStandIn.exe --port N --pfx FILE --unit THUMBPRINT [--unit THUMBPRINT …]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace CsuisStandIn
{
	public static class Program
	{
		private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string Messaging = "urn:cz:mfcr:iissp:schemas:Messaging:v1";

		private static X509Certificate2 s_Cert;
		private static readonly HashSet<string> s_Units = new HashSet<string>();
		private static readonly List<KeyValuePair<string, XmlElement>> s_Sent = new List<KeyValuePair<string, XmlElement>>();
		private static readonly Dictionary<string, int> s_Fetched = new Dictionary<string, int>();

		public static int Main(string[] args)
		{
			if (args.Length < 6 || args.Length % 2 != 0 || args[0] != "--port" || args[2] != "--pfx")
			{
				Console.Error.WriteLine("usage: CsuisStandIn.exe --port N --pfx FILE --unit THUMBPRINT [--unit THUMBPRINT …]");
				return 2;
			}
			s_Cert = new X509Certificate2(File.ReadAllBytes(args[3]), "");
			for (int i = 4; i < args.Length; i += 2)
				s_Units.Add(args[i + 1].ToUpperInvariant());
			var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
			listener.Start();
			Console.WriteLine("CSUIS on 127.0.0.1:" + args[1] + " (proxy)");
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() =>
				{
					try
					{
						Serve(client);
					}
					catch (Exception e)
					{
						Console.Error.WriteLine("CSUIS: " + e.Message);
					}
					finally
					{
						client.Close();
					}
				}) { IsBackground = true }.Start();
			}
		}

		private static string ReadLine(Stream stream)
		{
			var line = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
				if (b != '\r')
					line.Append((char)b);
			return b < 0 && line.Length == 0 ? null : line.ToString();
		}

		private static void Write(Stream stream, string head, byte[] body)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(head + "\r\nContent-Length: " + body.Length + "\r\n\r\n");
			stream.Write(bytes, 0, bytes.Length);
			stream.Write(body, 0, body.Length);
			stream.Flush();
		}

		private static void Serve(TcpClient client)
		{
			NetworkStream plain = client.GetStream();
			string[] connect = (ReadLine(plain) ?? "").Split(' ');
			while (!string.IsNullOrEmpty(ReadLine(plain)))
			{
			}
			if (connect[0] != "CONNECT" || connect.Length < 2 || !connect[1].EndsWith(":443"))
			{
				Write(plain, "HTTP/1.1 400 Bad Request", Encoding.ASCII.GetBytes("the register is reached by HTTPS through CONNECT only"));
				return;
			}
			byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
			plain.Write(established, 0, established.Length);

			var tls = new SslStream(plain, false, (sender, certificate, chain, errors) => certificate != null && s_Units.Contains(new X509Certificate2(certificate).Thumbprint));
			tls.AuthenticateAsServer(s_Cert, true, System.Security.Authentication.SslProtocols.Tls12, false);
			string subject = new X509Certificate2(tls.RemoteCertificate).GetNameInfo(X509NameType.SimpleName, false);
			string line;
			while ((line = ReadLine(tls)) != null && line != "")
			{
				string path = line.Split(' ')[1];
				int length = 0;
				bool expect = false, close = false;
				string header;
				while ((header = ReadLine(tls)) != "" && header != null)
				{
					if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
						length = int.Parse(header.Substring(15).Trim());
					expect |= header.StartsWith("Expect:", StringComparison.OrdinalIgnoreCase);
					close |= header.Equals("Connection: close", StringComparison.OrdinalIgnoreCase);
				}
				if (expect)
					tls.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
				byte[] body = new byte[length];
				for (int read = 0; read < length;)
					read += tls.Read(body, read, length - read);

				string status = "200 OK", answer;
				try
				{
					answer = Answer(path, body, subject);
					if (answer == null)
						status = "202 Accepted";
				}
				catch (Exception e)
				{
					status = "500 Internal Server Error";
					answer = "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></s:Fault>";
				}
				byte[] reply = answer == null ? new byte[0] : Encoding.UTF8.GetBytes("<s:Envelope xmlns:s='" + Soap + "'><s:Body>" + answer + "</s:Body></s:Envelope>");
				Write(tls, "HTTP/1.1 " + status + "\r\nContent-Type: text/xml; charset=utf-8", reply);
				if (close)
					break;
			}
		}

		/// <summary>The SOAP body's answer to the call on path (null: accepted, no body).</summary>
		private static string Answer(string path, byte[] body, string subject)
		{
			var request = new XmlDocument();
			request.Load(new MemoryStream(body));
			var ns = new XmlNamespaceManager(request.NameTable);
			ns.AddNamespace("s", Soap);
			ns.AddNamespace("m", Messaging);
			var envelope = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/m:Envelope", ns);
			if (envelope == null)
				throw new InvalidOperationException("no Envelope of " + Messaging + " in the SOAP body");
			lock (s_Sent)
			{
				if (path == "/csuis/ws/v2/vykazy")
				{
					s_Sent.Add(new KeyValuePair<string, XmlElement>(subject, envelope));
					Console.WriteLine("ENVELOPE_MESSAGE " + s_Sent.Count + " " + subject);
					return null;
				}
				bool inbox = path == "/csuis/ws/inbox";
				if (!inbox && path != "/csuis/ws/vmonitor")
					throw new InvalidOperationException("no service at " + path);
				int from;
				s_Fetched.TryGetValue(subject, out from);
				var answer = new StringBuilder("<Envelope xmlns='" + Messaging + "'>" + envelope.InnerXml);
				int count = 0, index = 0;
				foreach (KeyValuePair<string, XmlElement> sent in s_Sent)
					if (sent.Key == subject && (!inbox || index++ >= from))
					{
						answer.Append(sent.Value.OuterXml);
						count++;
					}
				if (inbox)
					s_Fetched[subject] = from + count;
				Console.WriteLine((inbox ? "Inbox " : "VMonitor ") + count + " " + subject);
				return answer.Append("</Envelope>").ToString();
			}
		}
	}
}
