using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Telvovio.Isoss.Interface.XsdTypyV2
{
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [WebServiceBindingAttribute(Name = "FO2_GetResult_OutBinding", Namespace = "urn:cz:mvcr:isoss:Messaging")]
    [XmlInclude(typeof(DatumType))]
    [XmlInclude(typeof(IndikatorXmlType))]
    [XmlInclude(typeof(PocetType))]
    [XmlInclude(typeof(TextType))]
    [XmlInclude(typeof(IdentifikatorType))]
    public interface IFO2_GetResult_OutBinding
    {

        [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute("ZpracovaniVysledekOdpoved", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        ZpracovaniVysledekOdpovedType FO2_GetResult_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZpracovaniVysledekPozadavekType ZpracovaniVysledekPozadavek);
    }
}
