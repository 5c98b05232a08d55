// Stand-in for the CSÚIS services of the IISSP (the state-accounting register of the Ministry of Finance), which
// cannot be had here. 048's GKonektorIisspCsuis calls https://<host of gin_csuis_url>/csuis/ws/... on the standard
// port, through the proxy of gin_extd_proxs: this stand-in is that proxy and the register behind it. It listens on
// 127.0.0.1, takes "CONNECT <host>:443", answers the tunnel itself with TLS under the certificate of its PFX file
// (--pfx, no password) and asks for the caller's client certificate: only the enrolled units' certificates (--unit
// THUMBPRINT, repeatable) are taken, any other or none fails the handshake (EnrolledTls.cs). Inside, SOAP 1.1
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
using System.Text;
using System.Xml;

namespace CsuisStandIn
{
	public static class Program
	{
		private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string Messaging = "urn:cz:mfcr:iissp:schemas:Messaging:v1";

		private static readonly List<KeyValuePair<string, XmlElement>> s_Sent = new List<KeyValuePair<string, XmlElement>>();
		private static readonly Dictionary<string, int> s_Fetched = new Dictionary<string, int>();

		public static int Main(string[] args)
		{
			return EnrolledTls.Run("CsuisStandIn.exe", "CSUIS on 127.0.0.1:{0} (proxy)", args, request => Answer(request.Path, request.Body, request.Subject), Connect);
		}

		/// <summary>The proxy's part: "CONNECT &lt;host&gt;:443" is answered 200 and TLS follows (true); another request 400.</summary>
		private static bool Connect(Stream plain)
		{
			string[] connect = (EnrolledTls.ReadLine(plain) ?? "").Split(' ');
			while (!string.IsNullOrEmpty(EnrolledTls.ReadLine(plain)))
			{
			}
			if (connect[0] != "CONNECT" || connect.Length < 2 || !connect[1].EndsWith(":443"))
			{
				EnrolledTls.Write(plain, "HTTP/1.1 400 Bad Request", Encoding.ASCII.GetBytes("the register is reached by HTTPS through CONNECT only"));
				return false;
			}
			byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
			plain.Write(established, 0, established.Length);
			return true;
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
