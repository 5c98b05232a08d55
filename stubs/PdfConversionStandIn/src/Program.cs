// Stand-in for the remote PDF conversion services that 055's GConvertor reaches, which cannot be had here: the
// print-to-PDF service of GPdf602WsClient (PrintPdfWs/Print2PDF_WebService: ConvertFile, GetProfileList), the LTD
// service of GLtdWebServiceClient (ConvertFile, ConvertFileEx, GetProfileList) and the document server's services of
// GAdobeLCGenerator (CreatePDFA's invoke, GeneratePDF's CreatePDF, DocConverter's toPDFA and isPDFA). It listens on
// 127.0.0.1 (mono PdfConversionStandIn.exe --port N --user U --password P; the loop is SoapHost.cs; a call without that
// Basic sign-in gets 401); one port serves them all, an operation is told by its request element and answered in that
// element's namespace. The document (TXT, HTML, DOCX, told by the file name's extension; PDF as it is) is converted by
// stubs/GemBox.Document (its text on A4 pages, PdfPig); a PDF/A level asked (a profile such as "PDF/A-2b",
// ConvertFileEx's PdfFormat, the PDF settings "PDFA1b 2005 RGB", a compliance PDFA_2B; CreatePDFA: 2b) writes the pages
// again as that PDF/A (PdfPig's PDF/A writer; a "u" level as "b"). Another type is answered with result 1 and the
// reason in Report/ErrorMessage (document server: a SOAP fault). Each call is printed as "<operation> <file name or
// level> <result>".
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using GemBox.Document;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Writer;
using LoadOptions = GemBox.Document.LoadOptions;

namespace PdfConversionStandIn
{
	public static class Program
	{
		private const string Profiles = "PDF\nPDF/A-1b\nPDF/A-2b\nPDF/A-3b";

		public static int Main(string[] args)
		{
			return SoapHost.RunSignedIn("PdfConversionStandIn.exe", "PDF conversion", args, Answer);
		}

		private static string Answer(HttpListenerRequest request)
		{
			Func<XElement, string, XElement> child = (parent, name) => parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
			Func<XElement, string, string> text = (parent, name) => child(parent, name)?.Value ?? "";
			XElement call = child(XDocument.Load(request.InputStream).Root, "Body").Elements().First();
			XNamespace ns = call.Name.Namespace;
			string operation = call.Name.LocalName;
			Func<object[], string> reply = values => new XElement(ns + (operation + "Response"), values).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);

			if (operation == "GetProfileList")
				return reply(new object[] { new XElement(ns + "GetProfileListResult", 0), new XElement(ns + "Profiles", Profiles), new XElement(ns + "ErrorMessage", "") });
			if (operation == "invoke" || operation == "CreatePDF" || operation == "toPDFA" || operation == "isPDFA")
				return reply(DocumentServer(call, operation, child, text));
			if (operation != "ConvertFile" && operation != "ConvertFileEx")
				throw new NotSupportedException("Operation " + operation + " is not served here.");

			string name = text(call, "FileName");
			// ConvertFile names a profile; ConvertFileEx carries the options (PdfFormat omitted: plain PDF).
			string level = operation == "ConvertFile" ? text(call, "Profile") : text(child(call, "Options"), "PdfFormat");
			string reason;
			byte[] output = ToPdf(Convert.FromBase64String(text(call, "Input")), name, level, out reason);
			int result = output == null ? 1 : 0;
			Console.WriteLine(operation + " " + name + " " + result);
			return reply(new object[] { new XElement(ns + (operation + "Result"), result),
				output == null ? null : new XElement(ns + "Output", Convert.ToBase64String(output)),
				new XElement(ns + "Report", operation == "ConvertFile" ? reason : ""),
				operation == "ConvertFileEx" ? new XElement(ns + "ErrorMessage", reason) : null });
		}

		/// <summary>
		/// The document server's services (namespace http://adobe.com/idp/services): CreatePDFA's invoke and GeneratePDF's
		/// CreatePDF convert the document (invoke to PDF/A-2b, CreatePDF to the level its PDF settings name, e.g. "PDFA1b 2005
		/// RGB"), DocConverter's toPDFA writes a PDF again as the compliance asked, isPDFA checks that the PDF opens and its XMP
		/// names that PDF/A part and level (the reason otherwise in validationLog). A type not converted is a SOAP fault.
		/// </summary>
		private static object[] DocumentServer(XElement call, string operation, Func<XElement, string, XElement> child, Func<XElement, string, string> text)
		{
			XNamespace ns = call.Name.Namespace, xsi = "http://www.w3.org/2001/XMLSchema-instance";
			Func<string, byte[], XAttribute, XElement> blob = (name, data, type) => new XElement(ns + name, type, new XElement(ns + "contentType", "application/pdf"), new XElement(ns + "binaryData", Convert.ToBase64String(data)));
			XElement document = child(call, operation == "invoke" ? "inDoc" : operation == "CreatePDF" ? "inputDocument" : "inPDFDoc");
			byte[] data = Convert.FromBase64String(text(document, "binaryData"));
			string level = "PDF/A-" + text(child(call, "options"), "compliance").Replace("PDFA_", "");
			string error;
			if (operation == "isPDFA")
			{
				error = PdfAError(data, level);
				Console.WriteLine("isPDFA " + level + " " + (error ?? "valid"));
				return new object[] { new XElement(ns + "isPDFAResult", new XElement(ns + "validationLog", new XElement(ns + "binaryData", Convert.ToBase64String(Encoding.UTF8.GetBytes(error ?? "")))),
					new XElement(ns + "isPDFA", error == null ? "true" : "false")) };
			}
			string file = operation == "toPDFA" ? "document.pdf" : operation == "CreatePDF" ? text(call, "fileName")
				: child(document, "attributes")?.Elements().Where(item => text(item, "key") == "file").Select(item => text(item, "value")).FirstOrDefault() ?? "";
			byte[] pdf = ToPdf(data, file, operation == "invoke" ? "PDF/A-2b" : operation == "CreatePDF" ? text(call, "pdfSettings") : level, out error);
			Console.WriteLine(operation + " " + file + " " + (pdf == null ? error : "0"));
			if (pdf == null)
				throw new ArgumentException(error);
			if (operation == "invoke")
				return new object[] { blob("invokeResult", pdf, null) };
			if (operation == "toPDFA")
				return new object[] { new XElement(ns + "toPDFAResult", blob("PDFADocument", pdf, null), new XElement(ns + "isPDFA", PdfAError(pdf, level) == null ? "true" : "false")) };
			return new object[] { new XElement(ns + "CreatePDFResult", new XElement(ns + "mapItem", new XAttribute(XNamespace.Xmlns + "xsi", xsi.NamespaceName),
				new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"), new XAttribute(XNamespace.Xmlns + "idp", ns.NamespaceName),
				new XElement(ns + "key", new XAttribute(xsi + "type", "xsd:string"), "CONVERTEDDOC"),
				blob("value", pdf, new XAttribute(xsi + "type", "idp:BLOB")))) };
		}

		/// <summary>Why the PDF is no PDF/A of that level ("PDF/A-2B"), null when its XMP names that part and level.</summary>
		private static string PdfAError(byte[] pdf, string level)
		{
			try
			{
				using (PdfDocument document = PdfDocument.Open(pdf))
				{
					string xmp = document.TryGetXmpMetadata(out var metadata) ? metadata.GetXDocument().ToString() : "";
					Match part = Regex.Match(xmp, "pdfaid:part>(\\d)<"), conformance = Regex.Match(xmp, "pdfaid:conformance>(\\w)<");
					string claimed = part.Success && conformance.Success ? "PDF/A-" + part.Groups[1].Value + conformance.Groups[1].Value.ToUpperInvariant() : "no PDF/A";
					return string.Equals(claimed, level, StringComparison.OrdinalIgnoreCase) ? null : "The document is " + claimed + ", not " + level + ".";
				}
			}
			catch (Exception e)
			{
				return "The document is no PDF: " + e.Message;
			}
		}

		/// <summary>The document as PDF (null and the reason when its type is not converted); level: a PDF/A level ("PDF/A-2b", "PDF_A_2b"), else plain PDF.</summary>
		private static byte[] ToPdf(byte[] document, string fileName, string level, out string reason)
		{
			reason = "";
			string extension = Path.GetExtension(fileName ?? "").ToLowerInvariant();
			LoadOptions load = extension == ".txt" ? LoadOptions.TxtDefault : extension == ".html" || extension == ".htm" ? LoadOptions.HtmlDefault
				: extension == ".docx" ? LoadOptions.DocxDefault : null;
			if ((load == null && extension != ".pdf") || document.Length == 0)
			{
				reason = document.Length == 0 ? "The document is empty." : "Files of type '" + extension + "' are not converted.";
				return null;
			}
			byte[] pdf = extension == ".pdf" ? document : null;
			if (pdf == null)
			{
				string dir = Path.Combine(Path.GetTempPath(), "pdfconv-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dir);
				try
				{
					string source = Path.Combine(dir, "document" + extension);
					File.WriteAllBytes(source, document);
					DocumentModel.Load(source, load).Save(source + ".pdf", GemBox.Document.SaveOptions.PdfDefault);
					pdf = File.ReadAllBytes(source + ".pdf");
				}
				finally
				{
					Directory.Delete(dir, true);
				}
			}
			Match a = Regex.Match(level ?? "", "PDF[/_]?A[-_]?([123])([ABU])?", RegexOptions.IgnoreCase);
			if (!a.Success)
				return pdf;
			PdfAStandard standard;
			if (!Enum.TryParse("A" + a.Groups[1].Value + a.Groups[2].Value.ToUpperInvariant(), out standard))
				standard = (PdfAStandard)Enum.Parse(typeof(PdfAStandard), "A" + a.Groups[1].Value + "B");
			using (PdfDocument plain = PdfDocument.Open(pdf))
			using (var builder = new PdfDocumentBuilder { ArchiveStandard = standard })
			{
				for (int i = 1; i <= plain.NumberOfPages; i++)
					builder.AddPage(plain, i);
				return builder.Build();
			}
		}
	}
}
