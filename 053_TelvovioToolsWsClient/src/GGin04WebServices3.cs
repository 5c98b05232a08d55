/*
 * Calls two SOAP operations of a remote service over a Web Services Enhancements client protocol
 * and returns each response as an unparsed XML node. The constructor sets the endpoint, the
 * timeout and the security ticket. Each call sends the ticket as an in/out SOAP header together
 * with the request object. The header returned by the server then replaces the Ticket property, so
 * later calls reuse whatever ticket the service sent back.
 */
using System.Xml.Serialization;

namespace Telvovio.Tools.WsClient
{
    [System.Web.Services.WebServiceBindingAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GGin04WebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGGin04WebServices
    {
        /// <summary>
        /// The SOAP header attributes name the Ticket property, so the protocol reads this field
        /// before each call and writes the response header back into it.
        /// </summary>
        private Telvovio.General.WebService.GSoapHeaderTicket m_oTicket;
        public Telvovio.General.WebService.GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Timeout is the base protocol's value in milliseconds. A null ticket is stored as given
        /// and skips the MustUnderstand step.
        /// </summary>
        public GGin04WebServices3(string url, Telvovio.General.WebService.GSoapHeaderTicket ticket, int timeout) : base()
        {
            Url = url;
            m_oTicket = ticket;
            // MustUnderstand makes the server fault if it cannot process the ticket header rather
            // than ignore it.
            if (m_oTicket != null)
                m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

		[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-gin-simple/v_1.0.0.0/Najdi-esu-ico", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("Najdi-esu-icoResponse", Namespace="http://www.xrg-services.example/ws/xrg-gin-simple/v_1.0.0.0")]
		public System.Xml.XmlNode NajdiEsuIco([System.Xml.Serialization.XmlElementAttribute("Najdi-esu-ico", Namespace="http://www.xrg-services.example/ws/xrg-gin-simple/v_1.0.0.0")] GWseSimpleWsRequest3 requestXml) {
			// Invoke looks up this method's SOAP attributes by name to build the message. Its
			// single result, the response element, is cast to XmlNode without further parsing.
			object[] results = this.Invoke("NajdiEsuIco", new object[] {
						requestXml});
			return ((System.Xml.XmlNode)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-gin-simple/v_1.0.0.0/Detail-esu", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("Detail-esuResponse", Namespace="http://www.xrg-services.example/ws/xrg-gin-simple/v_1.0.0.0")]
		public System.Xml.XmlNode DetailEsu([System.Xml.Serialization.XmlElementAttribute("Detail-esu", Namespace="http://www.xrg-services.example/ws/xrg-gin-simple/v_1.0.0.0")] GWseSimpleWsRequest3 requestXml) {
			// Same pattern as NajdiEsuIco, differing only in action and element names.
			object[] results = this.Invoke("DetailEsu", new object[] {
						requestXml});
			return ((System.Xml.XmlNode)(results[0]));
		}
	}

    /// <summary>
    /// Presny remote interface pro GGin04WebServices.
    /// </summary>
    public interface IGGin04WebServices
    {
        // ticket pro security
        Telvovio.General.WebService.GSoapHeaderTicket Ticket { get; set; }

        /// <summary>
        /// Both operations take the same request type and return the raw response node.
        /// </summary>
        System.Xml.XmlNode NajdiEsuIco(GWseSimpleWsRequest3 requestXml);
        System.Xml.XmlNode DetailEsu(GWseSimpleWsRequest3 requestXml);
    }
}
