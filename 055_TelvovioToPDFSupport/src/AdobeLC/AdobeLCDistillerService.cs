// SOAP client of the document server's DistillerService service, as GAdobeLCGenerator calls it (the generated proxy
// was not in the code): the calls go to the configured URL over SOAP; the types carry the fields the code reads.
namespace Telvovio.ToPDF.Support.AdobeLCDistillerService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;
	using System.Xml.Serialization;

	[WebServiceBinding(Name = "DistillerServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class DistillerServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public mapItem[] CreatePDF(BLOB inputFile, string fileName, string pdfSettings, string securitySettings, BLOB settingsDoc, BLOB xmpDoc)
		{
			return (mapItem[])this.Invoke("CreatePDF", new object[] { inputFile, fileName, pdfSettings, securitySettings, settingsDoc, xmpDoc })[0];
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

	[XmlType(Namespace = "http://adobe.com/idp/services")]
	public class mapItem
	{
		public object key;
		public object value;
	}

}
