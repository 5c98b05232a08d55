// SOAP client of the document server's DocConverterService (AEM 6.5) service, as GAdobeLCGenerator calls it (the generated proxy
// was not in the code): the calls go to the configured URL over SOAP; the types carry the fields the code reads.
namespace Telvovio.ToPDF.Support.AEM650DocConverterService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;
	using System.Xml.Serialization;

	using Telvovio.ToPDF.Support.AdobeLCConvToPDFA;

	[WebServiceBinding(Name = "DocConverterServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class DocConverterServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public object toPDFA(BLOB inPDFDoc, PDFAConversionOptionSpec options)
		{
			return (object)this.Invoke("toPDFA", new object[] { inPDFDoc, options })[0];
		}
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public object isPDFA(BLOB inPDFDoc, PDFAValidationOptionSpec options)
		{
			return (object)this.Invoke("isPDFA", new object[] { inPDFDoc, options })[0];
		}
	}

}
