/*
 * Exposes a second SOAP service as typed proxy methods, each of which takes a request XmlNode and
 * returns the reply's result XmlNode unchanged. Construction sets the address, the timeout and a
 * shared authentication ticket. Every call sends the ticket in a SOAP header and may receive a
 * replacement back into the same member. The call path is the same for all ten operations:
 * attributes name the wire elements, the inherited Invoke looks those attributes up by the C#
 * method name, and the first entry of the result array is returned.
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
    /// The binding name and namespace here must agree with the namespace repeated in each
    /// operation's attributes. The two class-level attributes affect only the debugger and the
    /// designer, not the calls.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgGduSoap", Namespace="http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0")]
    public class GGduWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGGduWebServices
    {
		/// <summary>
		/// This is shared by all operations on the instance, so a ticket replaced by one reply is
		/// what the next call sends.
		/// </summary>
		private Telvovio.General.WebService.GSoapHeaderTicket m_oTicket;

		/// <summary>
		/// The SoapHeader attributes reference this property by name and use the setter to store a
		/// header that comes back. Assigning a new ticket here changes the header for every later
		/// call.
		/// </summary>
		public Telvovio.General.WebService.GSoapHeaderTicket Ticket
		{
			get { return m_oTicket; }
			set { m_oTicket = value; }
		}

		/// <summary>
		/// Url and Timeout are inherited properties read at call time, so later changes to them on
		/// the instance apply from the next call on.
		/// </summary>
		public GGduWebServices3(string url, Telvovio.General.WebService.GSoapHeaderTicket ticket, int timeout)
		{
			Url = url;
			m_oTicket = ticket;
			// The flag is set only when a ticket is supplied. A null ticket leaves the field null
			// and nothing is flagged.
			if (m_oTicket != null) m_oTicket.MustUnderstand = true;
			Timeout = timeout;
		}


        /// <summary>
        /// With Literal use, the XmlNode is written into the body as it is, without SOAP encoding
        /// attributes. The node therefore has to be valid request content for "Pridat-sip" under
        /// this namespace.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Pridat-sip", RequestElementName = "Pridat-sip", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Pridat-sipResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pridat-sipResult")]
        public System.Xml.XmlNode PridatSip(System.Xml.XmlNode requestXml)
        {
            // Invoke locates this method by the string "PridatSip"; renaming the method without
            // changing this string breaks the lookup.
            object[] results = this.Invoke("PridatSip", new object[] {
                    requestXml});
            // No out parameters are declared, so the array's only relevant entry is index 0, the
            // node read from "Pridat-sipResult".
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls from several threads on one instance would all read and replace the same ticket
        /// object, because the header member is shared.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Davka-sip", RequestElementName = "Davka-sip", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Davka-sipResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Davka-sipResult")]
        public System.Xml.XmlNode DavkaSip(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("DavkaSip", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Each call is a separate synchronous request-response exchange. This class carries
        /// nothing between calls except the ticket.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Stav-davky-sip", RequestElementName = "Stav-davky-sip", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Stav-davky-sipResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Stav-davky-sipResult")]
        public System.Xml.XmlNode StavDavkySip(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("StavDavkySip", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The reply is returned as a raw node. Any interpretation of its content happens in the
        /// caller.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Detail-sip", RequestElementName = "Detail-sip", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Detail-sipResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-sipResult")]
        public System.Xml.XmlNode DetailSip(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailSip", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The SOAPAction value and the request element name are both "Stazeni-sip" in this
        /// namespace, and they have to change together if the operation is renamed.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Stazeni-sip", RequestElementName = "Stazeni-sip", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Stazeni-sipResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Stazeni-sipResult")]
        public System.Xml.XmlNode StazeniSip(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("StazeniSip", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The C# name "VypujcitZGdu" and the wire name "Vypujcit-z-gdu" differ in case and
        /// hyphens. Only the attributes decide what is sent, and only the Invoke string has to
        /// match the C# name.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Vypujcit-z-gdu", RequestElementName = "Vypujcit-z-gdu", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Vypujcit-z-gduResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vypujcit-z-gduResult")]
        public System.Xml.XmlNode VypujcitZGdu(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("VypujcitZGdu", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Hledat-sip", RequestElementName = "Hledat-sip", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Hledat-sipResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Hledat-sipResult")]
        public System.Xml.XmlNode HledatSip(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("HledatSip", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Here the wire name equals the C# name, so the element attributes match the defaults.
        /// They are spelled out anyway, consistent with the other operations.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Ciselnik", RequestElementName = "Ciselnik", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "CiselnikResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("CiselnikResult")]
        public System.Xml.XmlNode Ciselnik(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("Ciselnik", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element "Import-spis-planu-nsesss" wraps a child named "requestXml", the
        /// same as every other operation. Only the outer element and the action tell operations
        /// apart on the wire.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Import-spis-planu-nsesss", RequestElementName = "Import-spis-planu-nsesss", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Import-spis-planu-nsesssResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Import-spis-planu-nsesssResult")]
        public System.Xml.XmlNode ImportSpisPlanuNsesss(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("ImportSpisPlanuNsesss", new object[] {
                    requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Ws-info also exists on the other bindings, but here the action and elements use this
        /// binding's namespace.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.erp-vendor.example/ws/xrg-gdu/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] {
                    requestXml});
            // If the service returns a fault, Invoke throws and this cast never runs.
            return ((System.Xml.XmlNode)(results[0]));
        }
    }
}
