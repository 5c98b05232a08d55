// Part of the stand-ins for outside SOAP services (EhpnStandIn, IsdsStandIn, CrsStandIn, GSignerStandIn, PronomStandIn,
// SelroLixVerifyStandIn, DssStandIn, SecuSignStandIn, PdfConversionStandIn, EklepStandIn link this one file; RemSigStandIn
// and ProIdQStandIn for its sign-in check, IsepStandIn and IsossStandIn for Child over CsuisStandIn's EnrolledTls): the HTTP
// loop they share. It listens on 127.0.0.1 (arguments: --port N) and hands each request's body to the stand-in's answer;
// the answer is sent in a SOAP 1.1 envelope, an exception as a SOAP fault (status 500).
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
		return Serve(title, int.Parse(args[1]), answerOf, other);
	}

	/// <summary>As Run, its arguments --port N --user U --password P: a request without that Basic sign-in gets 401 (Refused, realm title).</summary>
	public static int RunSignedIn(string exe, string title, string[] args, Func<HttpListenerRequest, string> answerOf)
	{
		if (args.Length != 6 || args[0] != "--port" || args[2] != "--user" || args[4] != "--password")
		{
			Console.Error.WriteLine("usage: " + exe + " --port N --user U --password P");
			return 2;
		}
		return Serve(title, int.Parse(args[1]), answerOf, context => Refused(context, title, args[3], args[5]));
	}

	/// <summary>Serves on that port until the process ends; faultOf gives the SOAP fault of an exception (else s:Client with its message).</summary>
	public static int Serve(string title, int port, Func<HttpListenerRequest, string> answerOf, Func<HttpListenerContext, bool> other = null, Func<Exception, string> faultOf = null)
	{
		var listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		Console.WriteLine(title + " on http://127.0.0.1:" + port + "/");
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
				answer = faultOf != null ? faultOf(e) : "<s:Fault xmlns:s='" + Soap + "'><faultcode>s:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></s:Fault>";
			}
			byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s='" + Soap + "'><s:Body>" + answer + "</s:Body></s:Envelope>");
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}

	/// <summary>
	/// The stand-in checks the Basic sign-in itself: Mono's own challenge (AuthenticationSchemes.Basic) at times loses the
	/// request that follows it (GetContext waits on a handle that nothing sets), and the client waits until its timeout.
	/// A request without user:password gets 401 with the realm's challenge (and the body given): true.
	/// </summary>
	public static bool Refused(HttpListenerContext context, string realm, string user, string password, byte[] body = null)
	{
		if (context.Request.Headers["Authorization"] == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)))
			return false;
		context.Response.StatusCode = 401;
		context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"" + realm + "\"");
		if (body != null)
			context.Response.OutputStream.Write(body, 0, body.Length);
		context.Response.Close();
		return true;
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
