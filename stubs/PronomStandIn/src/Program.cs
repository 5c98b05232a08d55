// Stand-in for the web service of the PRONOM file-format registry, which cannot be had here. It listens on 127.0.0.1
// and answers the SOAP 1.1 document/literal call getSignatureFileV1 (namespace http://pronom.nationalarchives.gov.uk)
// with the signature file it was started with (--signature-file: an FFSignatureFile document of the namespace
// http://www.nationalarchives.gov.uk/pronom/SignatureFile), read again on every call, inside
// getSignatureFileV1Response/SignatureFile. Another call, or a file that is no signature file, gets a SOAP fault.
// Each call is printed as "getSignatureFileV1 <number of file formats>".
//   mono PronomStandIn.exe --port N --signature-file PATH
using System;
using System.Net;
using System.Text;
using System.Xml;

namespace PronomStandIn
{
	public static class Program
	{
		private const string Pronom = "http://pronom.nationalarchives.gov.uk";
		private const string Signature = "http://www.nationalarchives.gov.uk/pronom/SignatureFile";

		public static int Main(string[] args)
		{
			if (args.Length != 4 || args[0] != "--port" || args[2] != "--signature-file")
			{
				Console.Error.WriteLine("usage: PronomStandIn.exe --port N --signature-file PATH");
				return 2;
			}
			return SoapHost.Serve("PRONOM", int.Parse(args[1]), request => Answer(request, args[3]));
		}

		private static string Answer(HttpListenerRequest request, string signatureFile)
		{
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("s", SoapHost.Soap);
			ns.AddNamespace("f", Signature);
			var call = (XmlElement)envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns);
			if (call == null || call.LocalName != "getSignatureFileV1" || call.NamespaceURI != Pronom)
				throw new InvalidOperationException("no getSignatureFileV1 in the SOAP body");
			var file = new XmlDocument();
			file.Load(signatureFile);
			if (file.DocumentElement.LocalName != "FFSignatureFile" || file.DocumentElement.NamespaceURI != Signature)
				throw new InvalidOperationException("the registry's signature file is not an FFSignatureFile");
			int formats = file.SelectNodes("/f:FFSignatureFile/f:FileFormatCollection/f:FileFormat", ns).Count;
			Console.WriteLine("getSignatureFileV1 " + formats);
			return "<getSignatureFileV1Response xmlns='" + Pronom + "'><SignatureFile>" + file.DocumentElement.OuterXml + "</SignatureFile></getSignatureFileV1Response>";
		}
	}
}
