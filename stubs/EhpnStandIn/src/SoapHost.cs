// Part of the stand-ins for outside SOAP services (EhpnStandIn, IsdsStandIn, IsepStandIn, IsossStandIn link this one
// file): the HTTP loop they share. It listens on 127.0.0.1 (arguments: --port N) and hands each request's body to the
// stand-in's answer; the answer is sent in a SOAP 1.1 envelope, an exception as a SOAP fault (status 500).
using System;
using System.Net;
using System.Text;
using System.Xml;

internal static class SoapHost
{
	public const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

	/// <summary>Serves until the process ends; other takes the requests it answers itself (returns true).</summary>
	public static int Run(string exe, string title, string[] args, Func<HttpListenerRequest, string> answerOf, Func<HttpListenerContext, bool> other = null)
	{
		if (args.Length != 2 || args[0] != "--port")
		{
			Console.Error.WriteLine("usage: " + exe + " --port N");
			return 2;
		}
		var listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[1]) + "/");
		listener.Start();
		Console.WriteLine(title + " on http://127.0.0.1:" + args[1] + "/");
		while (true)
		{
			HttpListenerContext context = listener.GetContext();
			if (other != null && other(context))
				continue;
			string answer;
			int status = 200;
			try
			{
				answer = answerOf(context.Request);
			}
			catch (Exception e)
			{
				status = 500;
				answer = "<s:Fault xmlns:s='" + Soap + "'><faultcode>s:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></s:Fault>";
			}
			byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s='" + Soap + "'><s:Body>" + answer + "</s:Body></s:Envelope>");
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}

	/// <summary>The first child element of that local name (null without parent or child).</summary>
	public static XmlElement Child(XmlElement parent, string localName)
	{
		if (parent == null)
			return null;
		foreach (XmlNode node in parent.ChildNodes)
			if (node is XmlElement element && element.LocalName == localName)
				return element;
		return null;
	}
}
