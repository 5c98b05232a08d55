// Stand-in for the remote PDF conversion services that 055's GConvertor reaches, which cannot be had here: the
// print-to-PDF service of GPdf602WsClient (PrintPdfWs/Print2PDF_WebService: ConvertFile, GetProfileList), the LTD service
// of GLtdWebServiceClient (ConvertFile, ConvertFileEx, GetProfileList) and the document server's CreatePDFA (PDF/A-2b)
// service of GAdobeLCGenerator (invoke). It listens on 127.0.0.1 (mono PdfConversionStandIn.exe --port N; the loop is
// SoapHost.cs; no sign-in); one URL serves all three, an operation is told by its request element and answered in that
// element's namespace. The document (TXT, HTML, DOCX, told by the file name's extension) is converted by
// stubs/GemBox.Document (its text on A4 pages, PdfPig); a PDF/A level asked (a profile such as "PDF/A-2b", ConvertFileEx's
// PdfFormat, CreatePDFA: 2b) writes the pages again as that PDF/A (PdfPig's PDF/A writer; a "u" level as "b"). Another type is
// answered with result 1 and the reason in Report/ErrorMessage (CreatePDFA: a SOAP fault). Each conversion is printed
// as "<operation> <file name> <result>".
using System;
using System.IO;
using System.Linq;
using System.Net;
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
			return SoapHost.Run("PdfConversionStandIn.exe", "PDF conversion", args, Answer);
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
			if (operation == "invoke")
			{
				XElement inDoc = child(call, "inDoc");
				string file = child(inDoc, "attributes")?.Elements().Where(item => text(item, "key") == "file").Select(item => text(item, "value")).FirstOrDefault() ?? "";
				string error;
				byte[] pdf = ToPdf(Convert.FromBase64String(text(inDoc, "binaryData")), file, "PDF/A-2b", out error);
				Console.WriteLine("invoke " + file + " " + (pdf == null ? error : "0"));
				if (pdf == null)
					throw new ArgumentException(error);
				return reply(new object[] { new XElement(ns + "invokeResult", new XElement(ns + "contentType", "application/pdf"), new XElement(ns + "binaryData", Convert.ToBase64String(pdf))) });
			}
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

		/// <summary>The document as PDF (null and the reason when its type is not converted); level: a PDF/A level ("PDF/A-2b", "PDF_A_2b"), else plain PDF.</summary>
		private static byte[] ToPdf(byte[] document, string fileName, string level, out string reason)
		{
			reason = "";
			string extension = Path.GetExtension(fileName ?? "").ToLowerInvariant();
			LoadOptions load = extension == ".txt" ? LoadOptions.TxtDefault : extension == ".html" || extension == ".htm" ? LoadOptions.HtmlDefault
				: extension == ".docx" ? LoadOptions.DocxDefault : null;
			if (load == null || document.Length == 0)
			{
				reason = document.Length == 0 ? "The document is empty." : "Files of type '" + extension + "' are not converted.";
				return null;
			}
			string dir = Path.Combine(Path.GetTempPath(), "pdfconv-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				string source = Path.Combine(dir, "document" + extension), pdf = Path.Combine(dir, "document.pdf");
				File.WriteAllBytes(source, document);
				DocumentModel.Load(source, load).Save(pdf, GemBox.Document.SaveOptions.PdfDefault);
				Match a = Regex.Match(level ?? "", "A[-_ ]?([123])([ABU])?$", RegexOptions.IgnoreCase);
				if (!a.Success)
					return File.ReadAllBytes(pdf);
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
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
