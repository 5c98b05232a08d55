/*
 * Declares a SOAP client contract with a single operation and an enum of outcome codes. The
 * operation sends an array of identifier strings and returns a status. The matching per-entry
 * records come back through an out parameter. Both types sit in the same namespace.
 */
namespace Telvovio.Esu.Interface {
    
    [System.Web.Services.WebServiceBinding(Name = "rozhraniCRPDPHSOAP", Namespace = "http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public interface IGrozhraniCRPDPH {
        
        /// <summary>
        /// Wrapped literal style means the request wrapper holds one "dic" element per array item.
        /// The response wrapper supplies "status" as the return value and fills the out array from
        /// repeated "statusPlatceDPH" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethod("http://adis.mfcr.cz/rozhraniCRPDPH/getStatusNespolehlivyPlatce", RequestElementName = "StatusNespolehlivyPlatceRequest", RequestNamespace = "http://adis.mfcr.cz/rozhraniCRPDPH/", ResponseElementName = "StatusNespolehlivyPlatceResponse", ResponseNamespace = "http://adis.mfcr.cz/rozhraniCRPDPH/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("status")]
        GrozhraniCRPDPHTypes.StatusType getStatusNespolehlivyPlatce([System.Xml.Serialization.XmlElement("dic")] string[] dic, [System.Xml.Serialization.XmlElement("statusPlatceDPH")] out GrozhraniCRPDPHTypes.InformaceOPlatciType[] statusPlatceDPH);
    }
    
    /// <summary>
    /// No explicit values are given, so the members number 0 to 4 in declared order, and reordering
    /// them changes any stored numeric code.
    /// </summary>
    public enum RegDphStatusBU {
        
        BuOK,
        
        BuOKneplatny,
        
        BuNenalezen,
        
        DicNeniVRegistru,
        
        DicNebyloOvereno,
    }
}
