// Stand-in for the publishing endpoint that 048's GKonektorRestPublisher posts to (structured messages as JSON),
// which cannot be had here. It listens on 127.0.0.1 and keeps what it is sent in memory. POST <url>/<path> with
// "Authorization: Bearer TOKEN" (the token given on the command line, else 401) and a JSON body (else 400 with the
// parser's message) stores the message under a new record number for that path and answers 201 with the record
// {id, path, received, data}. GET <url>/<path>/<id> answers a stored record (404 for one it does not hold).
// Each call is printed as "<method> <path> <status> <id> <data as one line>".
//   mono RestPublisherStandIn.exe --port N --token TOKEN
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RestPublisherStandIn
{
	public static class Program
	{
		private static readonly Dictionary<string, JObject> s_Records = new Dictionary<string, JObject>();
		private static int s_LastId = 1000;

		public static int Main(string[] args)
		{
			if (args.Length != 4 || args[0] != "--port" || args[2] != "--token")
			{
				Console.Error.WriteLine("usage: RestPublisherStandIn.exe --port N --token TOKEN");
				return 2;
			}
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[1]) + "/");
			listener.Start();
			Console.WriteLine("Publisher on http://127.0.0.1:" + args[1] + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				HttpListenerRequest request = context.Request;
				string path = request.Url.AbsolutePath;
				string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
				string id = "-", data = "";
				int status;
				string answer;
				if (request.HttpMethod == "GET")
				{
					JObject record;
					status = s_Records.TryGetValue(path, out record) ? 200 : 404;
					answer = status == 200 ? record.ToString() : "\"no such record\"";
				}
				else if (request.HttpMethod != "POST")
				{
					status = 405;
					answer = "\"only POST publishes\"";
				}
				else if (request.Headers["Authorization"] != "Bearer " + args[3])
				{
					status = 401;
					answer = "\"wrong or missing bearer token\"";
				}
				else
				{
					try
					{
						JToken message = JToken.Parse(body);
						data = message.ToString(Formatting.None);
						id = (++s_LastId).ToString();
						var record = new JObject { ["id"] = id, ["path"] = path, ["received"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), ["data"] = message };
						s_Records[path.TrimEnd('/') + "/" + id] = record;
						status = 201;
						answer = record.ToString();
					}
					catch (JsonException e)
					{
						status = 400;
						answer = JsonConvert.ToString("not JSON: " + e.Message);
					}
				}
				Console.WriteLine(request.HttpMethod + " " + path + " " + status + " " + id + " " + data);
				byte[] bytes = Encoding.UTF8.GetBytes(answer);
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json; charset=utf-8";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}
	}
}
