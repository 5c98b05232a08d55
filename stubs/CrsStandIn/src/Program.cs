// Stand-in for the TranSoft web services that 052's connectors call, which cannot be had here. It listens on 127.0.0.1
// and wants HTTP Basic credentials (--user/--password; others get 401). SOAP 1.1 document/literal:
// - the subject register CRS (namespace http://tempuri.org/): SubjektPodleIdentifikatoru answers the subject whose
//   birth number (hodnota) it was started with (--subject RC=PENSION, repeatable; none for another number), keyed by a
//   GUID made from the number; DuchodySubjektu answers that subject's pension (net amount PENSION). Both want
//   kodEvidence and kodUtvaru.
// - eSAT's data messages (DatoveZpravy, namespace http://filing.example/WebService/DatoveZpravy, header SpisovyUzel):
//   VytvoreniOdchoziDatoveZpravy keeps an outgoing message under its agenda id (at least one attachment);
//   KontrolaStavuOdchozichZprav lists the kept messages with their filing office; PotvrzeniZpracovaniOdchoziZpravy drops
//   one of the caller's filing office (an unknown id is refused).
// A refused call gets a SOAP fault whose detail is <detail Code="APPLICATION"><errorMessage/><method/></detail> (the
// connectors read the kind from the detail's attribute). Each call
// is printed as "<method> <key>".
//   mono CrsStandIn.exe --port N --user U --password P [--subject RC=PENSION]...
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace CrsStandIn
{
	public static class Program
	{
		private const string Crs = "http://tempuri.org/";
		private const string Ikr = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1";
		private const string Dz = "http://filing.example/WebService/DatoveZpravy";
		private const string DzTypes = "http://spis.cs.mfcr.cz/WebService/DatoveZpravy";

		private sealed class Refused : Exception
		{
			public Refused(string message) : base(message) { }
		}

		private static readonly Dictionary<Guid, string[]> s_Subjects = new Dictionary<Guid, string[]>();
		private static readonly List<string[]> s_Messages = new List<string[]>();
		private static string s_Method;   // the call answered (its fault names it)

		public static int Main(string[] args)
		{
			if (args.Length < 6 || args.Length % 2 != 0 || args[0] != "--port" || args[2] != "--user" || args[4] != "--password")
			{
				Console.Error.WriteLine("usage: CrsStandIn.exe --port N --user U --password P [--subject RC=PENSION]...");
				return 2;
			}
			for (int i = 6; i < args.Length; i += 2)
			{
				string[] subject = args[i + 1].Split('=');
				s_Subjects[Key(subject[0])] = subject;
			}
			return SoapHost.Serve("CRS", int.Parse(args[1]), request => { s_Method = ""; return Answer(request, out s_Method); },
				context => SoapHost.Refused(context, "CRS", args[3], args[5]), e =>
				"<s:Fault><faultcode>s:" + (e is Refused ? "Client" : "Server") + "</faultcode><faultstring>" + SecurityElement.Escape(e.Message) +
				"</faultstring><detail Code='" + (e is Refused ? "APPLICATION" : "SYSTEM") + "'><errorMessage>" + SecurityElement.Escape(e.Message) +
				"</errorMessage><method>" + s_Method + "</method></detail></s:Fault>");
		}

		// the subject's key: a GUID made from its birth number
		private static Guid Key(string rc)
		{
			using (MD5 md5 = MD5.Create())
				return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(rc)));
		}

		private static string Text(XmlElement call, string name)
		{
			return call.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name)?.InnerText ?? "";
		}

		private static string Answer(HttpListenerRequest request, out string method)
		{
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", SoapHost.Soap);
			ns.AddNamespace("t", DzTypes);
			var call = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			method = call?.LocalName;
			if (call != null && call.NamespaceURI == Crs && (method == "SubjektPodleIdentifikatoru" || method == "DuchodySubjektu"))
			{
				if (Text(call, "kodEvidence") == "" || Text(call, "kodUtvaru") == "")
					throw new Refused("kodEvidence and kodUtvaru are required");
				string result;
				if (method == "SubjektPodleIdentifikatoru")
				{
					string rc = Text(call, "hodnota");
					Guid key = Key(rc);
					result = s_Subjects.ContainsKey(key) ? "<Subjekt><Klic>" + key + "</Klic></Subjekt>" : "";
					Console.WriteLine(method + " " + rc + " " + (result == "" ? 0 : 1));
				}
				else
				{
					string[] subject;
					if (!s_Subjects.TryGetValue(new Guid(Text(call, "klicSubjektu")), out subject))
						throw new Refused("unknown subject " + Text(call, "klicSubjektu"));
					result = "<Duchody><DuchodPodrobnyType><DruhDuchodu xmlns='" + Ikr + "'>S</DruhDuchodu><VyseDuchodu xmlns='" + Ikr + "'>" + subject[1] +
						"</VyseDuchodu><PlatbaOd xmlns='" + Ikr + "'>2020-01-01</PlatbaOd><VyseDuchoduNetto xmlns='" + Ikr + "'>" + subject[1] +
						"</VyseDuchoduNetto></DuchodPodrobnyType></Duchody>";
					Console.WriteLine(method + " " + subject[0]);
				}
				return "<" + method + "Response xmlns='" + Crs + "'><" + method + "Result>" + result + "</" + method + "Result></" + method + "Response>";
			}
			if (call == null || call.NamespaceURI != Dz)
				throw new InvalidOperationException("unknown call " + method);
			string office = envelope.SelectSingleNode("/s:Envelope/s:Header/t:SpisovyUzelHeader/t:SpisovyUzel", ns)?.InnerText;
			if (string.IsNullOrEmpty(office) && method != "KontrolaStavuOdchozichZprav")
				throw new Refused("no SpisovyUzel header");
			string id = Text(call, "agendovyIdentifikator");
			string answer = "";
			switch (method)
			{
				case "VytvoreniOdchoziDatoveZpravy":
					if (id == "" || !call.ChildNodes.OfType<XmlElement>().Any(e => e.LocalName == "prilohy" && e.HasChildNodes))
						throw new Refused("agendovyIdentifikator and an attachment are required");
					s_Messages.Add(new[] { office, id });
					break;
				case "KontrolaStavuOdchozichZprav":
					answer = "<KontrolaStavuOdchozichZpravResult>" + string.Concat(s_Messages.Select(m =>
						"<StavOdchoziZpravy><SpisovyUzel xmlns='" + DzTypes + "'>" + m[0] + "</SpisovyUzel><AgendovyIdentifikator xmlns='" + DzTypes + "'>" +
						SecurityElement.Escape(m[1]) + "</AgendovyIdentifikator></StavOdchoziZpravy>")) + "</KontrolaStavuOdchozichZpravResult>";
					id = s_Messages.Count.ToString();
					break;
				case "PotvrzeniZpracovaniOdchoziZpravy":
					if (s_Messages.RemoveAll(m => m[0] == office && m[1] == id) == 0)
						throw new Refused("no outgoing message " + id);
					break;
				default:
					throw new InvalidOperationException("unknown call " + method);
			}
			Console.WriteLine(method + " " + id);
			return "<" + method + "Response xmlns='" + Dz + "'>" + answer + "</" + method + "Response>";
		}
	}
}
