// Stand-in for the EU DSS signature validation service (its SOAP "validation" endpoint) that 050's GDSSVerify calls,
// which cannot be had here. It listens on 127.0.0.1 (mono DssStandIn.exe --port N; the loop is SoapHost.cs) and answers
// validateSignature: the signed document of the request (signedDocument/bytes, name) is told by its content (a PDF, an
// ASiC zip, an XML document, else a CMS with its content inside) and its signatures are verified locally
// (LocalSignatures.cs: signature value and content digest, the signer's chain built on this machine's trusted roots; no EU
// trust list, no revocation, no time-stamps; an untrusted chain is INDETERMINATE/NO_CERTIFICATE_CHAIN_FOUND). The answer
// holds the simple report (per signature its Id, format, signer as the certificate chain's qualified name, indication,
// subindication, errors, the claimed signing time and the best signature time, here the validation time) and the
// detailed report (the same Ids, no time-stamp processes). A document that cannot be read gets a SOAP fault. Each
// request is printed as "<name> <indications>".
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace DssStandIn
{
	public static class Program
	{
		private const string Ns = "http://validation.dss.esig.europa.eu/";
		private static readonly XNamespace Simple = "http://dss.esig.europa.eu/validation/simple-report";
		private static readonly XNamespace Detailed = "http://dss.esig.europa.eu/validation/detailed-report";

		public static int Main(string[] args)
		{
			return SoapHost.Run("DssStandIn.exe", "DSS validation", args, Answer);
		}

		private static string Answer(HttpListenerRequest request)
		{
			var envelope = new XmlDocument { XmlResolver = null };
			envelope.Load(request.InputStream);
			XmlElement body = SoapHost.Child(envelope.DocumentElement, "Body");
			XmlElement document = SoapHost.Child(SoapHost.Child(SoapHost.Child(body, "validateSignature"), "dataToValidateDTO"), "signedDocument");
			byte[] bytes = Convert.FromBase64String(SoapHost.Child(document, "bytes")?.InnerText ?? "");
			if (bytes.Length == 0)
				throw new ArgumentException("no signed document in the request");
			string name = SoapHost.Child(document, "name")?.InnerText;

			DateTime now = DateTime.UtcNow;
			string kind = LocalSignatures.Kind(bytes);
			string format = kind == "PDF" ? "PAdES" : kind == "XML" ? "XAdES" : "CAdES";
			Func<string, string, X509Certificate2, DateTime?, XElement> entry = (indication, sub, signer, signingTime) =>
				new XElement(Simple + "Signature", new XAttribute("SignatureFormat", format + "-BASELINE-B"),
					new XElement(Simple + "CertificateChain", signer == null ? null : new XElement(Simple + "Certificate",
						new XElement(Simple + "id", "C-" + signer.Thumbprint), new XElement(Simple + "qualifiedName", signer.GetNameInfo(X509NameType.SimpleName, false)))),
					new XElement(Simple + "Indication", indication),
					sub == null ? null : new XElement(Simple + "SubIndication", sub),
					sub == null ? null : new XElement(Simple + "Errors", LocalSignatures.Message(sub)),
					signingTime == null ? null : new XElement(Simple + "SigningTime", XmlConvert.ToString(signingTime.Value.ToUniversalTime(), XmlDateTimeSerializationMode.Utc)),
					new XElement(Simple + "BestSignatureTime", XmlConvert.ToString(now, XmlDateTimeSerializationMode.Utc)));
			var signatures = LocalSignatures.Of(bytes, entry);
			for (int i = 0; i < signatures.Count; i++)
				signatures[i].Add(new XAttribute("Id", "S-" + (i + 1)));
			Console.WriteLine(name + " " + string.Join(",", signatures.Select(s => s.Element(Simple + "Indication").Value)));

			return new XElement(XName.Get("validateSignatureResponse", Ns), new XElement("response",
				new XElement(Simple + "SimpleReport", signatures),
				new XElement(Detailed + "DetailedReport", signatures.Select(s => new XElement(Detailed + "Signature", new XAttribute("Id", s.Attribute("Id").Value))))))
				.ToString(SaveOptions.DisableFormatting);
		}
	}
}
