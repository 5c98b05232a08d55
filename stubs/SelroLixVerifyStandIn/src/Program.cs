// Stand-in for the remote signature verification service that 060's ICAVerify calls (CAVerify, SOAP 1.1 splitVerify),
// which cannot be had here. It listens on 127.0.0.1 (no sign-in: 060 sends its Basic credentials only over https) and
// reads the request as the native library's stand-in (stubs/SelroLixNative) packages it: SCID the format (CADES, PADES,
// XADES, ASIC), dataSummary the signed document in base64, signedDataSummary the detached content of an external CAdES
// signature. It verifies each signature locally (LocalSignatures.cs): CMS (CAdES, a PDF's /ByteRange signature, ASiC's
// META-INF/*.p7s over its file) through SignedCms, XAdES through SignedXml: the signature value, the content's digest and
// the signer's chain to a root this machine trusts (no revocation); the time asked is not checked. The answer is a protocol
// in the element names of the report classes (050 GICAVerify.Report: ICAQverifyValidationReport/Signatures/Signature/…/
// ValidationStatus/Indication): TOTAL_PASSED, TOTAL_FAILED with HASH_FAILURE (the content's digest differs) or
// SIG_CRYPTO_FAILURE, or INDETERMINATE/NO_CERTIFICATE_CHAIN_FOUND (an untrusted signer); a document in which no signature
// is found INDETERMINATE/FORMAT_FAILURE. The protocol is signed (detached CMS) with the seal given (060's native library
// takes it only from a seal that chains to a certificate of its CA path). A request it cannot read gets the service's
// fault (VerifySigSvcWebServiceException). Each request is printed as "<format> <indications>".
//   mono SelroLixVerifyStandIn.exe --port N --seal FILE.pfx [--password P]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace SelroLixVerifyStandIn
{
	public static class Program
	{
		private const string Ns = "http://webservice.caverify/";
		private static X509Certificate2 s_Seal;
		private static int s_ReportId;

		public static int Main(string[] args)
		{
			string port = null, seal = null, password = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port") port = args[i + 1];
				else if (args[i] == "--seal") seal = args[i + 1];
				else if (args[i] == "--password") password = args[i + 1];
			}
			if (port == null || seal == null)
			{
				Console.Error.WriteLine("usage: SelroLixVerifyStandIn.exe --port N --seal FILE.pfx [--password P]");
				return 2;
			}
			s_Seal = new X509Certificate2(seal, password);
			return SoapHost.Serve("CAVerify", int.Parse(port), request => Answer(request.InputStream), faultOf: e =>
			{
				Console.WriteLine("fault " + e.Message);
				return "<s:Fault><faultcode>s:Server</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring><detail>" +
					"<VerifySigSvcWebServiceException xmlns='" + Ns + "'><message>" + SecurityElement.Escape(e.Message) + "</message></VerifySigSvcWebServiceException></detail></s:Fault>";
			});
		}

		private static string Answer(Stream request)
		{
			XDocument envelope = XDocument.Load(request);
			XElement requirement = envelope.Descendants().FirstOrDefault(e => e.Name.LocalName == "requirement");
			Func<string, string> field = name => requirement?.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
			string format = Encoding.ASCII.GetString(Convert.FromBase64String(field("SCID")));
			byte[] document = Convert.FromBase64String(field("dataSummary"));
			byte[] content = Convert.FromBase64String(field("signedDataSummary"));
			if (document.Length == 0)
				throw new ArgumentException("no signed document in the request");

			List<XElement> signatures;
			switch (format)
			{
				case "CADES": signatures = LocalSignatures.Cms(document, content.Length > 0 ? content : null, Signature); break;
				case "PADES": signatures = LocalSignatures.Pdf(document, Signature); break;
				case "XADES": signatures = LocalSignatures.Xml(document, Signature); break;
				case "ASIC": signatures = LocalSignatures.Asic(document, Signature); break;
				default: throw new ArgumentException("unknown SCID " + format);
			}
			if (signatures.Count == 0)
				signatures.Add(Signature("INDETERMINATE", "FORMAT_FAILURE", null, null));
			XElement report = new XElement("ICAQverifyValidationReport",
				new XElement("ReportMetadata", new XElement("Generated", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc)),
					new XElement("ServiceVersion", "stand-in"), new XElement("ServiceProfile", "local")),
				new XElement("ReportID", ++s_ReportId), new XElement("Signatures", signatures));
			byte[] protocol = Encoding.UTF8.GetBytes(report.ToString(SaveOptions.DisableFormatting));
			Console.WriteLine(format + " " + string.Join(",", signatures.Select(s => s.Descendants("Indication").First().Value)));

			var cms = new SignedCms(new ContentInfo(protocol), true);
			cms.ComputeSignature(new CmsSigner(s_Seal));
			return new XElement(XName.Get("splitVerifyResponse", Ns), new XElement(XName.Get("return", Ns),
				new XElement(XName.Get("signatureVerificationReport", Ns), new XElement(XName.Get("content", Ns), Convert.ToBase64String(protocol)),
					new XElement(XName.Get("signature", Ns), Convert.ToBase64String(cms.Encode()))))).ToString(SaveOptions.DisableFormatting);
		}

		// one Signature of the report: the signer's certificate, the signing time and the indication
		private static XElement Signature(string indication, string subIndication, X509Certificate2 signer, DateTime? signingTime)
		{
			return new XElement("Signature",
				new XElement("SignatureInfo",
					new XElement("SignedData", signingTime == null ? null : new XElement("SigningTime", XmlConvert.ToString(signingTime.Value, XmlDateTimeSerializationMode.RoundtripKind))),
					signer == null ? null : new XElement("SignerCertificate", new XElement("SN", signer.SerialNumber), new XElement("Subject", signer.Subject),
						new XElement("NotBefore", XmlConvert.ToString(signer.NotBefore, XmlDateTimeSerializationMode.RoundtripKind)),
						new XElement("NotAfter", XmlConvert.ToString(signer.NotAfter, XmlDateTimeSerializationMode.RoundtripKind)), new XElement("Issuer", signer.Issuer))),
				new XElement("ValidationInfo",
					new XElement("ValidationTime", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc)),
					new XElement("ValidationStatus", new XElement("Indication", indication), subIndication == null ? null : new XElement("SubIndication", subIndication))));
		}
	}
}
