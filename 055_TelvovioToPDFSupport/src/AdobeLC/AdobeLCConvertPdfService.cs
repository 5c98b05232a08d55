// SOAP client of the document server's ConvertPdfService service, as GAdobeLCGenerator calls it (the generated proxy
// was not in the code): the calls go to the configured URL over SOAP; the types carry the fields the code reads.
namespace Telvovio.ToPDF.Support.AdobeLCConvertPdfService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;
	using System.Xml.Serialization;

	[WebServiceBinding(Name = "ConvertPdfServiceSoapBinding", Namespace = "http://adobe.com/idp/services")]
	public class ConvertPdfServiceService : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("", RequestNamespace = "http://adobe.com/idp/services", ResponseNamespace = "http://adobe.com/idp/services", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public BLOB toPS(BLOB inPdfDoc, PSLevel psLevel)
		{
			return (BLOB)this.Invoke("toPS", new object[] { inPdfDoc, psLevel })[0];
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

	public enum PSLevel { LEVEL_3 }
}
