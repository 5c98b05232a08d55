/*
 * Sets up the SOAP proxy for the service binding. It holds the session ticket header that every
 * operation method sends and receives, and a constructor that fixes the endpoint, the ticket and
 * the timeout.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
using Telvovio.General.WebService;
using Telvovio.General;


namespace Telvovio.Tools.WsClient
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServicesXrgGinSoap", Namespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0")]
    public partial class GGinWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, IGObject, IGGinWebServices {
		private GSoapHeaderTicket m_oTicket;

		/// <summary> gets/sets ticket for GSoapHeaderTicket instance. </summary>
		/// <value> The ticket. </value>
		public GSoapHeaderTicket Ticket { get { return m_oTicket; } set { m_oTicket = value; } }

		public GGinWebServices3(string url, GSoapHeaderTicket ticket, int timeout) {
            this.Url = url;
			m_oTicket = ticket; 
			// MustUnderstand makes the server fault rather than ignore the header. A ticket
			// assigned later through Ticket is stored without this flag.
			if(m_oTicket!=null) { m_oTicket.MustUnderstand = true; }
			// The value is in milliseconds and applies to each synchronous call.
			this.Timeout = timeout;
		}
    }
}
