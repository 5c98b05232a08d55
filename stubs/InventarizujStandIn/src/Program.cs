// Stand-in for the inventory service Inventarizuj (inventories of assets and their scan states, REST/JSON under
// <url>/api-client/), which cannot be had here. It listens on 127.0.0.1 and keeps what it is sent in memory.
// POST login {user, password} answers {api_token} for the one user given on the command line (else 401); every other
// call needs "Authorization: Bearer <token>" (else 401). GET inventory-list answers {inventories}; POST
// inventory-create {uid, name, date_from, date_to} stores an inventory (uid and name required, else 400) and answers
// {inventory_id}; POST add-property-to-inventory?id=N (or uid=) {properties} appends the properties (404 for an
// inventory it does not hold) and answers {quantity}; GET get-property-state-by-inventory?id=|uid=&limit=&skip=
// answers that page of the inventory's properties ({quantity, properties}), each with the scan fields state, date,
// user_uid and scan_source it holds (none: no scan yet). Each call is printed as "<operation> <count> <status code>".
//   mono InventarizujStandIn.exe --port N --user EMAIL --password PASSWORD
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace InventarizujStandIn
{
	public static class Program
	{
		private static readonly List<JObject> s_Inventories = new List<JObject>();
		private static readonly Dictionary<int, JArray> s_Properties = new Dictionary<int, JArray>();
		private static readonly HashSet<string> s_Tokens = new HashSet<string>();

		public static int Main(string[] args)
		{
			if (args.Length != 6 || args[0] != "--port" || args[2] != "--user" || args[4] != "--password")
			{
				Console.Error.WriteLine("usage: InventarizujStandIn.exe --port N --user EMAIL --password PASSWORD");
				return 2;
			}
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[1]) + "/");
			listener.Start();
			Console.WriteLine("Inventarizuj on http://127.0.0.1:" + args[1] + "/api-client/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				HttpListenerRequest request = context.Request;
				string path = request.Url.AbsolutePath;
				string operation = path.Substring(path.LastIndexOf('/') + 1);
				string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
				string auth = request.Headers["Authorization"];
				int status = 200;
				int count = 0;
				JToken answer;
				if (!path.StartsWith("/api-client/"))
				{
					status = 404;
					answer = "not found";
				}
				else if (operation == "login" && request.HttpMethod == "POST")
				{
					JObject login = JObject.Parse(body);
					if ((string)login["user"] == args[3] && (string)login["password"] == args[5])
					{
						string token = Guid.NewGuid().ToString("N");
						s_Tokens.Add(token);
						answer = new JObject { ["api_token"] = token };
					}
					else
					{
						status = 401;
						answer = "wrong user or password";
					}
				}
				else if (auth == null || !auth.StartsWith("Bearer ") || !s_Tokens.Contains(auth.Substring(7)))
				{
					status = 401;
					answer = "no API token";
				}
				else if (operation == "inventory-list" && request.HttpMethod == "GET")
				{
					count = s_Inventories.Count;
					answer = new JObject { ["inventories"] = new JArray(s_Inventories) };
				}
				else if (operation == "inventory-create" && request.HttpMethod == "POST")
				{
					JObject inventory = JObject.Parse(body);
					if (string.IsNullOrEmpty((string)inventory["uid"]) || string.IsNullOrEmpty((string)inventory["name"]))
					{
						status = 400;
						answer = "uid and name are required";
					}
					else
					{
						int id = s_Inventories.Count + 1;
						inventory["id"] = id;
						s_Inventories.Add(inventory);
						s_Properties[id] = new JArray();
						count = 1;
						answer = new JObject { ["inventory_id"] = id };
					}
				}
				else if (operation == "add-property-to-inventory" && request.HttpMethod == "POST")
				{
					JArray properties = Find(request);
					if (properties == null)
					{
						status = 404;
						answer = "no such inventory";
					}
					else
					{
						foreach (JToken property in (JArray)JObject.Parse(body)["properties"])
						{
							properties.Add(property);
							count++;
						}
						answer = new JObject { ["quantity"] = count };
					}
				}
				else if (operation == "get-property-state-by-inventory" && request.HttpMethod == "GET")
				{
					JArray properties = Find(request);
					if (properties == null)
					{
						status = 404;
						answer = "no such inventory";
					}
					else
					{
						int skip = int.Parse(request.QueryString["skip"] ?? "0");
						int limit = int.Parse(request.QueryString["limit"] ?? "1000");
						var page = new JArray(properties.Skip(skip).Take(limit).Select(p => new JObject(((JObject)p).Properties().Where(q => q.Name != "marking_type" && q.Name != "note"))));
						count = page.Count;
						answer = new JObject { ["quantity"] = count, ["properties"] = page };
					}
				}
				else
				{
					status = 404;
					answer = "no such operation";
				}
				Console.WriteLine(operation + " " + count + " " + status);
				byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}

		/// <summary>The properties of the inventory that the query's id or uid names; null for one it does not hold.</summary>
		private static JArray Find(HttpListenerRequest request)
		{
			string uid = request.QueryString["uid"];
			JObject inventory = s_Inventories.FirstOrDefault(i => request.QueryString["id"] != null ? (string)i["id"] == request.QueryString["id"] : (string)i["uid"] == uid);
			return inventory == null ? null : s_Properties[(int)inventory["id"]];
		}
	}
}
