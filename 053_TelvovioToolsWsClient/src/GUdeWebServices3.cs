/*
 * Calls a document-literal SOAP service through the WSE 3 client base class, where each public
 * method sends one XML request node and returns the XML node found in the response. A ticket
 * object is set in the constructor or through the Ticket property and then travels as a SOAP
 * header on every call. The service's reply header is read back into that same property. Because
 * of this, one instance carries the ticket across calls in the order they are made, and callers
 * sharing an instance share the ticket.
 */
namespace Telvovio.Tools.WsClient
{
	using System.Diagnostics;
	using Microsoft.Web.Services3;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Xml;

	using System.Runtime.Remoting;
	using Telvovio.General.WebService;
	using Telvovio.Security.Service;
    using Telvovio.General;

    /// <summary>
    /// The debugger steps over these members, and the binding name and namespace given here are the
    /// ones every operation attribute below is matched against.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "WebServicesXrgUdeSoap", Namespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0")]
    public class GUdeWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, IGUdeWebServices, IGObject
    {
		/// <summary>
		/// Backing field for the header; the serializer reads and writes it through the Ticket
		/// property, whose name the SoapHeader attributes refer to.
		/// </summary>
		private GSoapHeaderTicket m_oTicket;
		/// <summary>
		/// Renaming this property breaks every SoapHeaderAttribute("Ticket") below, since they find
		/// the header member by this name.
		/// </summary>
		public GSoapHeaderTicket Ticket
		{
			get { return m_oTicket; }
			set { m_oTicket = value; }
		}
		/// <summary>
		/// The timeout is passed straight to the base Timeout property, which counts milliseconds,
		/// so 30000 means thirty seconds.
		/// </summary>
		public GUdeWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
		{
			Url = url;
			m_oTicket = ticket;
			// With a null ticket the MustUnderstand step is skipped, so no flag is set on a header
			// that does not exist.
			if (m_oTicket != null)
				m_oTicket.MustUnderstand = true;
			Timeout = timeout;
		}

        /// <summary>
        /// InOut sends the current Ticket as a request header and stores any ticket header in the
        /// response back into Ticket, so a ticket the service changes is used on the next call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0/Detail-dokumentu", RequestElementName = "Detail-dokumentu", RequestNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", ResponseElementName = "Detail-dokumentuResponse", ResponseNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-dokumentuResult")]
        public System.Xml.XmlNode DetailDokumentu(System.Xml.XmlNode requestXml)
        {
            // Invoke looks up this method's attributes by the C# method name, not the hyphenated
            // SOAP element name, so this string must match the method name exactly.
            object[] results = Invoke("DetailDokumentu", new object[] { requestXml});
            // results[0] holds the deserialized Detail-dokumentuResult element; faults are raised
            // by Invoke before this cast.
            return ((System.Xml.XmlNode)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0/Nacist-soubor", RequestElementName = "Nacist-soubor", RequestNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", ResponseElementName = "Nacist-souborResponse", ResponseNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Nacist-souborResult")]
        public System.Xml.XmlNode NacistSoubor(System.Xml.XmlNode requestXml)
        {
            // Same call pattern as DetailDokumentu: the name string selects this method's
            // attributes, which give the Nacist-soubor action and element names.
            object[] results = Invoke("NacistSoubor", new object[] { requestXml});
            // The returned node is the Nacist-souborResult content.
            return ((System.Xml.XmlNode)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0/Seznam-desek", RequestElementName = "Seznam-desek", RequestNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", ResponseElementName = "Seznam-desekResponse", ResponseNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Seznam-desekResult")]
        public System.Xml.XmlNode SeznamDesek(System.Xml.XmlNode requestXml)
        {
            // The request node is sent as the wrapped body of the Seznam-desek element.
            object[] results = Invoke("SeznamDesek", new object[] { requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0/Seznam-dokumentu", RequestElementName = "Seznam-dokumentu", RequestNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", ResponseElementName = "Seznam-dokumentuResponse", ResponseNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Seznam-dokumentuResult")]
        public System.Xml.XmlNode SeznamDokumentu(System.Xml.XmlNode requestXml)
        {
            // Mapped by its attributes to the Seznam-dokumentu action and its wrapped request
            // element.
            object[] results = Invoke("SeznamDokumentu", new object[] { requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0/Seznam-kategorii", RequestElementName = "Seznam-kategorii", RequestNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", ResponseElementName = "Seznam-kategoriiResponse", ResponseNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Seznam-kategoriiResult")]
        public System.Xml.XmlNode SeznamKategorii(System.Xml.XmlNode requestXml)
        {
            // The name passed to Invoke is the method name SeznamKategorii; the wire name
            // Seznam-kategorii comes only from the attribute.
            object[] results = Invoke("SeznamKategorii", new object[] { requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0/Seznam-zdroju", RequestElementName = "Seznam-zdroju", RequestNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", ResponseElementName = "Seznam-zdrojuResponse", ResponseNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Seznam-zdrojuResult")]
        public System.Xml.XmlNode SeznamZdroju(System.Xml.XmlNode requestXml)
        {
            // As with the other operations, the Ticket header is sent with this request and
            // updated from the reply.
            object[] results = Invoke("SeznamZdroju", new object[] { requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml)
        {
            // Ws-info uses the same ticket header and wrapped literal pattern as the other
            // operations.
            object[] results = Invoke("WsInfo", new object[] { requestXml});
            // results[0] is the single return value, read from the Ws-infoResult element.
            return ((System.Xml.XmlNode)(results[0]));
        }
    }
}
