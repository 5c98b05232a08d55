/*
 * Wraps a third SOAP service in the same form: each public method forwards one XmlNode request and
 * returns the XmlNode result of the matching remote operation. The endpoint, the millisecond
 * timeout and an authentication ticket are set once in the constructor. The ticket then travels as
 * an InOut SOAP header on every operation, so it is instance state that each call reads and can
 * overwrite. Each method relies on the inherited Invoke to find its attributes from the C# name
 * string it passes.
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
    /// The namespace in WebServiceBinding matches the one in every SoapDocumentMethod below. A
    /// change of service namespace must be made in all of them.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgPokSoap", Namespace="http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0")]
    public class GPokWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGPokWebServices
    {
		/// <summary>
		/// Holds the header object for all eight operations; the reply of each call can replace it.
		/// </summary>
		private Telvovio.General.WebService.GSoapHeaderTicket m_oTicket;

		/// <summary>
		/// The SoapHeader attributes bind to this property by its name. Keep the name "Ticket" in
		/// step with them.
		/// </summary>
		public Telvovio.General.WebService.GSoapHeaderTicket Ticket
		{
			get { return m_oTicket; }
			set { m_oTicket = value; }
		}

		/// <summary>
		/// Url is set before any call can be made, so every operation on a constructed instance
		/// goes to this address.
		/// </summary>
		public GPokWebServices3(string url, Telvovio.General.WebService.GSoapHeaderTicket ticket, int timeout)
		{
			Url = url;
			m_oTicket = ticket;
			// Only a ticket supplied here gets mustUnderstand set, which obliges the service to
			// process the header or fault.
			if (m_oTicket != null) m_oTicket.MustUnderstand = true;
			Timeout = timeout;
		}



        /// <summary>
        /// Wrapped style places the argument in a "requestXml" child of "Zalozeni-dokladu".
        /// Renaming the C# parameter changes that child's name on the wire.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Zalozeni-dokladu", RequestElementName = "Zalozeni-dokladu", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Zalozeni-dokladuResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zalozeni-dokladuResult")]
        public System.Xml.XmlNode ZalozeniDokladu(System.Xml.XmlNode requestXml)
        {
            // Invoke sends synchronously and waits until the reply arrives or Timeout elapses; it
            // throws on a timeout or a transport failure.
            object[] results = this.Invoke("ZalozeniDokladu", new object[] {
                    requestXml});
            // Index 0 of the results is the return value, read from "Zalozeni-dokladuResult",
            // because no out parameters follow it.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The same attributes, with the element names switched to "Schvaleni-dokladu", produce
        /// this operation's envelope.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Schvaleni-dokladu", RequestElementName = "Schvaleni-dokladu", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Schvaleni-dokladuResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Schvaleni-dokladuResult")]
        public System.Xml.XmlNode SchvaleniDokladu(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("SchvaleniDokladu", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Potvrzeni-dokladu", RequestElementName = "Potvrzeni-dokladu", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Potvrzeni-dokladuResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Potvrzeni-dokladuResult")]
        public System.Xml.XmlNode PotvrzeniDokladu(System.Xml.XmlNode requestXml)
        {
            // The Invoke string "PotvrzeniDokladu" must stay identical to the method name for the
            // attribute lookup to succeed.
            object[] results = this.Invoke("PotvrzeniDokladu", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Seznam-kontaci", RequestElementName = "Seznam-kontaci", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Seznam-kontaciResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-kontaciResult")]
        public System.Xml.XmlNode SeznamKontaci(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamKontaci", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The return XmlElement keeps the hyphenated "Saldo-poplatku-poplatnikaResult". Without
        /// it, the default element name would be "SaldoPoplatkuPoplatnikaResult".
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Saldo-poplatku-poplatnika", RequestElementName = "Saldo-poplatku-poplatnika", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Saldo-poplatku-poplatnikaResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Saldo-poplatku-poplatnikaResult")]
        public System.Xml.XmlNode SaldoPoplatkuPoplatnika(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("SaldoPoplatkuPoplatnika", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Saldo-poplatku-vs", RequestElementName = "Saldo-poplatku-vs", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Saldo-poplatku-vsResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Saldo-poplatku-vsResult")]
        public System.Xml.XmlNode SaldoPoplatkuVs(System.Xml.XmlNode requestXml)
        {
            // Like every operation here, the request node is passed through untouched, so building
            // valid content is up to the caller.
            object[] results = this.Invoke("SaldoPoplatkuVs", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Typ-pohledavky-dle-vs", RequestElementName = "Typ-pohledavky-dle-vs", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Typ-pohledavky-dle-vsResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Typ-pohledavky-dle-vsResult")]
        public System.Xml.XmlNode TypPohledavkyDleVs(System.Xml.XmlNode requestXml)
        {
            // The result is cast without any check. If the returned value is null, the caller
            // receives null.
            object[] results = this.Invoke("TypPohledavkyDleVs", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// This Ws-info uses this binding's namespace, so its action and elements differ from those
        /// of the Ws-info operations on the other bindings.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-pok/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] {
                    requestXml});
            // A SOAP fault raises an exception from Invoke, so this line runs only after a
            // successful reply.
            return ((System.Xml.XmlNode)(results[0]));
        }
    }
}
