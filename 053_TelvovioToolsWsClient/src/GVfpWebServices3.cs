/*
 * Calls three SOAP operations in document-literal wrapped style, each taking a caller-built XML
 * node and returning the node found in the reply's result element. Construction fixes the
 * endpoint, ticket header and timeout. Each call goes through the inherited Invoke, which wraps
 * the node in the operation's request element, sends the ticket as a header and unwraps the
 * response. The ticket, reached through the Ticket property, is the only shared state, and a
 * header that comes back in a reply may replace it.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

using Telvovio.General;
using Telvovio.General.WebService;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;



namespace Telvovio.Tools.WsClient
{
/// <summary>
/// The binding name and namespace set here identify the service binding that these operations
/// belong to.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="WebServicesXrgPodSoap", Namespace="http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0")]
public class GVfpWebServices3: Microsoft.Web.Services3.WebServicesClientProtocol, IGObject, IGVfpWebServices {
    
    private GSoapHeaderTicket m_oTicket;
    
    public GVfpWebServices3(string url, GSoapHeaderTicket ticket, int timeout) {
        this.Url = url;
        m_oTicket = ticket;
        // Only a non-null ticket is marked MustUnderstand. A ticket assigned later through the
        // property is sent with whatever flag it already carries.
        if ((m_oTicket != null))
            {
            this.m_oTicket.MustUnderstand = true;
            }
        this.Timeout = timeout;
    }
    
    public GSoapHeaderTicket Ticket {
        get {
            return this.m_oTicket;
        }
        set {
            this.m_oTicket = value;
        }
    }
    
    /// <summary>
    /// Wrapped style puts the node inside a hyphenated request element in the service namespace,
    /// while the C# method name has no hyphen. The explicit SOAPAction names the operation in the
    /// HTTP header. The reply's wrapper element is opened, and its result child becomes the return
    /// value.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0/Prijeti-zadosti", RequestElementName="Prijeti-zadosti", RequestNamespace="http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0", ResponseElementName="Prijeti-zadostiResponse", ResponseNamespace="http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("Prijeti-zadostiResult")]
    public System.Xml.XmlNode PrijetiZadosti(System.Xml.XmlNode requestXml) {
        // Invoke gets the C# method name, not the hyphenated wire name, because it uses this name
        // to find the attributes above.
        object[] results = this.Invoke("PrijetiZadosti", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0/Vyhodnoceni-zadosti", RequestElementName="Vyhodnoceni-zadosti", RequestNamespace="http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0", ResponseElementName="Vyhodnoceni-zadostiResponse", ResponseNamespace="http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("Vyhodnoceni-zadostiResult")]
    public System.Xml.XmlNode VyhodnoceniZadosti(System.Xml.XmlNode requestXml) {
        // The wrapping rules are the same as for the first operation; only the element names and
        // the SOAPAction differ.
        object[] results = this.Invoke("VyhodnoceniZadosti", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0/Ws-info", RequestElementName="Ws-info", RequestNamespace="http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0", ResponseElementName="Ws-infoResponse", ResponseNamespace="http://www.telvovio.cz/ws/xrg-vfp/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("Ws-infoResult")]
    public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml) {
        // This call has the same ticket and timeout behavior as the other two.
        object[] results = this.Invoke("WsInfo", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }
}
}
