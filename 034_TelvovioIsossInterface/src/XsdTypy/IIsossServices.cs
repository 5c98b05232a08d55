using System.ComponentModel;
using System.Web.Services;

namespace Telvovio.Isoss.Interface.XsdTypy
{
    #region Service interface specification AI1_SystemizationOrganizationConceptPropose_Out (Interface AI1_SystemizationOrganizationConceptPropose_Out)

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoAtributyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CenaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumerickaHodnotaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifikatorType))]
    [System.Web.Services.WebServiceBindingAttribute(Name="AI1_SystemizationOrganizationConceptPropose_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IAI1_SystemizationOrganizationConceptPropose_Out {

        /// <param name="SystemizaceOrganizaceNavrhPozadavek">Systemizace organizace - Pozadavek</param>
        /// <returns>Systemizace organizace - Status</returns>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SystemizaceOrganizaceNavrhStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
        SystemizaceOrganizaceNavrhStatusType AI1_SystemizationOrganizationConceptPropose_Out([System.Xml.Serialization.XmlElementAttribute("SystemizaceOrganizaceNavrhPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] SystemizaceOrganizaceNavrhPozadavekType SystemizaceOrganizaceNavrhPozadavek);
    }
    #endregion

    #region Service interface specification BI11_EmployeeChange_OutBinding (Interface BI11_EmployeeChange_OutBinding)

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumerickaHodnotaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifikatorType))]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI11_EmployeeChange_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IBI11_EmployeeChange_OutBinding {
        
        /// <param name="ZamestnanecPomerPracovniZmenaPozadavek">Zamestnanec pomer pracovni - zmena - Pozadavek</param>
        /// <returns>Zamestnanec pomer pracovni - zmena - Status</returns>
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZmenaStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        ZamestnanecPomerPracovniZmenaStatusType BI11_EmployeeChange_Sync([System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZmenaPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZamestnanecPomerPracovniZmenaPozadavekType ZamestnanecPomerPracovniZmenaPozadavek);
    }
    #endregion

    #region Service interface specification BI13_EmployeeCancel_OutBinding (Interface BI13_EmployeeCancel_OutBinding)

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifikatorType))]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI13_EmployeeCancel_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public interface IBI13_EmployeeCancel_OutBinding {
        
        /// <param name="ZamestnanecPomerPracovniZruseniPozadavek">Pozadavek na ukonceni pracovního pomeru</param>
        /// <returns>Zamestnanec pomer pracovni - zruseni - Status</returns>
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZruseniStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        ZamestnanecPomerPracovniZruseniStatusType BI13_EmployeeCancel_Sync([System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZruseniPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] ZamestnanecPomerPracovniZruseniPozadavekType ZamestnanecPomerPracovniZruseniPozadavek);
    }
    #endregion
}
