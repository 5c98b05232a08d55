// Stand-in for the ARES register of economic subjects (REST interface ekonomicke-subjekty-v-be), which cannot be had
// here. It listens on 127.0.0.1 and keeps the subjects of a register file (a JSON array of ARES subject objects, each
// with "ico"). GET <url>/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty/{ico} answers the subject with that number
// (application/json); a number that is not 8 digits gets 400 and a number the register does not hold gets 404, both
// with an ARES status object {"kod","subKod","popis"}. Each call is printed as "<ico> <status code>".
//   mono AresStandIn.exe --port N --register subjects.json
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace AresStandIn
{
	public static class Program
	{
		private const string Path = "/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty/";

		public static int Main(string[] args)
		{
			if (args.Length != 4 || args[0] != "--port" || args[2] != "--register")
			{
				Console.Error.WriteLine("usage: AresStandIn.exe --port N --register subjects.json");
				return 2;
			}
			JArray register = JArray.Parse(File.ReadAllText(args[3]));
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[1]) + "/");
			listener.Start();
			Console.WriteLine("ARES on http://127.0.0.1:" + args[1] + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string path = context.Request.Url.AbsolutePath;
				string ico = path.StartsWith(Path) ? Uri.UnescapeDataString(path.Substring(Path.Length)) : null;
				int status;
				JObject answer;
				if (ico == null)
				{
					status = 404;
					answer = Status("NENALEZENO", "", "Služba " + path + " neexistuje.");
				}
				else if (!Regex.IsMatch(ico, "^[0-9]{8}$"))
				{
					status = 400;
					answer = Status("CHYBA_VSTUPU", "NESPRAVNE_ICO", "Chybně zadané IČO " + ico + ".");
				}
				else
				{
					answer = register.OfType<JObject>().FirstOrDefault(s => (string)s["ico"] == ico);
					status = answer == null ? 404 : 200;
					if (answer == null)
						answer = Status("NENALEZENO", "VYSTUP_SUBJEKT_NENALEZEN", "Ekonomický subjekt " + ico + " nebyl nalezen.");
				}
				Console.WriteLine(ico + " " + status);
				byte[] body = Encoding.UTF8.GetBytes(answer.ToString());
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		private static JObject Status(string kod, string subKod, string popis)
		{
			return new JObject { ["kod"] = kod, ["subKod"] = subKod, ["popis"] = popis };
		}
	}
}
