// Stand-in for the eKLEP web service (EklepWS4SSL, SOAP 1.1, namespace http://odok.cz), which cannot be had here. It
// listens on 127.0.0.1 and answers the operations of the primary documents of a legislative process that 048's
// GEklep sends: every request must carry the AuthenticationSoapHeader (username, password) given on the command line.
// addPrimaryDocument (PID, type, old_filename, primary) keeps the document in memory under a new storage ID (a
// document of the same PID and type is replaced and keeps its ID) and answers that ID; getPrimaryDocument (storageID,
// fileName) answers the kept bytes when fileName is the one it was added with; removePrimaryDocument (PID, type) drops
// the document and answers its storage ID; confirm (pid) answers whether the process holds a primary document. A wrong
// header, an unknown document or another operation gets a SOAP fault. Each call is printed as
// "<operation> <PID or storage ID> <answer>".
//   mono EklepStandIn.exe --port N --user U --password P
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Xml;
using static SoapHost;

namespace EklepStandIn
{
	public static class Program
	{
		private const string Odok = "http://odok.cz";

		private sealed class Document
		{
			public string Pid, Type, FileName;
			public byte[] Content;
		}

		private static readonly Dictionary<string, Document> s_Documents = new Dictionary<string, Document>();
		private static int s_LastId = 5000;
		private static string s_User, s_Password;

		public static int Main(string[] args)
		{
			if (args.Length != 6 || args[2] != "--user" || args[4] != "--password")
			{
				Console.Error.WriteLine("usage: EklepStandIn.exe --port N --user U --password P");
				return 2;
			}
			s_User = args[3];
			s_Password = args[5];
			return SoapHost.Run("EklepStandIn.exe", "eKLEP", new[] { args[0], args[1] }, Answer);
		}

		private static string Answer(HttpListenerRequest request)
		{
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", Soap);
			var login = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Header/*[local-name()='AuthenticationSoapHeader']", ns);
			if (Child(login, "username")?.InnerText != s_User || Child(login, "password")?.InnerText != s_Password)
				throw new InvalidOperationException("authentication failed: wrong user name or password");
			var call = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			if (call == null || call.NamespaceURI != Odok)
				throw new InvalidOperationException("no eKLEP operation in the SOAP body");

			string key, answer, element = "result";
			switch (call.LocalName)
			{
				case "addPrimaryDocument":
					string pid = Value(call, "PID"), type = Value(call, "type");
					key = KeyOf(call) ?? (++s_LastId).ToString();
					s_Documents[key] = new Document { Pid = pid, Type = type, FileName = Value(call, "old_filename"), Content = Convert.FromBase64String(Child(call, "primary")?.InnerText ?? "") };
					answer = key;
					Console.WriteLine("addPrimaryDocument " + pid + " " + key);
					break;
				case "getPrimaryDocument":
					key = Value(call, "storageID");
					Document document;
					if (!s_Documents.TryGetValue(key, out document) || document.FileName != Value(call, "fileName"))
						throw new InvalidOperationException("no document " + Value(call, "fileName") + " in storage " + key);
					element = "resource";
					answer = Convert.ToBase64String(document.Content);
					Console.WriteLine("getPrimaryDocument " + key + " " + document.Content.Length);
					break;
				case "removePrimaryDocument":
					key = KeyOf(call);
					if (key == null)
						throw new InvalidOperationException("process " + Value(call, "PID") + " has no primary document of type " + Value(call, "type"));
					s_Documents.Remove(key);
					answer = key;
					Console.WriteLine("removePrimaryDocument " + Value(call, "PID") + " " + key);
					break;
				case "confirm":
					bool held = false;
					foreach (Document kept in s_Documents.Values)
						held |= kept.Pid == Value(call, "pid");
					answer = held ? "true" : "false";
					Console.WriteLine("confirm " + Value(call, "pid") + " " + answer);
					break;
				default:
					throw new InvalidOperationException("operation " + call.LocalName + " is not served by the stand-in");
			}
			return "<" + call.LocalName + "Response xmlns='" + Odok + "'><" + element + ">" + SecurityElement.Escape(answer) + "</" + element + "></" + call.LocalName + "Response>";
		}

		/// <summary>The storage ID of the document kept for the operation's PID and type (null: none).</summary>
		private static string KeyOf(XmlElement call)
		{
			foreach (KeyValuePair<string, Document> kept in s_Documents)
				if (kept.Value.Pid == Value(call, "PID") && kept.Value.Type == Value(call, "type"))
					return kept.Key;
			return null;
		}

		/// <summary>The text of the operation's parameter (an error when it is missing or empty).</summary>
		private static string Value(XmlElement call, string name)
		{
			string value = Child(call, name)?.InnerText;
			if (string.IsNullOrEmpty(value))
				throw new InvalidOperationException(call.LocalName + " without " + name);
			return value;
		}
	}
}
