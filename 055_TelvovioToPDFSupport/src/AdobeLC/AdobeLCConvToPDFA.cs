// SOAP client of the document server's DocConverterService service, as GAdobeLCGenerator calls it (the generated proxy
// was not in the code): the calls go to the configured URL over SOAP; the types carry the fields the code reads.
namespace Telvovio.ToPDF.Support.AdobeLCConvToPDFA
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;
	using System.Xml.Serialization;

	[WebServiceBinding(Name = "DocConverterServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class DocConverterServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public PDFAConversionResult toPDFA(BLOB inPDFDoc, PDFAConversionOptionSpec options)
		{
			return (PDFAConversionResult)this.Invoke("toPDFA", new object[] { inPDFDoc, options })[0];
		}
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public PDFAValidationResult isPDFA(BLOB inPDFDoc, PDFAValidationOptionSpec options)
		{
			return (PDFAValidationResult)this.Invoke("isPDFA", new object[] { inPDFDoc, options })[0];
		}
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class BLOB
	{
		public string contentType;
		public byte[] binaryData;
		public string attachmentID;
		public string remoteURL;
	}

	public enum PDFAConversionOptionSpec_Compliance { PDFA_1B, PDFA_2B }

	public enum PDFAConversionOptionSpec_ResultLevel { SUMMARY }

	public enum PDFAValidationOptionSpec_Compliance { PDFA_1B, PDFA_2B, PDFA_3B }

	public enum PDFAValidationOptionSpec_ResultLevel { DETAILED }

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAConversionOptionSpec
	{
		public PDFAConversionOptionSpec_Compliance compliance;
		public PDFAConversionOptionSpec_ResultLevel resultLevel;
		public bool verify;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAValidationOptionSpec
	{
		public PDFAValidationOptionSpec_Compliance compliance;
		public PDFAValidationOptionSpec_ResultLevel resultLevel;
		public bool ignoreUnusedResource;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAConversionResult
	{
		public BLOB PDFADocument;
		public bool isPDFA;
		public BLOB conversionLog;
		public BLOB jobLog;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAValidationResult
	{
		public BLOB validationLog;
		public BLOB jobLog;
		public bool isPDFA;
	}
}
