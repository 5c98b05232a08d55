// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the mpd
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
    /// Proxy for the mpd service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgMpdSoap", Namespace="http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0")]
    public class GMpdWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGMpdWebServices
    {
        /// <summary>
        /// The one header object that every operation of this proxy sends. All calls on an instance
        /// read it and may overwrite it, so they share a single ticket state.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Each operation's SoapHeader attribute names this member by the string "Ticket", so it
        /// has to stay public under that name. Before each request the framework reads it, and
        /// because the header is InOut it writes a ticket header found in the response back through
        /// the setter.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // A ticket assigned here does not get the MustUnderstand flag that the constructor
            // sets on the ticket passed to it.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Url is the endpoint that every operation posts to, and timeout is in milliseconds as
        /// WebClientProtocol counts it. Each synchronous call waits at most that long.
        /// </summary>
        public GMpdWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // MustUnderstand obliges the service to process the ticket header or answer with a
            // SOAP fault. The null check only keeps this assignment from throwing when no ticket
            // is given.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// Posts requestXml inside an Ulozeni-davky element of the xrg-mpd namespace, with the
        /// SOAPAction above, and reads the answer from Ulozeni-davkyResult inside
        /// Ulozeni-davkyResponse. The wire names come from these attributes, so the C# method name
        /// only has to match the string passed to Invoke.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0/Ulozeni-davky", RequestElementName = "Ulozeni-davky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", ResponseElementName = "Ulozeni-davkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ulozeni-davkyResult")]
        public XmlNode UlozeniDavky(XmlNode requestXml)
        {
            // Invoke looks up this method's attributes by the string it is given, so the string
            // must equal the method's own name. A SOAP fault from the service is raised as
            // SoapException and is left to the caller.
            object[] results = this.Invoke("UlozeniDavky", new object[] { requestXml });
            // The results array has one item, the return value, because there are no out
            // parameters. A null result stays null through the cast.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Same call shape as UlozeniDavky, with Stazeni-davky as the request element and the
        /// SOAPAction suffix. The element holding the node is named after the parameter, so
        /// renaming requestXml changes the XML that is sent.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0/Stazeni-davky", RequestElementName = "Stazeni-davky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", ResponseElementName = "Stazeni-davkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Stazeni-davkyResult")]
        public XmlNode StazeniDavky(XmlNode requestXml)
        {
            object[] results = this.Invoke("StazeniDavky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sends a Seznam-davek request and returns the node read from Seznam-davekResult, with the
        /// Ticket header going out and coming back as for every operation here.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0/Seznam-davek", RequestElementName = "Seznam-davek", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", ResponseElementName = "Seznam-davekResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-davekResult")]
        public XmlNode SeznamDavek(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamDavek", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Vymazani-davky is its own operation with its own SOAPAction; the service tells it apart
        /// from the other batch calls by these names alone.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0/Vymazani-davky", RequestElementName = "Vymazani-davky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", ResponseElementName = "Vymazani-davkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vymazani-davkyResult")]
        public XmlNode VymazaniDavky(XmlNode requestXml)
        {
            object[] results = this.Invoke("VymazaniDavky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Ws-info also exists on the mud proxy. Only the xrg-mpd namespace in the SOAPAction and
        /// element names routes this request to the mpd service.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mpd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
