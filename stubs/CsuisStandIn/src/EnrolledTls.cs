// Part of the stand-ins for registers that sign their callers in by client certificate (CsuisStandIn, IsepStandIn and
// IsossStandIn link this one file): TLS on 127.0.0.1 under the register's certificate (--pfx FILE, no password) that asks
// for the caller's certificate and takes only the enrolled ones (--unit THUMBPRINT, repeatable): any other or none fails
// the handshake. The HTTP/1.1 requests read over it go to the stand-in's answer, which is sent in a SOAP 1.1 envelope
// (null: 202 without a body); an exception is sent as a SOAP fault (status 500).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

internal static class EnrolledTls
{
	private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

	/// <summary>One request read over the TLS connection of an enrolled caller.</summary>
	public sealed class Request
	{
		public string Path;
		public readonly NameValueCollection Headers = new NameValueCollection();
		public byte[] Body;
		/// <summary>The simple name of the caller's certificate.</summary>
		public string Subject;

		public Stream InputStream
		{
			get { return new MemoryStream(Body); }
		}
	}

	private static X509Certificate2 s_Cert;
	private static readonly HashSet<string> s_Units = new HashSet<string>();

	/// <summary>
	/// Serves until the process ends; its arguments --port N --pfx FILE --unit THUMBPRINT [--unit …]. The banner (with {0}
	/// for the port) is printed once listening. before (CsuisStandIn: the proxy's CONNECT) reads what comes ahead of the
	/// TLS on a connection and says whether TLS follows.
	/// </summary>
	public static int Run(string exe, string banner, string[] args, Func<Request, string> answerOf, Func<Stream, bool> before = null)
	{
		if (args.Length < 6 || args.Length % 2 != 0 || args[0] != "--port" || args[2] != "--pfx")
		{
			Console.Error.WriteLine("usage: " + exe + " --port N --pfx FILE --unit THUMBPRINT [--unit THUMBPRINT …]");
			return 2;
		}
		s_Cert = new X509Certificate2(File.ReadAllBytes(args[3]), "");
		for (int i = 4; i < args.Length; i += 2)
			s_Units.Add(args[i + 1].ToUpperInvariant());
		var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
		listener.Start();
		Console.WriteLine(banner, args[1]);
		while (true)
		{
			TcpClient client = listener.AcceptTcpClient();
			new Thread(() =>
			{
				try
				{
					NetworkStream plain = client.GetStream();
					if (before == null || before(plain))
						Serve(plain, answerOf);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(exe + ": " + e.Message);
				}
				finally
				{
					client.Close();
				}
			}) { IsBackground = true }.Start();
		}
	}

	public static string ReadLine(Stream stream)
	{
		var line = new StringBuilder();
		int b;
		while ((b = stream.ReadByte()) >= 0 && b != '\n')
			if (b != '\r')
				line.Append((char)b);
		return b < 0 && line.Length == 0 ? null : line.ToString();
	}

	public static void Write(Stream stream, string head, byte[] body)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(head + "\r\nContent-Length: " + body.Length + "\r\n\r\n");
		stream.Write(bytes, 0, bytes.Length);
		stream.Write(body, 0, body.Length);
		stream.Flush();
	}

	private static void Serve(Stream plain, Func<Request, string> answerOf)
	{
		var tls = new SslStream(plain, false, (sender, certificate, chain, errors) => certificate != null && s_Units.Contains(new X509Certificate2(certificate).Thumbprint));
		tls.AuthenticateAsServer(s_Cert, true, System.Security.Authentication.SslProtocols.Tls12, false);
		string subject = new X509Certificate2(tls.RemoteCertificate).GetNameInfo(X509NameType.SimpleName, false);
		string line;
		while ((line = ReadLine(tls)) != null && line != "")
		{
			var request = new Request { Path = line.Split(' ')[1], Subject = subject };
			string header;
			while ((header = ReadLine(tls)) != "" && header != null)
			{
				int colon = header.IndexOf(':');
				if (colon > 0)
					request.Headers.Add(header.Substring(0, colon).Trim(), header.Substring(colon + 1).Trim());
			}
			if (request.Headers["Expect"] != null)
				tls.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
			int length = int.Parse(request.Headers["Content-Length"] ?? "0");
			request.Body = new byte[length];
			for (int read = 0; read < length;)
				read += tls.Read(request.Body, read, length - read);

			string status = "200 OK", answer;
			try
			{
				answer = answerOf(request);
				if (answer == null)
					status = "202 Accepted";
			}
			catch (Exception e)
			{
				status = "500 Internal Server Error";
				answer = "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></s:Fault>";
			}
			byte[] reply = answer == null ? new byte[0] : Encoding.UTF8.GetBytes("<s:Envelope xmlns:s='" + Soap + "'><s:Body>" + answer + "</s:Body></s:Envelope>");
			Write(tls, "HTTP/1.1 " + status + "\r\nContent-Type: text/xml; charset=utf-8", reply);
			if (string.Equals(request.Headers["Connection"], "close", StringComparison.OrdinalIgnoreCase))
				break;
		}
	}
}
