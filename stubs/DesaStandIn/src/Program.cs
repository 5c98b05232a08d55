// Stand-in for the DESA digital archive's SIP submission service (the address Telvovio.Desa.Server's GDesaConnector
// calls as spi_gdu_wsurl), which cannot be had here. It listens on 127.0.0.1 and takes one XML element per POST to
// <url>/<operation>, as the connector sends them:
//   asyncSubmitPackageStart (producerSIPID, size, hash as hex, hashAlg FMD5|FSepSHA256) announces a SIP and answers its
//     idSIPVersion; the package is then AI_RECEIVED. A missing id, a size below 1 or a hash whose length does not fit
//     the algorithm (16/32 bytes) gets 400 with <fault code="AI_INVALID">.
//   asyncSubmitPackageEnd (idSIPVersion) completes it: AI_ACC_OK; an unknown id gets 404, a completed one 409.
//   getPackageStatus (idSIPVersion) answers packageStateCode; getPackageChanges (from) the packages changed since.
// Every call must carry HTTP Basic L:P of the account given (else 401, the archive takes no anonymous caller). Other
// operations get 501. Each call is printed as "<operation> <status> <id>"; a completed package also as
// "SIP <id> <producerSIPID> <size> <hash>".
//   mono DesaStandIn.exe --port N --login L --password P
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace DesaStandIn
{
	public static class Program
	{
		private sealed class Package
		{
			public string Id, ProducerId, Hash, State;
			public int Size;
			public DateTime Changed;
		}

		public static int Main(string[] args)
		{
			var options = new Dictionary<string, string>();
			for (int i = 0; i + 1 < args.Length; i += 2)
				options[args[i]] = args[i + 1];
			if (!options.ContainsKey("--port") || !options.ContainsKey("--login") || !options.ContainsKey("--password"))
			{
				Console.Error.WriteLine("usage: DesaStandIn.exe --port N --login L --password P");
				return 2;
			}
			string credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(options["--login"] + ":" + options["--password"]));
			var packages = new Dictionary<string, Package>();
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(options["--port"]) + "/");
			listener.Start();
			Console.WriteLine("DESA on http://127.0.0.1:" + options["--port"] + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string operation = context.Request.Url.Segments.Last();
				string id = "";
				int status = 200;
				XElement answer;
				try
				{
					XElement request = XElement.Load(context.Request.InputStream);
					if (context.Request.Headers["Authorization"] != credentials)
					{
						status = 401;
						answer = Fault("AUTH", "Přihlášení odmítnuto.");
					}
					else if (operation == "asyncSubmitPackageStart")
					{
						var package = new Package
						{
							ProducerId = (string)request.Element("producerSIPID"),
							Size = (int)request.Element("size"),
							Hash = (string)request.Element("hash") ?? "",
							State = "AI_RECEIVED",
							Changed = DateTime.Now
						};
						int hashLength = (string)request.Element("hashAlg") == "FMD5" ? 32 : (string)request.Element("hashAlg") == "FSepSHA256" ? 64 : -1;
						if (string.IsNullOrWhiteSpace(package.ProducerId) || package.Size < 1 || package.Hash.Length != hashLength)
						{
							status = 400;
							answer = Fault("AI_INVALID", "Neplatné údaje balíčku SIP.");
						}
						else
						{
							package.Id = id = "SIPV-" + (packages.Count + 1);
							packages[id] = package;
							answer = new XElement("answer", new XElement("idSIPVersion", id));
						}
					}
					else if (operation == "asyncSubmitPackageEnd" || operation == "getPackageStatus")
					{
						id = (string)request.Element("idSIPVersion") ?? "";
						Package package;
						if (!packages.TryGetValue(id, out package))
						{
							status = 404;
							answer = Fault("AI_NOT_FOUND", "Balíček " + id + " neexistuje.");
						}
						else if (operation == "asyncSubmitPackageEnd" && package.State != "AI_RECEIVED")
						{
							status = 409;
							answer = Fault("AI_ERROR", "Balíček " + id + " je již podán.");
						}
						else
						{
							if (operation == "asyncSubmitPackageEnd")
							{
								package.State = "AI_ACC_OK";
								package.Changed = DateTime.Now;
								Console.WriteLine("SIP " + id + " " + package.ProducerId + " " + package.Size + " " + package.Hash);
							}
							answer = new XElement("answer", new XElement("idSIPVersion", id), new XElement("packageStateCode", package.State));
						}
					}
					else if (operation == "getPackageChanges")
					{
						DateTime from = (DateTime)request.Element("from");
						answer = new XElement("answer", packages.Values.Where(p => p.Changed >= from).Select(p =>
							new XElement("package", new XElement("idSIPVersion", p.Id), new XElement("producerSIPID", p.ProducerId))));
					}
					else
					{
						status = 501;
						answer = Fault("NOT_SUPPORTED", "Operaci " + operation + " tato náhrada archivu neposkytuje.");
					}
				}
				catch (Exception ex) when (ex is FormatException || ex is System.Xml.XmlException || ex is ArgumentNullException)
				{
					status = 400;
					answer = Fault("AI_INVALID", ex.Message);
				}
				Console.WriteLine(operation + " " + status + " " + id);
				byte[] body = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
				context.Response.StatusCode = status;
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		private static XElement Fault(string code, string text)
		{
			return new XElement("fault", new XAttribute("code", code), text);
		}
	}
}
