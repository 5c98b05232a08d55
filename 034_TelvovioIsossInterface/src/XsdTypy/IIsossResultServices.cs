/*
 * Declares two more outbound SOAP bindings, each with one document/literal bare method that sends
 * a request element and receives a reply element in the Messaging v1 namespace.
 */
namespace Telvovio.Isoss.Interface.XsdTypy {
    
    
    #region Service interface specification CI1_CivilServicePositionPublish_OutBinding (Interface CI1_CivilServicePositionPublish_OutBinding)

    /// <summary>
    /// XmlInclude registers IndikatorXmlType with the serializer, so it can be written and read
    /// where the declared member type is more general.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="CI1_CivilServicePositionPublish_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndikatorXmlType))]
    public interface ICI1_CivilServicePositionPublish_OutBinding {

        /// <summary>
        /// The parameter's XmlElement attribute gives no name, so the body element name comes from
        /// the parameter name; renaming the parameter changes the XML.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        MistoSluzebniObsazovaneStatusType CI1_CivilServicePositionPublish_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] MistoSluzebniObsazovanePozadavekType MistoSluzebniObsazovanePozadavek);
    }
    #endregion

    #region Service interface specification FO2_GetResult_OutBinding (Interface FO2_GetResult_OutBinding)

    /// <summary>
    /// Carries the same XmlInclude for IndikatorXmlType as the publishing binding.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="FO2_GetResult_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndikatorXmlType))]
    public interface IFO2_GetResult_OutBinding {

        /// <summary>
        /// Here too the request element name is taken from the parameter name, while the reply
        /// element is named explicitly.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("ZpracovaniVysledekOdpoved", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        ZpracovaniVysledekOdpovedType FO2_GetResult_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZpracovaniVysledekPozadavekType ZpracovaniVysledekPozadavek);
    }
    #endregion
}
