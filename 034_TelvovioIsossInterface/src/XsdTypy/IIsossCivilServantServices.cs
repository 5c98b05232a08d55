/*
 * Declares the SOAP contracts for five outbound operations, one interface per WSDL binding, each
 * with a single synchronous request and reply method. Every method uses document/literal style
 * with bare parameters. The request object is therefore serialized directly as the SOAP body
 * element named in its XmlElement attribute, and the reply is read from the named return element.
 * All bindings share one binding namespace, while the message elements belong to the Integration
 * Messaging v1 schema namespace.
 */
using System.ComponentModel;
using System.Web.Services;

namespace Telvovio.Isoss.Interface.XsdTypy
{
    #region Service interface specification BI1_CivilServantCreate_OutBinding (Interface BI1_CivilServantCreate_OutBinding)

    /// <summary>
    /// The binding Name and Namespace identify this contract in the service description; every
    /// interface in this file uses the same namespace and differs only by name.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="BI1_CivilServantCreate_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IBI1_CivilServantCreate_OutBinding {

        /// <summary>
        /// Bare style means there is no wrapper element: the request element is the whole body and
        /// the reply must be the named status element. Because the element names are fixed here,
        /// renaming the C# parameter or types leaves the XML unchanged.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecZalozeniStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        ZamestnanecZalozeniStatusType BI1_CivilServantCreate_Sync([System.Xml.Serialization.XmlElementAttribute("ZamestnanecZalozeniPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZamestnanecZalozeniPozadavekType ZamestnanecZalozeniPozadavek);
    }
    #endregion

    #region Service interface specification BI3_CivilServantChange_OutBinding (Interface BI3_CivilServantChange_OutBinding)

    /// <summary>
    /// Follows the same single-operation pattern as the creation binding, but with its own request
    /// and status types.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="BI3_CivilServantChange_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IBI3_CivilServantChange_OutBinding {

        /// <summary>
        /// The SOAP action string is identical for every operation in this file, so only the body
        /// element names tell these messages apart.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmenaStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        ZamestnanecZmenaStatusType BI3_CivilServantChange_Sync([System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmenaPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZamestnanecZmenaPozadavekType ZamestnanecZmenaPozadavek);
    }
    #endregion

    #region Service interface specification BI5_CivilServantDelete_OutBinding (Interface BI5_CivilServantDelete_OutBinding)

    /// <summary>
    /// The third binding follows the same layout: one method, one request element, one status
    /// element.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="BI5_CivilServantDelete_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IBI5_CivilServantDelete_OutBinding {

        /// <summary>
        /// Literal use means the XML follows the schema types directly, with no SOAP encoding
        /// attributes, so the types must match the Messaging v1 schema element by element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecVymazStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        ZamestnanecVymazStatusType BI5_CivilServantDelete_Sync([System.Xml.Serialization.XmlElementAttribute("ZamestnanecVymazPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZamestnanecVymazPozadavekType ZamestnanecVymazPozadavek);
    }
    #endregion

    #region Service interface specification BI7_ServiceCardNumberGet_OutBinding (Interface BI7_ServiceCardNumberGet_OutBinding)

    /// <summary>
    /// This binding keeps the same namespace and attribute layout as the others; only its method
    /// name ends differently.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="BI7_ServiceCardNumberGet_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IBI7_ServiceCardNumberGet_OutBinding {

        /// <summary>
        /// The reply element PrukazSluzebniCisloStatus and the request element
        /// PrukazSluzebniCisloPozadavek both come from the Messaging v1 namespace.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("PrukazSluzebniCisloStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        PrukazSluzebniCisloStatusType BI7_ServiceCardNumberGet_Out([System.Xml.Serialization.XmlElementAttribute("PrukazSluzebniCisloPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] PrukazSluzebniCisloPozadavekType PrukazSluzebniCisloPozadavek);
    }
    #endregion

    #region Service interface specification BI9_EmployeeCreate_OutBinding (Interface BI9_EmployeeCreate_OutBinding)

    /// <summary>
    /// This is the last binding in the file, and its request and reply types have the longest
    /// names.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="BI9_EmployeeCreate_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IBI9_EmployeeCreate_OutBinding {

        /// <summary>
        /// As with the other bindings, the parameter name and the element name given in the
        /// attribute are the same, but the attribute alone decides what goes on the wire.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZalozeniStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        ZamestnanecPomerPracovniZalozeniStatusType BI9_EmployeeCreate_Sync([System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZalozeniPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZamestnanecPomerPracovniZalozeniPozadavekType ZamestnanecPomerPracovniZalozeniPozadavek);
    }
    #endregion
}
