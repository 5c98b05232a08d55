// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the int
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
    /// Proxy for the int service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgIntSoap", Namespace="http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0")]
    public class GIntWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGIntWebServices
    {
        /// <summary>
        /// The ticket header sent with each operation. The SoapHeader attributes reach it through
        /// the Ticket property.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// With InOut headers, a ticket in a response is written back through this setter. The
        /// property can therefore change after any call.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Timeout is in milliseconds, as the base protocol's Timeout expects.
        /// </summary>
        public GIntWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // Only the ticket given to the constructor is flagged MustUnderstand. A null ticket is
            // accepted and left unflagged.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// Declared void, with no return element mapped. The call still waits for
        /// Vstupni-davkaResponse and still reads the ticket header back, but any body content is
        /// dropped.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0/Vstupni-davka", RequestElementName = "Vstupni-davka", RequestNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", ResponseElementName = "Vstupni-davkaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void VstupniDavka(XmlNode requestXml)
        {
            // The array returned by Invoke is ignored because no result is mapped. Faults still
            // arrive as exceptions.
            this.Invoke("VstupniDavka", new object[] { requestXml });
        }

        /// <summary>
        /// Vystupni-davka operation, which returns the node inside Vystupni-davkaResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0/Vystupni-davka", RequestElementName = "Vystupni-davka", RequestNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", ResponseElementName = "Vystupni-davkaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vystupni-davkaResult")]
        public XmlNode VystupniDavka(XmlNode requestXml)
        {
            // Invoke finds the operation by this method-name string, so it must follow any rename
            // of the method.
            object[] results = this.Invoke("VystupniDavka", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Vlozeni-do-uloziste operation, using the same wrapped layout and header handling.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0/Vlozeni-do-uloziste", RequestElementName = "Vlozeni-do-uloziste", RequestNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", ResponseElementName = "Vlozeni-do-ulozisteResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vlozeni-do-ulozisteResult")]
        public XmlNode VlozeniDoUloziste(XmlNode requestXml)
        {
            object[] results = this.Invoke("VlozeniDoUloziste", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Ws-info again, but in the xrg-int namespace, so the same element name reaches a
        /// different service.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-int/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
