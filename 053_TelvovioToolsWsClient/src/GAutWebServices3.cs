// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the aut
// service's operations, each one document/literal wrapped SOAP call with the ticket header.
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
    /// <summary>
    /// Proxy for the aut service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgAutSoap", Namespace="http://tempuri.org/")]
    public class GAutWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGAutWebServices
    {
        /// <summary>
        /// Header object sent with each aut operation; because both headers are declared InOut, the
        /// ticket in every reply is written back here, so the next call on this instance carries
        /// the newest ticket.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Both SoapHeader attributes bind to this member by the name "Ticket", so it must stay
        /// public and keep that name.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        public GAutWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // mustUnderstand is set on the caller's own ticket object. A ticket assigned later
            // through Ticket keeps whatever setting it already has.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds and limits each call separately.
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://tempuri.org/Login", RequestElementName = "Login", RequestNamespace = "http://tempuri.org/", ResponseElementName = "LoginResponse", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("LoginResult")]
        public string Login([XmlElement("in1")] string faze, [XmlElement("in2")] string verze, [XmlElement("in3")] string subVerze, [XmlElement("in4")] string revize, [XmlElement("in5")] string revizeGin, [XmlElement("in6")] string revizeSes, [XmlElement("in7")] string rezim, [XmlElement("in8")] string loginWin, [XmlElement("in9")] string compName, [XmlElement("in10")] string user, [XmlElement("in11")] string ixsIns, [XmlElement("in12")] string ixsZmp, [XmlElement("in13")] string datetimeAkt)
        {
            // Invoke binds the array to the parameters by position, so its order must match the
            // signature. The XmlElement attributes fix the wire names in1 to in13, so renaming the
            // C# parameters changes nothing that is sent.
            object[] results = this.Invoke("Login", new object[] { faze, verze, subVerze, revize, revizeGin, revizeSes, rezim, loginWin, compName, user, ixsIns, ixsZmp, datetimeAkt });
            // There are no out or ref parameters, so results holds only the LoginResult string.
            return ((string)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://tempuri.org/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://tempuri.org/", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // Invoke finds the operation by the C# method name, not by the hyphenated Ws-info
            // element, so this literal must track the method name.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
