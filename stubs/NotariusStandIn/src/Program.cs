// Stand-in for the blockchain notarisation service (trusted records of document hashes, REST/JSON), which cannot be
// had here. It listens on 127.0.0.1 and keeps the records it is sent in memory. POST <url>/api/login {email,
// password} signs in the one administrator given on the command line and sets a session cookie (other credentials:
// 401). With that cookie (else 401), POST <url>/api/add stores a record (a name and at least one hash with
// documentHash, else 400) under a new documentId and answers {documentId, timestamp}. GET <url>/api/view/{id}, which
// anyone may call, answers the stored record with its id, author, timestamp and status (404 for an id it does not hold).
// Each call is printed as "<operation> <id> <status code>".
//   mono NotariusStandIn.exe --port N --user EMAIL --password PASSWORD
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace NotariusStandIn
{
	public static class Program
	{
		private static readonly Dictionary<string, JObject> s_Records = new Dictionary<string, JObject>();
		private static readonly HashSet<string> s_Sessions = new HashSet<string>();
		private static int s_LastId = 1000;

		public static int Main(string[] args)
		{
			if (args.Length != 6 || args[0] != "--port" || args[2] != "--user" || args[4] != "--password")
			{
				Console.Error.WriteLine("usage: NotariusStandIn.exe --port N --user EMAIL --password PASSWORD");
				return 2;
			}
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[1]) + "/");
			listener.Start();
			Console.WriteLine("Notarius on http://127.0.0.1:" + args[1] + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				HttpListenerRequest request = context.Request;
				string path = request.Url.AbsolutePath;
				string operation = path.StartsWith("/api/view/") ? "view" : path.Substring(path.LastIndexOf('/') + 1);
				string id = operation == "view" ? Uri.UnescapeDataString(path.Substring("/api/view/".Length)) : "-";
				int status = 200;
				string answer;
				string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
				Cookie session = request.Cookies["session"];
				if (operation == "login" && request.HttpMethod == "POST")
				{
					JObject login = JObject.Parse(body);
					if ((string)login["email"] == args[3] && (string)login["password"] == args[5])
					{
						string key = Guid.NewGuid().ToString("N");
						s_Sessions.Add(key);
						context.Response.AppendHeader("Set-Cookie", "session=" + key + "; path=/");
						answer = "\"signed in\"";
					}
					else
					{
						status = 401;
						answer = "\"wrong e-mail or password\"";
					}
				}
				else if (operation == "add" && (session == null || !s_Sessions.Contains(session.Value)))
				{
					status = 401;
					answer = "\"not signed in\"";
				}
				else if (operation == "add" && request.HttpMethod == "POST")
				{
					JObject record = JObject.Parse(body);
					JArray hashes = record["hashes"] as JArray;
					if (string.IsNullOrEmpty((string)record["name"]) || hashes == null || hashes.Count == 0 || hashes.Exists(h => string.IsNullOrEmpty((string)h["documentHash"])))
					{
						status = 400;
						answer = "\"a record needs a name and document hashes\"";
					}
					else
					{
						id = "doc-" + (++s_LastId);
						string timestamp = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
						record["id"] = id;
						record["timestamp"] = timestamp;
						record["authorId"] = args[3];
						record["status"] = "created";
						s_Records[id] = record;
						answer = new JObject { ["documentId"] = id, ["timestamp"] = timestamp }.ToString();
					}
				}
				else if (operation == "view" && request.HttpMethod == "GET" && s_Records.ContainsKey(id))
				{
					answer = s_Records[id].ToString();
				}
				else
				{
					status = 404;
					answer = "\"no such record\"";
				}
				Console.WriteLine(operation + " " + id + " " + status);
				byte[] bytes = Encoding.UTF8.GetBytes(answer);
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json; charset=utf-8";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}

		private static bool Exists(this JArray array, Func<JToken, bool> test)
		{
			foreach (JToken token in array)
				if (test(token))
					return true;
			return false;
		}
	}
}
