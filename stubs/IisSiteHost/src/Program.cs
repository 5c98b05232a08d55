// Stand-in for IIS (which cannot be had here): listens on an address and port (127.0.0.1:8080 by default),
// hands each request to ASP.NET (System.Web.Hosting.ApplicationHost) over the site folder and writes back
// status, headers and body. Nothing of the application server's own logic is here.
//   mono IisSiteHost.exe --root <site folder> [--address 127.0.0.1] [--port 8080]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace IisSiteHost
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string root = null, address = "127.0.0.1";
			int port = 8080;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--root": root = args[i + 1]; break;
					case "--address": address = args[i + 1]; break;
					case "--port": port = int.Parse(args[i + 1]); break;
					default: return Usage();
				}
			}
			if (root == null || !Directory.Exists(root))
				return Usage();
			root = Path.GetFullPath(root);

			// ApplicationHost loads the host type from the site's bin/.
			string self = typeof(SiteRequestHost).Assembly.Location;
			Directory.CreateDirectory(Path.Combine(root, "bin"));
			File.Copy(self, Path.Combine(root, "bin", Path.GetFileName(self)), true);
			// Only one ASP.NET application is hosted, at "/" over the given site folder, whereas
			// IIS serves every site and application named in its configuration.
			var host = (SiteRequestHost)ApplicationHost.CreateApplicationHost(typeof(SiteRequestHost), "/", root);

			var listener = new HttpListener();
			listener.Prefixes.Add($"http://{address}:{port}/");
			listener.Start();
			Console.WriteLine($"Serving {root} on http://{address}:{port}/");
			while (listener.IsListening)
			{
				HttpListenerContext context = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
			}
			return 0;
		}

		private static int Usage()
		{
			Console.Error.WriteLine("usage: IisSiteHost.exe --root <site folder> [--address 127.0.0.1] [--port 8080]");
			return 2;
		}

		private static void Serve(SiteRequestHost host, HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			HttpListenerResponse response = context.Response;
			try
			{
				byte[] body;
				using (var buffer = new MemoryStream())
				{
					request.InputStream.CopyTo(buffer);
					body = buffer.ToArray();
				}
				var headers = new List<string>();
				foreach (string name in request.Headers.AllKeys)
				{
					headers.Add(name);
					headers.Add(request.Headers[name]);
				}
				string query = request.Url.Query.TrimStart('?');
				SiteResponse answer = host.Process(request.HttpMethod, request.Url.AbsolutePath.TrimStart('/'), query,
					headers.ToArray(), body, request.RemoteEndPoint?.Address.ToString() ?? "127.0.0.1", request.LocalEndPoint?.Port ?? 80);
				response.StatusCode = answer.Status;
				for (int i = 0; i + 1 < answer.Headers.Length; i += 2)
				{
					if (string.Equals(answer.Headers[i], "Content-Length", StringComparison.OrdinalIgnoreCase))
						continue;
					if (string.Equals(answer.Headers[i], "Content-Type", StringComparison.OrdinalIgnoreCase))
						response.ContentType = answer.Headers[i + 1];
					else
						response.AddHeader(answer.Headers[i], answer.Headers[i + 1]);
				}
				response.ContentLength64 = answer.Body.Length;
				response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex);
				response.StatusCode = 500;
			}
			finally
			{
				response.Close();
			}
		}
	}
}
