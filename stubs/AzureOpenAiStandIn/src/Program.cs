// Stand-in for the Azure OpenAI chat-completions service that 048's GAiChatAzureConnector calls, which cannot be had
// here. It is no language model and rebuilds none: it listens on 127.0.0.1 and answers
// POST <url>/openai/deployments/{deployment}/chat/completions?api-version=V in the service's JSON shape with the last
// user message echoed back ("Echo: <text>"), cut to max_tokens words (finish_reason "length"); tokens are counted as
// words (prompt: all messages, completion: the answer). A request with response_format json_object gets the echo as
// {"echo": text}. A request with an "azure_search" data source must carry the search key given on the command line
// (else 400); the answer then begins with "[<index_name>] ". A wrong or missing api-key header gets 401, another
// deployment 404, both as {"error": {"code", "message"}}.
// Each call is printed as "<deployment> <status> <api-version> <messages> <index or ->".
//   mono AzureOpenAiStandIn.exe --port N --key KEY --deployment NAME [--search-key KEY]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AzureOpenAiStandIn
{
	public static class Program
	{
		private static int s_LastId;

		public static int Main(string[] args)
		{
			if ((args.Length != 6 && args.Length != 8) || args[0] != "--port" || args[2] != "--key" || args[4] != "--deployment" || (args.Length == 8 && args[6] != "--search-key"))
			{
				Console.Error.WriteLine("usage: AzureOpenAiStandIn.exe --port N --key KEY --deployment NAME [--search-key KEY]");
				return 2;
			}
			string searchKey = args.Length == 8 ? args[7] : null;
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[1]) + "/");
			listener.Start();
			Console.WriteLine("Azure OpenAI on http://127.0.0.1:" + args[1] + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				HttpListenerRequest request = context.Request;
				string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
				Match path = Regex.Match(request.Url.AbsolutePath, "^/openai/deployments/([^/]+)/chat/completions$");
				string deployment = path.Success ? path.Groups[1].Value : "-", index = "-";
				int messages = 0, status;
				JObject answer;
				try
				{
					JObject chat = request.HttpMethod == "POST" && path.Success ? JObject.Parse(body) : null;
					var source = (JObject)chat?["data_sources"]?.FirstOrDefault();
					messages = chat?["messages"]?.Count() ?? 0;
					if (chat == null)
						answer = Error(status = 404, "404", "Resource not found");
					else if (request.Headers["api-key"] != args[3])
						answer = Error(status = 401, "401", "Access denied due to invalid subscription key or wrong API endpoint.");
					else if (deployment != args[5])
						answer = Error(status = 404, "DeploymentNotFound", "The API deployment for this resource does not exist.");
					else if (source != null && ((string)source["type"] != "azure_search" || searchKey == null || (string)source["parameters"]?["authentication"]?["key"] != searchKey))
						answer = Error(status = 400, "invalid_request_error", "The data source could not be reached: wrong type or key.");
					else
					{
						status = 200;
						index = (string)source?["parameters"]?["index_name"] ?? "-";
						answer = Completion(chat, deployment, source == null ? "" : "[" + index + "] ");
					}
				}
				catch (JsonException e)
				{
					answer = Error(status = 400, "invalid_request_error", "not JSON: " + e.Message);
				}
				Console.WriteLine(deployment + " " + status + " " + request.QueryString["api-version"] + " " + messages + " " + index);
				byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}

		private static JObject Completion(JObject chat, string deployment, string prefix)
		{
			JToken[] messages = chat["messages"].ToArray();
			string last = (string)messages.LastOrDefault(m => (string)m["role"] == "user")?["content"] ?? "";
			int limit = (int?)(chat["max_completion_tokens"] ?? chat["max_tokens"]) ?? int.MaxValue;
			string[] words = Words(prefix + "Echo: " + last);
			string text = string.Join(" ", words.Take(limit));
			if ((string)chat["response_format"]?["type"] == "json_object")
				text = new JObject { ["echo"] = text }.ToString(Formatting.None);
			int prompt = messages.Sum(m => Words((string)m["content"] ?? "").Length);
			int completion = Words(text).Length;
			return new JObject
			{
				["id"] = "chatcmpl-" + ++s_LastId,
				["object"] = "chat.completion",
				["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
				["model"] = deployment,
				["choices"] = new JArray(new JObject
				{
					["index"] = 0,
					["finish_reason"] = words.Length > limit ? "length" : "stop",
					["message"] = new JObject { ["role"] = "assistant", ["content"] = text, ["refusal"] = null },
				}),
				["usage"] = new JObject { ["prompt_tokens"] = prompt, ["completion_tokens"] = completion, ["total_tokens"] = prompt + completion },
			};
		}

		private static string[] Words(string text) => text.Split(new[] { ' ', '\n', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);

		private static JObject Error(int status, string code, string message) => new JObject { ["error"] = new JObject { ["code"] = code, ["message"] = message } };
	}
}
