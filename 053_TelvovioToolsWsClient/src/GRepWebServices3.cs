/*
 * Client proxy for a repository SOAP service, built on the WSE 3 client protocol. The constructor
 * sets the endpoint URL, timeout and ticket, and each call goes through the inherited Invoke.
 * Invoke reads the SOAP attributes of the calling method to build a document/literal wrapped
 * request. The Ticket header is declared InOut on both operations, so whatever m_oTicket holds at
 * call time is sent with the request, and the header returned by the server is written back
 * through the Ticket setter.
 */
namespace Telvovio.Tools.WsClient {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml;

    using Telvovio.General.WebService;

    using Microsoft.Web.Services3;
    using Microsoft.Web.Services3.Security;

        
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GWsRepClientSoap", Namespace="http://www.telvovio.cz/ws/xrg-rep/v_1.0.0.0")]
    public class GRepWebServices3 : WebServicesClientProtocol, Telvovio.General.IGObject, IGRepWebServices
    {
        /// <summary>
        /// Vlastni SOAP hlavicka s ticketem
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get
            {
                return m_oTicket;
            }

            set
            {
                m_oTicket = value;
            }
        }




        /// <summary>
        /// Backing field of the Ticket property, which is the member the SoapHeader attributes
        /// name; the same object is used across all calls on this instance.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;
        
        /// <remarks/>
        public GRepWebServices3 (string url, GSoapHeaderTicket ticket, int timeout)
        {
            this.Url = url;
            m_oTicket = ticket;
            if (m_oTicket != null)
            {
                // Only a ticket that was actually given is flagged, so the receiver must process
                // the header or fault instead of ignoring it.
                m_oTicket.MustUnderstand = true;
            }

            // The inherited Timeout is in milliseconds and covers the whole synchronous call.
            this.Timeout = timeout;
            
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-rep/v_1.0.0.0/Nova-zasilka", RequestElementName="Nova-zasilka", RequestNamespace="http://www.telvovio.cz/ws/xrg-rep/v_1.0.0.0", ResponseElementName="Nova-zasilkaResponse", ResponseNamespace="http://www.telvovio.cz/ws/xrg-rep/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Nova-zasilkaResult")]
        public System.Xml.XmlNode NovaZasilka(System.Xml.XmlNode info, byte[] data) {
            // The string must equal this C# method's name because Invoke finds the method's
            // attributes by it. The array order must follow the declared parameters; the byte
            // array is sent as base64 by the XML serializer.
            object[] results = this.Invoke("NovaZasilka", new object[] {
                        info,
                        data});
            // Slot 0 holds the return value, read from the Nova-zasilkaResult element.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-rep/v_1.0.0.0/Ws-info", RequestElementName="Ws-info", RequestNamespace="http://www.telvovio.cz/ws/xrg-rep/v_1.0.0.0", ResponseElementName="Ws-infoResponse", ResponseNamespace="http://www.telvovio.cz/ws/xrg-rep/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml) {
            // Same pattern as NovaZasilka, with a single request argument.
            object[] results = this.Invoke("WsInfo", new object[] {
                        requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }
        

    }
}
