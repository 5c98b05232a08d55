/*
 * Maps the five register operations onto SOAP calls through the framework's
 * SoapHttpClientProtocol. Each method puts its single request object into Invoke, which serializes
 * it as the whole message body, and then casts the first returned object to the response type. The
 * attributes fix the wire form, so the request and response element names and their namespace must
 * match the register's schema exactly. The class is given no address, so whoever creates it sets
 * Url before the first call. Because it implements the five binding interfaces, code typed against
 * those interfaces can use it directly.
 */
using Telvovio.Isep.Interface;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// SOAP proxy of the offence register (ISEP): the five operations at one address, the SOAP action the
	/// operation's name, document/literal bare messages.
	/// </summary>
	[System.Web.Services.WebServiceBindingAttribute(Name="IsepBinding", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	public partial class IsepService : System.Web.Services.Protocols.SoapHttpClientProtocol, IGIsepOpisPrestupkuBinding, IGIsepZapisPrestupkuBinding, IGIsepZmenaPrestupkuBinding, IGIsepZruseniPrestupkuBinding, IGIsepZmenaStavuBlokaceBinding
	{
		/// <summary>
		/// Sets nothing, so Url, credentials and timeout keep the protocol's defaults until the
		/// creator changes them.
		/// </summary>
		public IsepService()
		{
		}

		/// <summary>
		/// The SOAP action is the bare operation name. Bare style makes the parameter element
		/// itself the body, so the XmlElement names below are exactly what the register receives
		/// and returns.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("OpisPrestupku", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("OpisPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
		public OpisPrestupkuVystupType IsepOpisPrestupku([System.Xml.Serialization.XmlElementAttribute("OpisPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")] OpisPrestupkuVstupType parametry)
		{
			// Invoke looks the method up by the name passed here, so the string must stay equal to
			// the C# method name; renaming one without the other breaks the call.
			object[] results = this.Invoke("IsepOpisPrestupku", new object[] { parametry });
			// results holds the deserialized response in slot 0, because Bare style returns just
			// that one element.
			return ((OpisPrestupkuVystupType)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZapisPrestupku", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ZapisPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
		public ZapisPrestupkuVystupType IsepZapisPrestupku([System.Xml.Serialization.XmlElementAttribute("ZapisPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")] ZapisPrestupkuVstupType parametry)
		{
			// Same pattern as the other operations: the name string equals the method name, with
			// one request element and one response element.
			object[] results = this.Invoke("IsepZapisPrestupku", new object[] { parametry });
			return ((ZapisPrestupkuVystupType)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZmenaPrestupku", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ZmenaPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
		public ZmenaPrestupkuVystupType IsepZmenaPrestupku([System.Xml.Serialization.XmlElementAttribute("ZmenaPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")] ZmenaPrestupkuVstupType parametry)
		{
			object[] results = this.Invoke("IsepZmenaPrestupku", new object[] { parametry });
			return ((ZmenaPrestupkuVystupType)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZruseniPrestupku", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ZruseniPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
		public ZruseniPrestupkuVystupType IsepZruseniPrestupku([System.Xml.Serialization.XmlElementAttribute("ZruseniPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")] ZruseniPrestupkuVstupType parametry)
		{
			object[] results = this.Invoke("IsepZruseniPrestupku", new object[] { parametry });
			return ((ZruseniPrestupkuVystupType)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZmenaStavuBlokace", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ZmenaStavuBlokaceVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
		public ZmenaStavuBlokaceVystupType IsepZmenaStavuBlokace([System.Xml.Serialization.XmlElementAttribute("ZmenaStavuBlokaceVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1")] ZmenaStavuBlokaceVstupType parametry)
		{
			object[] results = this.Invoke("IsepZmenaStavuBlokace", new object[] { parametry });
			return ((ZmenaStavuBlokaceVystupType)(results[0]));
		}
	}
}
