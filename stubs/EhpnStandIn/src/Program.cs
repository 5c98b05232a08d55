// Stand-in for the ČSSZ eNeschopenka (eHPN) B2B services of a social-security body (SO), which cannot be had here.
// It listens on 127.0.0.1 and answers the SOAP 1.1 request of a service (message <Service> in its schema namespace,
// answer <Service>Odpoved in the same namespace): IkreDpnInfoOUkonceniDpnSO takes a notice of the end of a sick
// leave (DPN) with its CisloRozhodnuti and keeps it, under a new PodaniId, for the client (PozadavekHlavicka/
// KlientInfo/KlientId) that sent it; IkreDpnVratPodaniSO gives the client's kept notices back as Podani elements
// (PodaniId and the notice's data) after its AplikacniStatus (VysledekKod IkreVykonanoBezChybOznameni). A message without a KlientId, a notice without CisloRozhodnuti or another
// service gets a SOAP fault. Each call is printed as "<path> <service> <KlientId> <PodaniId or count>".
// Under /adis/ it stands in for the ADIS portal (EPO): POST /adis/podani takes a filing signed as PKCS#7 (the
// signature is checked), keeps it and answers <Odpoved><Potvrzeni ID_Predani Heslo/></Odpoved>; GET /adis/stav?C=&H=
// answers the state of a kept filing (<Stav><stav_podapl>1</stav_podapl><stav_podapl_text/></Stav>). An unsigned
// filing, a filing that is no XML or an unknown number/password gets the error protocol <Chyby><Chyba/></Chyby>.
// Printed as "<path> <ID_Predani or C> <root of the filing or state>".
// Under /zp/ it stands in for the health insurers' gateway: a POSTed Komunikace envelope whose enveloped XML signature
// verifies is answered <Komunikace><Potvrzeni IdPodani Davka/></Komunikace> (Davka: its first data element), any other
// with <Komunikace><Chyba/></Komunikace>. Printed as "<path> <IdPodani> <Davka>" or "<path> Chyba".
// Under /mpsv/ it stands in for the MPSV income service: POST /mpsv/postIncome takes a GovTalk message (header
// X-API-Key the key it was started with, --mpsv-key, else 401) whose enveloped XML signature must verify (else 400) and answers
// <PoskytnutiPrijmuResponse><status>OK</status></PoskytnutiPrijmuResponse>; an error is an RFC 7807 problem as
// XML. Printed as "<path> <Key of type ico> <root of the Body's data>" or "<path> <status> <code>".
// With --vrep-port it also stands in for the VREP submission gateway (HTTPS on that port, see Vrep.cs).
//   mono EhpnStandIn.exe --port N [--vrep-port M --vrep-pfx PATH] [--mpsv-key KEY]
using System;
using static SoapHost;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Xml;

namespace EhpnStandIn
{
	public static class Program
	{
		private static readonly Dictionary<string, List<XmlElement>> s_Notices = new Dictionary<string, List<XmlElement>>();
		private static int s_LastId = 5000;
		private static string s_MpsvKey;

		public static int Main(string[] args)
		{
			if (args.Length >= 2 && args[args.Length - 2] == "--mpsv-key")
			{
				s_MpsvKey = args[args.Length - 1];
				Array.Resize(ref args, args.Length - 2);
			}
			if ((args.Length != 2 && args.Length != 6) || args[0] != "--port" || (args.Length == 6 && (args[2] != "--vrep-port" || args[4] != "--vrep-pfx")))
			{
				Console.Error.WriteLine("usage: EhpnStandIn.exe --port N [--vrep-port M --vrep-pfx PATH] [--mpsv-key KEY]");
				return 2;
			}
			if (args.Length == 6)
				Vrep.Start(int.Parse(args[3]), args[5]);
			return SoapHost.Run("EhpnStandIn.exe", "eHPN", new[] { args[0], args[1] }, Answer, context =>
			{
				if (context.Request.Url.AbsolutePath.StartsWith("/mpsv/"))
					Mpsv(context);
				else if (context.Request.Url.AbsolutePath.StartsWith("/zp/"))
					Zp(context);
				else if (context.Request.Url.AbsolutePath.StartsWith("/adis/"))
					Adis(context);
				else
					return false;
				return true;
			});
		}

		private static string Answer(HttpListenerRequest request)
		{
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", Soap);
			var message = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			if (message == null)
				throw new InvalidOperationException("no message in the SOAP body");
			XmlElement header = Child(message, "PozadavekHlavicka");
			string klient = Child(Child(header, "KlientInfo"), "KlientId")?.InnerText;
			if (string.IsNullOrEmpty(klient))
				throw new InvalidOperationException("PozadavekHlavicka/KlientInfo/KlientId missing: the client is not known");

			var answer = new XmlDocument();
			XmlElement root = answer.CreateElement(message.LocalName + "Odpoved", message.NamespaceURI);
			answer.AppendChild(root);
			List<XmlElement> kept;
			if (!s_Notices.TryGetValue(klient, out kept))
				s_Notices[klient] = kept = new List<XmlElement>();
			string printed;
			switch (message.LocalName)
			{
				case "IkreDpnInfoOUkonceniDpnSO":
					if (string.IsNullOrEmpty(Child(message, "CisloRozhodnuti")?.InnerText))
						throw new InvalidOperationException("CisloRozhodnuti missing: no sick leave to end");
					var notice = new XmlDocument().CreateElement("Podani", message.NamespaceURI);
					string id = (++s_LastId).ToString();
					notice.AppendChild(notice.OwnerDocument.CreateElement("PodaniId", message.NamespaceURI)).InnerText = id;
					foreach (XmlNode node in message.ChildNodes)
						if (node is XmlElement element && element.LocalName != "PozadavekHlavicka")
							notice.AppendChild(notice.OwnerDocument.ImportNode(element, true));
					kept.Add(notice);
					root.AppendChild(answer.CreateElement("PodaniId", message.NamespaceURI)).InnerText = id;
					printed = id;
					break;
				case "IkreDpnVratPodaniSO":
					root.AppendChild(answer.CreateElement("AplikacniStatus", message.NamespaceURI))
						.AppendChild(answer.CreateElement("VysledekKod", message.NamespaceURI)).InnerText = "IkreVykonanoBezChybOznameni";
					foreach (XmlElement podani in kept)
					{
						XmlElement copy = answer.CreateElement("Podani", message.NamespaceURI);
						copy.InnerXml = podani.InnerXml;
						root.AppendChild(copy);
					}
					printed = kept.Count.ToString();
					break;
				default:
					throw new InvalidOperationException("unknown service " + message.LocalName);
			}
			Console.WriteLine(request.Url.AbsolutePath + " " + message.LocalName + " " + klient + " " + printed);
			return root.OuterXml;
		}

		private static readonly Dictionary<string, string[]> s_Filings = new Dictionary<string, string[]>();

		private static void Adis(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			string answer, printed;
			if (request.Url.AbsolutePath == "/adis/podani" && request.HttpMethod == "POST")
			{
				var body = new System.IO.MemoryStream();
				request.InputStream.CopyTo(body);
				var cms = new SignedCms();
				var filing = new XmlDocument();
				try
				{
					cms.Decode(body.ToArray());
					cms.CheckSignature(true);
					filing.LoadXml(Encoding.UTF8.GetString(cms.ContentInfo.Content));
				}
				catch (Exception e)
				{
					Finish(context, Chyba(e is XmlException ? "podání není XML: " + e.Message : "podání není podepsáno (PKCS#7): " + e.Message));
					Console.WriteLine(request.Url.AbsolutePath + " - " + (e is XmlException ? "XML?" : "PKCS#7?"));
					return;
				}
				string id = (++s_LastId).ToString();
				string heslo = Guid.NewGuid().ToString("N").Substring(0, 8);
				s_Filings[id] = new[] { heslo, filing.DocumentElement.Name };
				answer = "<Odpoved><Potvrzeni ID_Predani='" + id + "' Heslo='" + heslo + "'/></Odpoved>";
				printed = id + " " + filing.DocumentElement.Name;
			}
			else if (request.Url.AbsolutePath == "/adis/stav")
			{
				string id = request.QueryString["C"];
				string[] kept;
				if (id == null || !s_Filings.TryGetValue(id, out kept) || kept[0] != request.QueryString["H"])
				{
					answer = Chyba("podání " + id + " s tímto heslem neexistuje");
					printed = id + " Chyby";
				}
				else
				{
					answer = "<Stav><stav_podapl>1</stav_podapl><stav_podapl_text>podání " + kept[1] + " přijato</stav_podapl_text></Stav>";
					printed = id + " 1";
				}
			}
			else
			{
				answer = Chyba("neznámá služba " + request.Url.AbsolutePath);
				printed = "Chyby";
			}
			Finish(context, answer);
			Console.WriteLine(request.Url.AbsolutePath + " " + printed);
		}

		private static void Zp(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			var batch = new XmlDocument { PreserveWhitespace = true };
			string answer, printed;
			try
			{
				batch.Load(request.InputStream);
				var ns = new XmlNamespaceManager(batch.NameTable);
				ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
				var signature = (XmlElement)batch.SelectSingleNode("/Komunikace/ds:Signature", ns);
				var signed = new System.Security.Cryptography.Xml.SignedXml(batch);
				if (request.HttpMethod != "POST" || signature == null)
					throw new InvalidOperationException("dávka není podepsána");
				signed.LoadXml(signature);
				if (!signed.CheckSignature())
					throw new InvalidOperationException("podpis dávky neplatí");
				XmlElement data = null;
				foreach (XmlNode node in batch.DocumentElement.ChildNodes)
					if (node is XmlElement element && element != signature)
						data = data ?? element;
				if (data == null)
					throw new InvalidOperationException("dávka je prázdná");
				string id = (++s_LastId).ToString();
				answer = "<Komunikace><Potvrzeni IdPodani='" + id + "' Davka='" + data.LocalName + "'/></Komunikace>";
				printed = id + " " + data.LocalName;
			}
			catch (Exception e)
			{
				answer = "<Komunikace><Chyba>" + System.Security.SecurityElement.Escape(e.Message) + "</Chyba></Komunikace>";
				printed = "Chyba";
			}
			Finish(context, answer);
			Console.WriteLine(request.Url.AbsolutePath + " " + printed);
		}

		private const string GovTalk = "http://www.govtalk.gov.uk/CM/envelope";

		private static void Mpsv(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			int status = 200;
			string answer, printed;
			var message = new XmlDocument { PreserveWhitespace = true };
			var ns = new XmlNamespaceManager(message.NameTable);
			ns.AddNamespace("g", GovTalk);
			ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
			if (request.Url.AbsolutePath != "/mpsv/postIncome" || request.HttpMethod != "POST")
			{
				status = 404;
				answer = Problem(404, "NOT_FOUND", "no service " + request.Url.AbsolutePath);
				printed = "404 NOT_FOUND";
			}
			else if (s_MpsvKey == null || request.Headers["X-API-Key"] != s_MpsvKey)
			{
				status = 401;
				answer = Problem(401, "API_KEY", "X-API-Key missing or not issued");
				printed = "401 API_KEY";
			}
			else
			{
				bool signedOk = false;
				try
				{
					message.Load(request.InputStream);
					var signed = new System.Security.Cryptography.Xml.SignedXml(message);
					signed.LoadXml((XmlElement)message.SelectSingleNode("/g:GovTalkMessage/ds:Signature", ns));
					signedOk = signed.CheckSignature();
				}
				catch (Exception)
				{
				}
				XmlNode data = signedOk ? message.SelectSingleNode("/g:GovTalkMessage/g:Body/*", ns) : null;
				if (data == null)
				{
					status = 400;
					answer = Problem(400, "SIGNATURE", "no signed GovTalk message with data");
					printed = "400 SIGNATURE";
				}
				else
				{
					answer = "<PoskytnutiPrijmuResponse><status>OK</status></PoskytnutiPrijmuResponse>";
					printed = message.SelectSingleNode("//g:Keys/g:Key[@Type='ico']", ns)?.InnerText + " " + data.LocalName;
				}
			}
			context.Response.StatusCode = status;
			Finish(context, answer, "application/xml");
			Console.WriteLine(request.Url.AbsolutePath + " " + printed);
		}

		private static string Problem(int status, string code, string detail)
		{
			return "<problem xmlns='urn:ietf:rfc:7807'><status>" + status + "</status><code>" + code + "</code><detail>" +
				System.Security.SecurityElement.Escape(detail) + "</detail></problem>";
		}

		private static string Chyba(string text)
		{
			return "<Chyby><Chyba>" + System.Security.SecurityElement.Escape(text) + "</Chyba></Chyby>";
		}

		private static void Finish(HttpListenerContext context, string xml, string contentType = "text/xml; charset=utf-8")
		{
			byte[] body = Encoding.UTF8.GetBytes(xml);
			context.Response.ContentType = contentType;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
