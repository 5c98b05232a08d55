// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the ppd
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
    /// Proxy for the ppd service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgPpdSoap", Namespace="http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0")]
    public class GPpdWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGPpdWebServices
    {
        /// <summary>
        /// Exposes six operations of a second SOAP endpoint, all with the same shape. The caller
        /// passes a prepared XmlNode, and the base class serializes it under a named wrapper
        /// element in the service namespace. It then posts the message with the SOAPAction from the
        /// method attribute and returns the deserialized result node. Url, Ticket and Timeout are
        /// set once in the constructor and shared by every call. Because the Ticket header is
        /// InOut, any reply can replace the stored ticket, so calls on one instance see each
        /// other's ticket updates. No locking here guards that property.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The header attributes name this property, so it must stay public with both accessors. A
        /// ticket returned by the service arrives through the setter.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        public GPpdWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // This sets the flag on the caller's own ticket object, not on a copy. If that object
            // is reused elsewhere, it carries MustUnderstand = true there as well.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Without this line the base class default of 100000 ms would apply. The value governs
            // each request started afterwards.
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0/Zaloz-pokladni-doklad", RequestElementName = "Zaloz-pokladni-doklad", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", ResponseElementName = "Zaloz-pokladni-dokladResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaloz-pokladni-dokladResult")]
        public XmlNode ZalozPokladniDoklad(XmlNode requestXml)
        {
            // The string ZalozPokladniDoklad ties this call to its attribute set. On the wire the
            // wrapper element is Zaloz-pokladni-doklad in the ppd namespace.
            object[] results = this.Invoke("ZalozPokladniDoklad", new object[] { requestXml });
            // The array has exactly one entry, because the method has one return value and no out
            // or ref parameters.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0/Oprav-pokladni-doklad", RequestElementName = "Oprav-pokladni-doklad", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", ResponseElementName = "Oprav-pokladni-dokladResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Oprav-pokladni-dokladResult")]
        public XmlNode OpravPokladniDoklad(XmlNode requestXml)
        {
            // Each call builds a fresh request from requestXml. Apart from the ticket header,
            // nothing from an earlier response carries over into it.
            object[] results = this.Invoke("OpravPokladniDoklad", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0/Zrus-pokladni-doklad", RequestElementName = "Zrus-pokladni-doklad", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", ResponseElementName = "Zrus-pokladni-dokladResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-pokladni-dokladResult")]
        public XmlNode ZrusPokladniDoklad(XmlNode requestXml)
        {
            // The SOAP action ends in Zrus-pokladni-doklad. A service that dispatches on the
            // SOAPAction header instead of the body element depends on this exact string.
            object[] results = this.Invoke("ZrusPokladniDoklad", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0/Vloz-polozku-pokladniho-dokladu", RequestElementName = "Vloz-polozku-pokladniho-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", ResponseElementName = "Vloz-polozku-pokladniho-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vloz-polozku-pokladniho-dokladuResult")]
        public XmlNode VlozPolozkuPokladnihoDokladu(XmlNode requestXml)
        {
            // If Invoke throws, for example a SoapException for a fault, no partial result is
            // returned. The caller gets the exception instead of a node.
            object[] results = this.Invoke("VlozPolozkuPokladnihoDokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0/Oprav-polozku-pokladniho-dokladu", RequestElementName = "Oprav-polozku-pokladniho-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", ResponseElementName = "Oprav-polozku-pokladniho-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Oprav-polozku-pokladniho-dokladuResult")]
        public XmlNode OpravPolozkuPokladnihoDokladu(XmlNode requestXml)
        {
            // Oprav-polozku-pokladniho-dokladu differs from Oprav-pokladni-doklad only in its
            // action and element names. Both place requestXml as the child element inside their
            // wrapper.
            object[] results = this.Invoke("OpravPolozkuPokladnihoDokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ppd/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // Here the Ws-info elements are qualified by the ppd namespace, so the same C# name
            // WsInfo maps to a different wire operation from the one in the pou proxy.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
