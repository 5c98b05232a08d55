using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Telvovio.Isoss.Interface.XsdTypyV2
{
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [WebServiceBindingAttribute(Name = "CI1_CivilServicePositionPublish_OutBinding", Namespace = "urn:cz:mvcr:isoss:Messaging")]
    [XmlInclude(typeof(NumerickaHodnotaType))]
    [XmlInclude(typeof(DatumType))]
    [XmlInclude(typeof(IndikatorXmlType))]
    [XmlInclude(typeof(PocetType))]
    [XmlInclude(typeof(TextType))]
    [XmlInclude(typeof(IdentifikatorType))]
    public interface ICI1_CivilServicePositionPublish_OutBinding
    {

        [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneStatus", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        MistoSluzebniObsazovaneStatusType CI1_CivilServicePositionPublish_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] MistoSluzebniObsazovanePozadavekType MistoSluzebniObsazovanePozadavek);
    }
}
