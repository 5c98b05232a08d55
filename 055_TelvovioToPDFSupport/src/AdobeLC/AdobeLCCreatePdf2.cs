// SOAP client of the document server's CreatePDFA (PDF/A-2b) service, as GAdobeLCGenerator calls it (the generated proxy
// was not in the code): the calls go to the configured URL over SOAP; the types carry the fields the code reads.
namespace Telvovio.ToPDF.Support.AdobeLCCreatePdf2
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;
	using System.Xml.Serialization;

	[WebServiceBinding(Name = "CreatePDFA_createPDFA2bSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class CreatePDFA_createPDFA2bService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public BLOB invoke(BLOB inDoc)
		{
			return (BLOB)this.Invoke("invoke", new object[] { inDoc })[0];
		}
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class BLOB
	{
		public string contentType;
		public byte[] binaryData;
		public string attachmentID;
		public string remoteURL;
		public MyMapOf_xsd_string_To_xsd_anyType_Item[] attributes;
	}

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class MyMapOf_xsd_string_To_xsd_anyType_Item
	{
		public string key;
		public object value;
	}
}
