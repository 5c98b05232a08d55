/*
 * Sends caller-built XML requests to one SOAP service and returns the XML node from each reply,
 * with one proxy method per remote operation. The constructor fixes the endpoint address, the call
 * timeout and an authentication ticket. Every operation sends that ticket as a SOAP header and
 * accepts it back, so the ticket is state shared by all calls on an instance. Each method passes
 * its own C# name to the inherited Invoke, which finds that method's attributes by the name and
 * builds a document/literal wrapped envelope from them.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;


namespace Telvovio.Tools.WsClient
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these proxy members.
    /// DesignerCategory("code") opens the class in the code editor instead of a designer. Each
    /// SoapDocumentMethod below repeats the binding namespace, so changing the service namespace
    /// means editing every method as well.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WebServicesXrgFibSoap", Namespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0")]
    public class GFibWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGFibWebServices
    {
        /// <summary>
        /// One ticket object serves every call on this instance: it is the outgoing header, and it
        /// is also where a header returned by the service lands.
        /// </summary>
        private Telvovio.General.WebService.GSoapHeaderTicket m_oTicket;

		/// <summary>
		/// Each SoapHeader attribute below finds this member by the string "Ticket", so renaming
		/// the property breaks every call. Because the direction is InOut, the framework reads it
		/// before sending and can assign through the setter after the reply.
		/// </summary>
		public Telvovio.General.WebService.GSoapHeaderTicket Ticket
		{
			get { return m_oTicket; }
			set { m_oTicket = value; }
		}

		/// <summary>
		/// Timeout is in milliseconds, as on any SOAP HTTP client protocol. A null ticket is
		/// accepted here, and the guard below skips it.
		/// </summary>
		public GFibWebServices3(string url, Telvovio.General.WebService.GSoapHeaderTicket ticket, int timeout)
		{
			Url = url;
			m_oTicket = ticket;
			// MustUnderstand marks the header with mustUnderstand="1", so the service has to
			// process the ticket or return a fault. This flag is set only on a ticket passed to
			// the constructor; a ticket assigned later through Ticket keeps whatever value it
			// already had.
			if (m_oTicket != null) m_oTicket.MustUnderstand = true;
			Timeout = timeout;
		}





        /// <summary>
        /// These attributes put "Roz-detail-zapisu" on the wire as the action and the request
        /// element. With Wrapped, the requestXml argument goes inside that element as a child named
        /// after the parameter, so renaming the parameter changes the request.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Roz-detail-zapisu", RequestElementName = "Roz-detail-zapisu", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Roz-detail-zapisuResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Roz-detail-zapisuResult")]
        public System.Xml.XmlNode RozDetailZapisu(System.Xml.XmlNode requestXml)
        {
            // Invoke serializes the argument array in parameter order, sends it, and blocks until
            // the reply arrives or the constructor's Timeout expires.
            object[] results = this.Invoke("RozDetailZapisu", new object[] {
                    requestXml});
            // The result array holds the return value first and then any out parameters. With none
            // declared, index 0 is the node read from the element named by the return XmlElement
            // attribute.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The return XmlElement name is needed because the default would be the C# name plus
        /// "Result", which lacks the hyphens the service uses.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Kdf-seznam-faktur", RequestElementName = "Kdf-seznam-faktur", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Kdf-seznam-fakturResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kdf-seznam-fakturResult")]
        public System.Xml.XmlNode KdfSeznamFaktur(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("KdfSeznamFaktur", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Kdf-detail-faktury", RequestElementName = "Kdf-detail-faktury", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Kdf-detail-fakturyResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kdf-detail-fakturyResult")]
        public System.Xml.XmlNode KdfDetailFaktury(System.Xml.XmlNode requestXml)
        {
            // The string given to Invoke must match the C# method name exactly, not the hyphenated
            // operation name; otherwise Invoke cannot find these attributes.
            object[] results = this.Invoke("KdfDetailFaktury", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Kof-seznam-faktur", RequestElementName = "Kof-seznam-faktur", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Kof-seznam-fakturResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kof-seznam-fakturResult")]
        public System.Xml.XmlNode KofSeznamFaktur(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("KofSeznamFaktur", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Kof-detail-faktury", RequestElementName = "Kof-detail-faktury", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Kof-detail-fakturyResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kof-detail-fakturyResult")]
        public System.Xml.XmlNode KofDetailFaktury(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("KofDetailFaktury", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Sml-seznam-smluv", RequestElementName = "Sml-seznam-smluv", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Sml-seznam-smluvResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sml-seznam-smluvResult")]
        public System.Xml.XmlNode SmlSeznamSmluv(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("SmlSeznamSmluv", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Sml-detail-smlouvy", RequestElementName = "Sml-detail-smlouvy", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Sml-detail-smlouvyResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sml-detail-smlouvyResult")]
        public System.Xml.XmlNode SmlDetailSmlouvy(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("SmlDetailSmlouvy", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Ws-info's action carries this binding's namespace, so this call reaches this service's
        /// own version of the operation.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-fib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] {
                    requestXml});
            // A SOAP fault from the service surfaces as an exception from Invoke, not as a
            // returned node.
            return ((System.Xml.XmlNode)(results[0]));
        }
    }
}
