// Stand-in for the Software602 SecuSign (STA) validation web service that 050's SecuSignValidate calls through 041's
// GSecuSign (TSPWebService.Validate), which cannot be had here. It listens on 127.0.0.1 (mono SecuSignStandIn.exe
// --port N --user U --password P; the loop is SoapHost.cs; a call without that Basic sign-in gets 401) and answers
// Validate: the file (and an external signature, then a CMS over the file) is told by its content (a PDF, an ASiC zip,
// an XML document, else a CMS with its content inside) and its signatures are verified locally (LocalSignatures.cs:
// signature value, content digest, the signer's chain to a root this machine trusts; no trust list, no revocation, no
// time-stamps). The answer is code 0 with the XML report (DocInfo in the shape of 050's S602/S602Responses.cs: the
// document's type, per signature its status VALID, INVALID_HASH_FAILURE, INVALID_SIG_CRYPTO_FAILURE or (an untrusted
// signer) INDETERMINATE_NO_CERTIFICATE_CHAIN_FOUND, the signer's certificate, the claimed signing time and the
// decisive moment: the validation time asked, else the claimed time when the properties allow it, else now), or code 18
// when the file holds no signature. A file that cannot be read gets a SOAP fault. Each request is printed as
// "<filename> <statuses>".
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace SecuSignStandIn
{
	public static class Program
	{
		private const string Ns = "http://software602.com/secusign/";

		public static int Main(string[] args)
		{
			return SoapHost.RunSignedIn("SecuSignStandIn.exe", "SecuSign validation", args, Answer);
		}

		private static string Answer(HttpListenerRequest request)
		{
			var envelope = new XmlDocument { XmlResolver = null };
			envelope.Load(request.InputStream);
			XmlElement call = SoapHost.Child(SoapHost.Child(envelope.DocumentElement, "Body"), "Validate");
			Func<XmlElement, string, string> text = (parent, name) => SoapHost.Child(parent, name)?.InnerText ?? "";
			byte[] file = Convert.FromBase64String(text(call, "signedFile"));
			byte[] external = Convert.FromBase64String(text(call, "externalSignature"));
			if (file.Length == 0)
				throw new ArgumentException("no file in the request");
			XmlElement props = SoapHost.Child(call, "props");
			DateTime asked = text(props, "ValidationTime") == "" ? DateTime.MinValue : XmlConvert.ToDateTime(text(props, "ValidationTime"), XmlDateTimeSerializationMode.Utc);
			bool claimedTime = text(props, "UseClaimedTimeIfNoTS") == "true";
			DateTime now = DateTime.UtcNow;
			Func<DateTime, string> time = t => XmlConvert.ToString(t, XmlDateTimeSerializationMode.Utc);

			string kind = LocalSignatures.Kind(file);
			string docType = external.Length > 0 ? "CMSPKCS7Ext" : kind == "PDF" ? "PDF" : kind == "ASIC" ? "ASiC_S_CAdES" : kind == "XML" ? "XML" : "CMSPKCS7";
			Func<string, string, X509Certificate2, DateTime?, XElement> entry = (indication, sub, signer, signingTime) =>
			{
				DateTime moment = asked > DateTime.MinValue ? asked : claimedTime && signingTime != null ? signingTime.Value.ToUniversalTime() : now;
				string source = asked > DateTime.MinValue ? "CUSTOM_VALIDATION_DATE" : claimedTime && signingTime != null ? "CLAIMED_TIME" : "VALIDATION_DATE";
				return new XElement("SigInfo",
					new XElement("status", sub == null ? "VALID" : (indication == "INDETERMINATE" ? "INDETERMINATE_" : "INVALID_") + sub),
					sub == null ? null : new XElement("message", LocalSignatures.Message(sub)),
					signer == null ? null : new XElement("signCert", new XElement("Subject", signer.Subject), new XElement("Issuer", signer.Issuer),
						new XElement("Serial", signer.SerialNumber), new XElement("NotBefore", time(signer.NotBefore.ToUniversalTime())),
						new XElement("NotAfter", time(signer.NotAfter.ToUniversalTime())), new XElement("Data", Convert.ToBase64String(signer.RawData))),
					signingTime == null ? null : new XElement("time", time(signingTime.Value.ToUniversalTime())),
					signingTime == null ? null : new XElement("timeFromComputerClock", time(signingTime.Value.ToUniversalTime())),
					new XElement("certPath"), new XElement("crlPath"),
					new XElement("DecisiveMoment", time(moment)), new XElement("DecisiveMomentSource", source));
			};
			var signatures = external.Length > 0 ? LocalSignatures.Cms(external, file, entry) : LocalSignatures.Of(file, entry);
			for (int i = 0; i < signatures.Count; i++)
				signatures[i].Add(new XElement("id", i + 1));
			string filename = text(call, "filename");
			Console.WriteLine(filename + " " + string.Join(",", signatures.Select(s => s.Element("status").Value)));

			var report = new XElement("DocInfo", new XElement("CreationDateTime", time(now)), new XElement("FileName", filename),
				new XElement("FileSize", file.Length), new XElement("docType", docType), new XElement("sigInfos", signatures));
			return new XElement(XName.Get("ValidateResponse", Ns), new XElement(XName.Get("ValidateResult", Ns), signatures.Count == 0 ? 18 : 0),
				signatures.Count == 0 ? null : new XElement(XName.Get("reportXml", Ns), Convert.ToBase64String(Encoding.UTF8.GetBytes(report.ToString(SaveOptions.DisableFormatting)))),
				new XElement(XName.Get("errMsg", Ns), signatures.Count == 0 ? "The document is not signed." : "")).ToString(SaveOptions.DisableFormatting);
		}
	}
}
