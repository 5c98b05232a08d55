// The web references of the Adobe LiveCycle / AEM document services that GAdobeLCGenerator calls (SOAP clients on
// SoapHttpClientProtocol, document/literal, with the operations and types the generator names; the services' WSDLs
// are not in the code).
namespace Telvovio.ToPDF.Support.AdobeLCGenToPdf
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class BLOB
	{
		public string contentType;
		[XmlElement(DataType = "base64Binary")]
		public byte[] binaryData;
		public string attachmentID;
		public string remoteURL;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	[XmlInclude(typeof(BLOB))]
	public class mapItem
	{
		public object key;
		public object value;
	}

	[System.ComponentModel.DesignerCategory("code")]
	[WebServiceBinding(Name = "GeneratePDFServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class GeneratePDFServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray("outputs"), XmlArrayItem("item")]
		public mapItem[] CreatePDF(BLOB inputDocument, string fileName, string fileTypeSettings, string pdfSettings, string securitySettings, BLOB settingsDoc, BLOB xmpDoc)
		{
			object[] results = Invoke("CreatePDF", new object[] { inputDocument, fileName, fileTypeSettings, pdfSettings, securitySettings, settingsDoc, xmpDoc });
			return (mapItem[])results[0];
		}
	}
}

namespace Telvovio.ToPDF.Support.AdobeLCCreatePdf2
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class MyMapOf_xsd_string_To_xsd_anyType_Item
	{
		public string key;
		public object value;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class BLOB
	{
		public MyMapOf_xsd_string_To_xsd_anyType_Item[] attributes;
		public string contentType;
		[XmlElement(DataType = "base64Binary")]
		public byte[] binaryData;
	}

	[System.ComponentModel.DesignerCategory("code")]
	[WebServiceBinding(Name = "CreatePDFA_createPDFA2bSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class CreatePDFA_createPDFA2bService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("outDoc")]
		public BLOB invoke(BLOB inDoc)
		{
			return (BLOB)Invoke("invoke", new object[] { inDoc })[0];
		}
	}
}

namespace Telvovio.ToPDF.Support.AdobeLCConvToPDFA
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class BLOB
	{
		public string contentType;
		[XmlElement(DataType = "base64Binary")]
		public byte[] binaryData;
		public string attachmentID;
		public string remoteURL;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public enum PDFAConversionOptionSpec_Compliance { PDFA_1B, PDFA_2B }

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public enum PDFAConversionOptionSpec_ResultLevel { SUMMARY }

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAConversionOptionSpec
	{
		public PDFAConversionOptionSpec_Compliance compliance;
		public PDFAConversionOptionSpec_ResultLevel resultLevel;
		public bool verify;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAConversionResult
	{
		public BLOB PDFADocument;
		public BLOB conversionLog;
		public BLOB jobLog;
		public bool isPDFA;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public enum PDFAValidationOptionSpec_Compliance { PDFA_1B, PDFA_2B, PDFA_3B }

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public enum PDFAValidationOptionSpec_ResultLevel { DETAILED }

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAValidationOptionSpec
	{
		public PDFAValidationOptionSpec_Compliance compliance;
		public PDFAValidationOptionSpec_ResultLevel resultLevel;
		public bool ignoreUnusedResource;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class PDFAValidationResult
	{
		public BLOB validationLog;
		public BLOB jobLog;
		public bool isPDFA;
	}

	[System.ComponentModel.DesignerCategory("code")]
	[WebServiceBinding(Name = "DocConverterServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class DocConverterServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("result")]
		public PDFAConversionResult toPDFA(BLOB inPDFDoc, PDFAConversionOptionSpec options)
		{
			return (PDFAConversionResult)Invoke("toPDFA", new object[] { inPDFDoc, options })[0];
		}

		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("result")]
		public PDFAValidationResult isPDFA(BLOB inPDFDoc, PDFAValidationOptionSpec options)
		{
			return (PDFAValidationResult)Invoke("isPDFA", new object[] { inPDFDoc, options })[0];
		}
	}
}

namespace Telvovio.ToPDF.Support.AEM650DocConverterService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using Telvovio.ToPDF.Support.AdobeLCConvToPDFA;

	/// <summary>The AEM 6.5 document converter: the same operations, its answer read as raw XML nodes (GAdobeLCGenerator deserializes them).</summary>
	[System.ComponentModel.DesignerCategory("code")]
	[WebServiceBinding(Name = "DocConverterServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class DocConverterServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("result")]
		public object toPDFA(BLOB inPDFDoc, PDFAConversionOptionSpec options)
		{
			return Invoke("toPDFA", new object[] { inPDFDoc, options })[0];
		}

		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("result")]
		public object isPDFA(BLOB inPDFDoc, PDFAValidationOptionSpec options)
		{
			return Invoke("isPDFA", new object[] { inPDFDoc, options })[0];
		}
	}
}

namespace Telvovio.ToPDF.Support.AdobeLCConvertPdfService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class BLOB
	{
		public string contentType;
		[XmlElement(DataType = "base64Binary")]
		public byte[] binaryData;
		public string attachmentID;
		public string remoteURL;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public enum PSLevel { LEVEL_2, LEVEL_3 }

	[System.ComponentModel.DesignerCategory("code")]
	[WebServiceBinding(Name = "ConvertPdfServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class ConvertPdfServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("outPSDoc")]
		public BLOB toPS(BLOB inPdfDoc, PSLevel psLevel)
		{
			return (BLOB)Invoke("toPS", new object[] { inPdfDoc, psLevel })[0];
		}
	}
}

namespace Telvovio.ToPDF.Support.AdobeLCDistillerService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class BLOB
	{
		public string contentType;
		[XmlElement(DataType = "base64Binary")]
		public byte[] binaryData;
		public string attachmentID;
		public string remoteURL;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	[XmlInclude(typeof(BLOB))]
	public class mapItem
	{
		public object key;
		public object value;
	}

	[System.ComponentModel.DesignerCategory("code")]
	[WebServiceBinding(Name = "DistillerServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class DistillerServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray("outputs"), XmlArrayItem("item")]
		public mapItem[] CreatePDF(BLOB inputFile, string fileName, string pdfSettings, string securitySettings, BLOB settingsDoc, BLOB xmpDoc)
		{
			return (mapItem[])Invoke("CreatePDF", new object[] { inputFile, fileName, pdfSettings, securitySettings, settingsDoc, xmpDoc })[0];
		}
	}
}
