// Stand-in for the public web service of the insolvency register (ISIR), which cannot be had here. It listens on
// 127.0.0.1 and answers the SOAP 1.1 RPC/encoded call getIsirWsPublicPodnetId (namespace http://isirpublicws.cca.cz/)
// with the register's events after the idPodnetu it is sent: the register holds the events 1..LAST (--last), at most
// 100 come back in one answer, each with its id, the file INS <id>/2026, its type and text, the date it was
// published and the address of its document here. A negative idPodnetu gets the status CHYBA (kodChyby
// NEPLATNY_VSTUP); a call without idPodnetu or of another operation gets a SOAP fault.
// Each call is printed as "getIsirWsPublicPodnetId <idPodnetu> <number of events>".
//   mono IsirStandIn.exe --port N --last M
using System;
using System.Net;
using System.Text;
using System.Xml;

namespace IsirStandIn
{
	public static class Program
	{
		private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string Enc = "http://schemas.xmlsoap.org/soap/encoding/";
		private const string Isir = "http://isirpublicws.cca.cz/";
		private const int Limit = 100;

		public static int Main(string[] args)
		{
			if (args.Length != 4 || args[0] != "--port" || args[2] != "--last")
			{
				Console.Error.WriteLine("usage: IsirStandIn.exe --port N --last M");
				return 2;
			}
			int port = int.Parse(args[1]);
			long last = long.Parse(args[3]);
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Console.WriteLine("ISIR on http://127.0.0.1:" + port + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string answer;
				int status = 200;
				try
				{
					answer = Answer(context.Request, port, last);
				}
				catch (Exception e)
				{
					status = 500;
					answer = "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></s:Fault>";
				}
				byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s='" + Soap + "' xmlns:soapenc='" + Enc + "' xmlns:tns='" + Isir
					+ "' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema'><s:Body s:encodingStyle='" + Enc + "'>"
					+ answer + "</s:Body></s:Envelope>");
				context.Response.StatusCode = status;
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		private static string Answer(HttpListenerRequest request, int port, long last)
		{
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", Soap);
			var call = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			if (call == null || call.LocalName != "getIsirWsPublicPodnetId" || call.NamespaceURI != Isir)
				throw new InvalidOperationException("no getIsirWsPublicPodnetId in the SOAP body");
			XmlNode idNode = call.SelectSingleNode("*[local-name()='idPodnetu']");
			if (idNode == null)
				throw new InvalidOperationException("idPodnetu missing");
			long idPodnetu = long.Parse(idNode.InnerText);

			var items = new StringBuilder();
			var refs = new StringBuilder();
			int count = 0;
			string stav = "OK", kod = "", popis = "";
			if (idPodnetu < 0)
			{
				stav = "CHYBA";
				kod = "NEPLATNY_VSTUP";
				popis = "idPodnetu " + idPodnetu + " není platné číslo události";
			}
			else
			{
				for (long id = idPodnetu + 1; id <= last && count < Limit; id++, count++)
				{
					refs.Append("<Item href='#e" + id + "'/>");
					items.Append("<tns:isirWsPublicData id='e" + id + "' xsi:type='tns:isirWsPublicData'>"
						+ "<id xsi:type='xsd:long'>" + id + "</id>"
						+ "<spisovaZnacka xsi:type='xsd:string'>INS " + id + "/2026</spisovaZnacka>"
						+ "<typUdalosti xsi:type='xsd:string'>" + (id % 2 == 1 ? "1" : "2") + "</typUdalosti>"
						+ "<popisUdalosti xsi:type='xsd:string'>událost " + id + "</popisUdalosti>"
						+ "<datumZverejneniUdalosti xsi:type='xsd:dateTime'>" + XmlConvert.ToString(new DateTime(2026, 1, 1).AddMinutes(id), XmlDateTimeSerializationMode.Unspecified) + "</datumZverejneniUdalosti>"
						+ "<dokumentUrl xsi:type='xsd:string'>http://127.0.0.1:" + port + "/isir_public_ws/doc/" + id + "</dokumentUrl>"
						+ "</tns:isirWsPublicData>");
				}
			}
			Console.WriteLine("getIsirWsPublicPodnetId " + idPodnetu + " " + count);
			return "<tns:getIsirWsPublicPodnetIdResponse><getIsirWsPublicPodnetIdResult href='#r'/><status href='#st'/></tns:getIsirWsPublicPodnetIdResponse>"
				+ "<soapenc:Array id='r' soapenc:arrayType='tns:isirWsPublicData[" + count + "]'>" + refs + "</soapenc:Array>"
				+ "<tns:isirWsPublicStatus id='st' xsi:type='tns:isirWsPublicStatus'><stav xsi:type='xsd:string'>" + stav + "</stav>"
				+ "<kodChyby xsi:type='xsd:string'>" + kod + "</kodChyby><popisChyby xsi:type='xsd:string'>" + popis + "</popisChyby></tns:isirWsPublicStatus>"
				+ items;
		}
	}
}
