/*
 * Exposes a remote SOAP service as a synchronous client proxy. Each public method passes one
 * caller-built XML node to the base-class Invoke, which wraps it in a document/literal request,
 * posts it to Url with a fixed SOAPAction, and returns the node read from the reply. The Ticket
 * header object is the only state that all calls share: each request carries it, and because every
 * method declares the header InOut, the reply's header can flow back into it. The constructor sets
 * Url, the ticket and Timeout, so a built instance needs no further setup before its first call.
 * No method looks at the content of the XML it sends or receives; SOAP faults and transport errors
 * reach the caller as exceptions.
 */
namespace Telvovio.Tools.WsClient
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    using System.Xml;

    /// <summary>
    /// The class builds on the WSE 3 client base, which extends the standard SOAP HTTP client
    /// proxy, so Invoke, Url and Timeout below come from that chain. DebuggerStepThrough makes the
    /// debugger step over these members rather than into them. DesignerCategory("code") keeps the
    /// IDE from opening the class in a designer. WebServiceBinding names the binding and the XML
    /// namespace that every SoapDocumentMethod below repeats as its request and response namespace.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "XrgWebServicesSoap", Namespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0")]

    public class GSslWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGSslWebServices
    {
        /// <summary>
        /// Hlavičková třída uživatele
        /// </summary>
        private Telvovio.General.WebService.GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Vlastnost hlavičky
        /// </summary>
        public Telvovio.General.WebService.GSoapHeaderTicket Ticket
        {
            // Returns the object the SOAP layer writes as the request header. Because every method
            // marks the header InOut, a reply can replace it, so reading it after a call shows
            // what the server sent back.
            get { return m_oTicket; }
            // A ticket set here is used from the next call on. Unlike the constructor, this setter
            // does not set MustUnderstand, and it stores null without a check.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GSslWebServices3(string url, Telvovio.General.WebService.GSoapHeaderTicket ticket, int timeout)
        {
            // Url is the endpoint that every Invoke below posts to. Nothing in this class checks
            // its form.
            this.Url = url;
            // The ticket is kept by reference, so the MustUnderstand flag set below changes the
            // caller's own instance, and later changes the caller makes to that object reach this
            // proxy.
            m_oTicket = ticket; 
            // The null check guards only the flag assignment; a null ticket is still stored. When
            // set, MustUnderstand marks the header so that a SOAP server that cannot process it
            // must answer with a fault instead of ignoring it.
            if(m_oTicket != null)
                m_oTicket.MustUnderstand = true;
            // Timeout is the base-class limit, in milliseconds, on each synchronous call. For
            // example, 30000 lets a call wait 30 seconds before it fails with a WebException, and
            // -1 waits without limit.
            Timeout = timeout;
        }

        /// <summary>
        /// Every proxy method follows this pattern. The SoapHeader attribute binds the Ticket
        /// property as a header, and InOut sends it out and reads it back. SoapDocumentMethod fixes
        /// the SOAPAction value, wraps the request in a Ws-info element, and expects
        /// Ws-infoResponse in reply. XmlElement on the return value makes Ws-infoResult the element
        /// whose content becomes the returned node.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Ws-infoResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml)
        {
            // The string passed to Invoke is the C# name WsInfo, not the wire name Ws-info. The
            // base class uses it to look up this method's attributes, so renaming the method
            // without changing the string breaks the call at run time. In wrapped style, the node
            // is sent inside a child element named after the parameter, requestXml, so renaming
            // the parameter also changes what the server receives.
            object[] results = this.Invoke("WsInfo", new object[] {
                    requestXml});
            // Invoke returns the return value first, followed by any out or ref values. None are
            // declared here, so the array holds one item, and a null result passes through the
            // cast as null rather than failing.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Unlike most methods here, no RequestElementName, ResponseElementName or return
        /// XmlElement is given, so the defaults apply. The request is wrapped in an element named
        /// Prideleni, the reply is expected as PrideleniResponse, and its payload is read from
        /// PrideleniResult. Renaming this C# method therefore changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prideleni", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode Prideleni(System.Xml.XmlNode requestXml)
        {
            // Invoke blocks until the reply arrives. A SOAP fault from the server surfaces as a
            // SoapException and a transport failure or timeout as a WebException. Neither is
            // caught here, so both reach the caller unchanged.
            object[] results = this.Invoke("Prideleni", new object[] {
                    requestXml});
            // The node read from PrideleniResult is returned as is. Nothing checks its name or
            // content, so the caller must interpret the reply.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Predani uses the same defaulted naming as Prideleni: wrapper Predani, response
        /// PredaniResponse and result element PredaniResult, because only the action and the
        /// namespaces are set explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Predani", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode Predani(System.Xml.XmlNode requestXml)
        {
            // The header sent with this call is whatever Ticket holds at this moment, including
            // any value written back by an earlier call on the same instance.
            object[] results = this.Invoke("Predani", new object[] {
                    requestXml});
            // Index 0 holds the deserialized PredaniResult node; it is the only entry, because the
            // method declares no out parameters.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The wire name Prehled-dokumentu differs from the C# name in hyphens and casing. The
        /// explicit RequestElementName and ResponseElementName are what make the server see the
        /// element it expects, and the reply payload is read from Prehled-dokumentuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prehled-dokumentu", RequestElementName = "Prehled-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prehled-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrehledDokumentu(System.Xml.XmlNode requestXml)
        {
            // The request node is the single entry of the parameter array, matching the single
            // declared parameter. Invoke expects its arguments in signature order, so an added
            // parameter must be added here in the same position.
            object[] results = this.Invoke("PrehledDokumentu", new object[] {
                    requestXml});
            // The cast only narrows the object returned by Invoke; the node itself comes from the
            // serializer reading the literal response body.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The SOAPAction for this call is the action string in the attribute, sent as an HTTP
        /// header, while the body wrapper is Prevzeti-z-agendy. Both are fixed at compile time, so
        /// pointing Url at another server does not change them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prevzeti-z-agendyResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prevzeti-z-agendy", RequestElementName = "Prevzeti-z-agendy", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prevzeti-z-agendyResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrevzetiZAgendy(System.Xml.XmlNode requestXml)
        {
            // PrevzetiZAgendy must match the method name letter for letter, because the base class
            // looks up this method's SOAP metadata by that string.
            object[] results = this.Invoke("PrevzetiZAgendy", new object[] {
                    requestXml});
            // Returns whatever node arrived in Prevzeti-z-agendyResult, unchecked.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Literal use means the requestXml node is written as plain XML with no SOAP-encoding type
        /// attributes. Wrapped style means it sits inside the Prehled-predanych element instead of
        /// being a direct child of the SOAP body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-predanychResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prehled-predanych", RequestElementName = "Prehled-predanych", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prehled-predanychResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrehledPredanych(System.Xml.XmlNode requestXml)
        {
            // The caller's node goes straight to Invoke with no check, so an empty or unexpected
            // node is only rejected, if at all, by the server.
            object[] results = this.Invoke("PrehledPredanych", new object[] {
                    requestXml});
            // A fault raised by the server never gets here, because Invoke throws before
            // returning; a normal reply yields the Prehled-predanychResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Prehled-pridelenych and the reply wrapper
        /// Prehled-pridelenychResponse. Both use the binding namespace, and the reply must come
        /// back in that namespace to match.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-pridelenychResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prehled-pridelenych", RequestElementName = "Prehled-pridelenych", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prehled-pridelenychResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrehledPridelenych(System.Xml.XmlNode requestXml)
        {
            // This call is synchronous and holds the calling thread for up to Timeout milliseconds
            // while the server works.
            object[] results = this.Invoke("PrehledPridelenych", new object[] {
                    requestXml});
            // With one declared return value and no out parameters, the result array has a single
            // entry.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The header goes out before the call and is read back after it. Two calls made on one
        /// instance from different threads therefore read and write the same Ticket object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Detail-dokumentu", RequestElementName = "Detail-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Detail-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DetailDokumentu(System.Xml.XmlNode requestXml)
        {
            // DetailDokumentu is the lookup key for this method's attributes; the wire sees
            // Detail-dokumentu instead.
            object[] results = this.Invoke("DetailDokumentu", new object[] {
                    requestXml});
            // Returns the content of Detail-dokumentuResult.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request is wrapped as Detail-odeslani and the payload is expected back in
        /// Detail-odeslaniResult. If the response element name changes on the server, the result
        /// element named here must change with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-odeslaniResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Detail-odeslani", RequestElementName = "Detail-odeslani", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Detail-odeslaniResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DetailOdeslani(System.Xml.XmlNode requestXml)
        {
            // The parameter array carries the caller's node under the requestXml element that the
            // wrapped style derives from the parameter name.
            object[] results = this.Invoke("DetailOdeslani", new object[] {
                    requestXml});
            // A reply without content for the result element leaves index 0 null, and the cast
            // returns that null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The explicit names Prevzeti-do-agendy and Prevzeti-do-agendyResponse set the wrapper
        /// elements, and Prevzeti-do-agendyResult names the element that is read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prevzeti-do-agendyResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prevzeti-do-agendy", RequestElementName = "Prevzeti-do-agendy", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prevzeti-do-agendyResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrevzetiDoAgendy(System.Xml.XmlNode requestXml)
        {
            // If the server rejects the ticket header, its fault is thrown from here as a
            // SoapException, before anything is returned.
            object[] results = this.Invoke("PrevzetiDoAgendy", new object[] {
                    requestXml});
            // Returns the deserialized result node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Like Prideleni and Predani, Odeslani sets only the action and namespaces, so its
        /// elements default to Odeslani, OdeslaniResponse and OdeslaniResult, all derived from the
        /// C# method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Odeslani", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode Odeslani(System.Xml.XmlNode requestXml)
        {
            // The name Odeslani serves both as the metadata lookup key and, through the defaults,
            // as the wire element, so this string, the method name and the server contract all
            // have to stay in step.
            object[] results = this.Invoke("Odeslani", new object[] {
                    requestXml});
            // The node from OdeslaniResult is handed back unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request goes out as Zaloz-spis with the SOAPAction from the attribute, and the
        /// result is read from Zaloz-spisResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zaloz-spisResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zaloz-spis", RequestElementName = "Zaloz-spis", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zaloz-spisResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZalozSpis(System.Xml.XmlNode requestXml)
        {
            // ZalozSpis is the C# name that Invoke matches against this method.
            object[] results = this.Invoke("ZalozSpis", new object[] {
                    requestXml});
            // The cast yields null when the reply carries no result node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The wrapper Zaloz-pisemnost and the result element Zaloz-pisemnostResult are explicit,
        /// because the hyphenated lowercase wire names cannot be derived from the C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zaloz-pisemnostResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zaloz-pisemnost", RequestElementName = "Zaloz-pisemnost", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zaloz-pisemnostResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZalozPisemnost(System.Xml.XmlNode requestXml)
        {
            // A network error or an expired Timeout surfaces from this call as a WebException.
            object[] results = this.Invoke("ZalozPisemnost", new object[] {
                    requestXml});
            // Returns the Zaloz-pisemnostResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The Ticket header travels with this request and may be replaced by the header in the
        /// Vloz-do-spisuResponse reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vloz-do-spisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vloz-do-spisu", RequestElementName = "Vloz-do-spisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vloz-do-spisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VlozDoSpisu(System.Xml.XmlNode requestXml)
        {
            // The single-element argument array lines up with the single requestXml parameter.
            object[] results = this.Invoke("VlozDoSpisu", new object[] {
                    requestXml});
            // Index 0 is the return value; no out values follow.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Document style with the Vyrid-spis wrapper: the body holds one Vyrid-spis element
        /// containing requestXml, and the reply holds Vyrid-spisResponse containing
        /// Vyrid-spisResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyrid-spisResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vyrid-spis", RequestElementName = "Vyrid-spis", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vyrid-spisResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VyridSpis(System.Xml.XmlNode requestXml)
        {
            // VyridSpis must stay identical to the method name for the metadata lookup.
            object[] results = this.Invoke("VyridSpis", new object[] {
                    requestXml});
            // Returns whatever node the reply carried.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The SOAPAction and the body element Uzavri-spis are independent settings; a server may
        /// route on either, so both must match its contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Uzavri-spisResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Uzavri-spis", RequestElementName = "Uzavri-spis", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Uzavri-spisResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UzavriSpis(System.Xml.XmlNode requestXml)
        {
            // This blocks the caller until the server responds or the timeout expires.
            object[] results = this.Invoke("UzavriSpis", new object[] {
                    requestXml});
            // The node is neither validated nor inspected before it is returned.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The Navrat-dorucenky request and its Navrat-dorucenkyResult payload are both plain
        /// literal XML, so the node's own elements and namespaces appear on the wire as the caller
        /// built them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Navrat-dorucenkyResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Navrat-dorucenky", RequestElementName = "Navrat-dorucenky", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Navrat-dorucenkyResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode NavratDorucenky(System.Xml.XmlNode requestXml)
        {
            // NavratDorucenky is the lookup key; the wire name is the hyphenated form in the
            // attribute.
            object[] results = this.Invoke("NavratDorucenky", new object[] {
                    requestXml});
            // Returns the deserialized node from the reply.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The header exchange is the same as for every method here: the ticket goes out and a
        /// returned header can replace it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pridat-historiiResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Pridat-historii", RequestElementName = "Pridat-historii", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Pridat-historiiResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PridatHistorii(System.Xml.XmlNode requestXml)
        {
            // A SOAP fault raised for this request is thrown as a SoapException at this line.
            object[] results = this.Invoke("PridatHistorii", new object[] {
                    requestXml});
            // Returns the Pridat-historiiResult node; null if the reply had none.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Pridat-soubor is the wire wrapper and Pridat-souborResult the element that is read back;
        /// the request namespace and the response namespace are the same binding namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pridat-souborResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Pridat-soubor", RequestElementName = "Pridat-soubor", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Pridat-souborResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PridatSoubor(System.Xml.XmlNode requestXml)
        {
            // Whatever the node contains is serialized into the request body as is; this method
            // adds no size or content limits of its own.
            object[] results = this.Invoke("PridatSoubor", new object[] {
                    requestXml});
            // The first and only entry of the result array is returned.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Nacist-soubor and the reply wrapper Nacist-souborResponse, with
        /// the payload taken from Nacist-souborResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Nacist-souborResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Nacist-soubor", RequestElementName = "Nacist-soubor", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Nacist-souborResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode NacistSoubor(System.Xml.XmlNode requestXml)
        {
            // NacistSoubor must equal the method name, or Invoke cannot find this method's SOAP
            // settings.
            object[] results = this.Invoke("NacistSoubor", new object[] {
                    requestXml});
            // Returns the reply node without processing it.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Explicit element names map the C# method to the hyphenated wire name Zrusit-vyrizeni in
        /// both directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zrusit-vyrizeniResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zrusit-vyrizeni", RequestElementName = "Zrusit-vyrizeni", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zrusit-vyrizeniResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZrusitVyrizeni(System.Xml.XmlNode requestXml)
        {
            // A timeout while waiting for this reply ends the call with a WebException, not with a
            // null result.
            object[] results = this.Invoke("ZrusitVyrizeni", new object[] {
                    requestXml});
            // Cast of the only returned value.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request goes out as Pravni-moc-spisu; the three-part wire name is set by hand, since
        /// the default would be PravniMocSpisu.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pravni-moc-spisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Pravni-moc-spisu", RequestElementName = "Pravni-moc-spisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Pravni-moc-spisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PravniMocSpisu(System.Xml.XmlNode requestXml)
        {
            // The argument order in the array must follow the signature, here just requestXml.
            object[] results = this.Invoke("PravniMocSpisu", new object[] {
                    requestXml});
            // Returns the Pravni-moc-spisuResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Storno-dokumentu in, Storno-dokumentuResponse out, and the payload read from
        /// Storno-dokumentuResult; Ticket travels both ways.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Storno-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Storno-dokumentu", RequestElementName = "Storno-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Storno-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode StornoDokumentu(System.Xml.XmlNode requestXml)
        {
            // StornoDokumentu is matched against this method's own name.
            object[] results = this.Invoke("StornoDokumentu", new object[] {
                    requestXml});
            // A reply without a result node yields null here.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Edit-pisemnost is the request element. Because the binding is wrapped, the parameter
        /// appears inside it as requestXml rather than replacing it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit-pisemnostResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Edit-pisemnost", RequestElementName = "Edit-pisemnost", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Edit-pisemnostResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EditPisemnost(System.Xml.XmlNode requestXml)
        {
            // Calls on one instance share the Ticket header, so a header returned here is what the
            // next call sends.
            object[] results = this.Invoke("EditPisemnost", new object[] {
                    requestXml});
            // Returns the node exactly as deserialized.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The action string, request element and result element are all spelled out, because
        /// Edit-spis cannot be derived from the C# name EditSpis.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit-spisResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Edit-spis", RequestElementName = "Edit-spis", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Edit-spisResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EditSpis(System.Xml.XmlNode requestXml)
        {
            // EditSpis is the reflection key for this call.
            object[] results = this.Invoke("EditSpis", new object[] {
                    requestXml});
            // Index 0 is the only value Invoke returns for this signature.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Vyjmi-ze-spisu is sent literally, so the server sees the caller's XML without
        /// SOAP-encoding type annotations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyjmi-ze-spisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vyjmi-ze-spisu", RequestElementName = "Vyjmi-ze-spisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vyjmi-ze-spisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VyjmiZeSpisu(System.Xml.XmlNode requestXml)
        {
            // Any SOAP fault for this request becomes a SoapException thrown from here.
            object[] results = this.Invoke("VyjmiZeSpisu", new object[] {
                    requestXml});
            // Returns the Vyjmi-ze-spisuResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Zaloz-cj heads a group of calls whose wire names end in -cj. Each of them sets its
        /// request, response and result names explicitly in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zaloz-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zaloz-cj", RequestElementName = "Zaloz-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zaloz-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZalozCj(System.Xml.XmlNode requestXml)
        {
            // ZalozCj must match the method name; the wire name Zaloz-cj comes from the attribute.
            object[] results = this.Invoke("ZalozCj", new object[] {
                    requestXml});
            // Returns the deserialized result.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Vyrid-cj and the payload is read from Vyrid-cjResult; both use
        /// the binding namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyrid-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vyrid-cj", RequestElementName = "Vyrid-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vyrid-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VyridCj(System.Xml.XmlNode requestXml)
        {
            // The call holds the thread until the reply or the Timeout.
            object[] results = this.Invoke("VyridCj", new object[] {
                    requestXml});
            // Null passes through the cast unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Zrusit-vyrizeni-cj is a separate operation from Zrusit-vyrizeni above, with its own
        /// action string and its own element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zrusit-vyrizeni-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zrusit-vyrizeni-cj", RequestElementName = "Zrusit-vyrizeni-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zrusit-vyrizeni-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZrusitVyrizeniCj(System.Xml.XmlNode requestXml)
        {
            // ZrusitVyrizeniCj is the lookup key for this method's metadata.
            object[] results = this.Invoke("ZrusitVyrizeniCj", new object[] {
                    requestXml});
            // Returns the Zrusit-vyrizeni-cjResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The ticket header is sent with the Vloz-do-cj request and may be replaced by the header
        /// returned with Vloz-do-cjResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vloz-do-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vloz-do-cj", RequestElementName = "Vloz-do-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vloz-do-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VlozDoCj(System.Xml.XmlNode requestXml)
        {
            // A single-entry parameter array for the single declared parameter.
            object[] results = this.Invoke("VlozDoCj", new object[] {
                    requestXml});
            // Returns the first array entry, cast to a node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The wire wrapper is Vyjmi-z-cj and the result element Vyjmi-z-cjResult, both set
        /// explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyjmi-z-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vyjmi-z-cj", RequestElementName = "Vyjmi-z-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vyjmi-z-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VyjmiZCj(System.Xml.XmlNode requestXml)
        {
            // VyjmiZCj must stay in step with the method name.
            object[] results = this.Invoke("VyjmiZCj", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Storno-cj out and Storno-cjResult back, document/literal wrapped like every call in this
        /// class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Storno-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Storno-cj", RequestElementName = "Storno-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Storno-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode StornoCj(System.Xml.XmlNode requestXml)
        {
            // Transport errors and timeouts surface here as a WebException.
            object[] results = this.Invoke("StornoCj", new object[] {
                    requestXml});
            // Returns the result node, or null when none was sent.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Preeviduj-cj is sent as the body wrapper, with the SOAPAction taken from the same
        /// attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Preeviduj-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Preeviduj-cj", RequestElementName = "Preeviduj-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Preeviduj-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PreevidujCj(System.Xml.XmlNode requestXml)
        {
            // PreevidujCj is the reflection key; the hyphenated name goes on the wire.
            object[] results = this.Invoke("PreevidujCj", new object[] {
                    requestXml});
            // Index 0 holds the result node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-cj wraps the request, and the result comes back in Detail-cjResult inside
        /// Detail-cjResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Detail-cj", RequestElementName = "Detail-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Detail-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DetailCj(System.Xml.XmlNode requestXml)
        {
            // The call blocks for up to Timeout milliseconds.
            object[] results = this.Invoke("DetailCj", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Prehled-cj ends the -cj group; its response wrapper and result element are named
        /// explicitly like the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-cjResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prehled-cj", RequestElementName = "Prehled-cj", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prehled-cjResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrehledCj(System.Xml.XmlNode requestXml)
        {
            // PrehledCj must equal the method name for the metadata lookup.
            object[] results = this.Invoke("PrehledCj", new object[] {
                    requestXml});
            // Returns the Prehled-cjResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Vyprav-zasilku and the result element Vyprav-zasilkuResult; the
        /// header exchange is InOut as everywhere here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyprav-zasilkuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vyprav-zasilku", RequestElementName = "Vyprav-zasilku", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vyprav-zasilkuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VypravZasilku(System.Xml.XmlNode requestXml)
        {
            // A SOAP fault for this request is thrown as a SoapException.
            object[] results = this.Invoke("VypravZasilku", new object[] {
                    requestXml});
            // Null from the reply is returned as null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// This operation has the longest wire name in the class; RequestElementName,
        /// ResponseElementName and the return XmlElement all carry the full hyphenated form, and a
        /// typo in any one of them breaks the match with the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zaloz-spis-bez-iniciacniho-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zaloz-spis-bez-iniciacniho-dokumentu", RequestElementName = "Zaloz-spis-bez-iniciacniho-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zaloz-spis-bez-iniciacniho-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZalozSpisBezIniciacnihoDokumentu(System.Xml.XmlNode requestXml)
        {
            // ZalozSpisBezIniciacnihoDokumentu must match the C# name letter for letter; the base
            // class finds the attributes above through it.
            object[] results = this.Invoke("ZalozSpisBezIniciacnihoDokumentu", new object[] {
                    requestXml});
            // Returns the result node from the reply.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The body wrapper is Sdruzit-zasilky and the payload is read from Sdruzit-zasilkyResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Sdruzit-zasilkyResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Sdruzit-zasilky", RequestElementName = "Sdruzit-zasilky", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Sdruzit-zasilkyResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SdruzitZasilky(System.Xml.XmlNode requestXml)
        {
            // The caller's node is the only argument and is sent under the requestXml element.
            object[] results = this.Invoke("SdruzitZasilky", new object[] {
                    requestXml});
            // Returns index 0, the only value.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Smazat-souvisejici-dokument and Pridat-souvisejici-dokument below are separate
        /// operations, each with its own action string and element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Smazat-souvisejici-dokumentResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Smazat-souvisejici-dokument", RequestElementName = "Smazat-souvisejici-dokument", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Smazat-souvisejici-dokumentResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SmazatSouvisejiciDokument(System.Xml.XmlNode requestXml)
        {
            // SmazatSouvisejiciDokument is the reflection key for this call.
            object[] results = this.Invoke("SmazatSouvisejiciDokument", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request is wrapped as Pridat-souvisejici-dokument, and the reply payload is expected
        /// in Pridat-souvisejici-dokumentResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pridat-souvisejici-dokumentResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Pridat-souvisejici-dokument", RequestElementName = "Pridat-souvisejici-dokument", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Pridat-souvisejici-dokumentResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PridatSouvisejiciDokument(System.Xml.XmlNode requestXml)
        {
            // The call blocks until the reply arrives or Timeout elapses.
            object[] results = this.Invoke("PridatSouvisejiciDokument", new object[] {
                    requestXml});
            // Returns the result node, or null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The explicit names map ZrusitUzavreniSpisu to Zrusit-uzavreni-spisu on the wire in both
        /// directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zrusit-uzavreni-spisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zrusit-uzavreni-spisu", RequestElementName = "Zrusit-uzavreni-spisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zrusit-uzavreni-spisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZrusitUzavreniSpisu(System.Xml.XmlNode requestXml)
        {
            // A fault from the server is thrown here as a SoapException.
            object[] results = this.Invoke("ZrusitUzavreniSpisu", new object[] {
                    requestXml});
            // Returns the Zrusit-uzavreni-spisuResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Dokument-esu-cj-odes is sent literally in the binding namespace, and its result is read
        /// from Dokument-esu-cj-odesResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Dokument-esu-cj-odesResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Dokument-esu-cj-odes", RequestElementName = "Dokument-esu-cj-odes", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Dokument-esu-cj-odesResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DokumentEsuCjOdes(System.Xml.XmlNode requestXml)
        {
            // DokumentEsuCjOdes must match this method's name.
            object[] results = this.Invoke("DokumentEsuCjOdes", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Vyridit-dokument and the result element Vyridit-dokumentResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyridit-dokumentResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vyridit-dokument", RequestElementName = "Vyridit-dokument", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vyridit-dokumentResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VyriditDokument(System.Xml.XmlNode requestXml)
        {
            // The Ticket value sent here is whatever the previous call left in the property.
            object[] results = this.Invoke("VyriditDokument", new object[] {
                    requestXml});
            // Index 0 of the result array.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The Priorovat-spis wrapper and the Priorovat-spisResult element are set explicitly; the
        /// action string is unique to this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Priorovat-spisResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Priorovat-spis", RequestElementName = "Priorovat-spis", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Priorovat-spisResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PriorovatSpis(System.Xml.XmlNode requestXml)
        {
            // PriorovatSpis is the reflection key for this call.
            object[] results = this.Invoke("PriorovatSpis", new object[] {
                    requestXml});
            // Returns the deserialized result.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The wire name Smazat-soubor is set explicitly, and the payload comes back in
        /// Smazat-souborResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Smazat-souborResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Smazat-soubor", RequestElementName = "Smazat-soubor", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Smazat-souborResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SmazatSoubor(System.Xml.XmlNode requestXml)
        {
            // Timeouts and connection errors reach the caller as a WebException thrown here.
            object[] results = this.Invoke("SmazatSoubor", new object[] {
                    requestXml});
            // Returns the node, or null when the reply had none.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Prehled-odeslani and the reply wrapper Prehled-odeslaniResponse;
        /// this operation is separate from Odeslani, whose names are defaulted.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-odeslaniResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prehled-odeslani", RequestElementName = "Prehled-odeslani", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prehled-odeslaniResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrehledOdeslani(System.Xml.XmlNode requestXml)
        {
            // PrehledOdeslani must match the method name.
            object[] results = this.Invoke("PrehledOdeslani", new object[] {
                    requestXml});
            // Returns the Prehled-odeslaniResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Kopie-dokumentu is sent as the request element, and the result is taken from
        /// Kopie-dokumentuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Kopie-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Kopie-dokumentu", RequestElementName = "Kopie-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Kopie-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode KopieDokumentu(System.Xml.XmlNode requestXml)
        {
            // A single requestXml argument in signature order.
            object[] results = this.Invoke("KopieDokumentu", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Pravni-moc-dokumentu pairs with Pravni-moc-spisu above; each has its own action string
        /// and element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pravni-moc-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Pravni-moc-dokumentu", RequestElementName = "Pravni-moc-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Pravni-moc-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PravniMocDokumentu(System.Xml.XmlNode requestXml)
        {
            // PravniMocDokumentu is the lookup key.
            object[] results = this.Invoke("PravniMocDokumentu", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Prehled-dotcenych-subjektu, and the payload is read from the
        /// matching Result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-dotcenych-subjektuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prehled-dotcenych-subjektu", RequestElementName = "Prehled-dotcenych-subjektu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prehled-dotcenych-subjektuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrehledDotcenychSubjektu(System.Xml.XmlNode requestXml)
        {
            // The call blocks for up to Timeout milliseconds.
            object[] results = this.Invoke("PrehledDotcenychSubjektu", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Pripojit-poznamku is sent literally, and the Ticket header travels in both directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pripojit-poznamkuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Pripojit-poznamku", RequestElementName = "Pripojit-poznamku", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Pripojit-poznamkuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PripojitPoznamku(System.Xml.XmlNode requestXml)
        {
            // PripojitPoznamku must match the C# name.
            object[] results = this.Invoke("PripojitPoznamku", new object[] {
                    requestXml});
            // Returns the Pripojit-poznamkuResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The wire name Konvertovat-do-pdf keeps the lowercase pdf, so the explicit element names,
        /// not the C# casing, decide what the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Konvertovat-do-pdfResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Konvertovat-do-pdf", RequestElementName = "Konvertovat-do-pdf", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Konvertovat-do-pdfResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode KonvertovatDoPdf(System.Xml.XmlNode requestXml)
        {
            // A SOAP fault for this request is thrown as a SoapException.
            object[] results = this.Invoke("KonvertovatDoPdf", new object[] {
                    requestXml});
            // Returns the node, or null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Duplikovat-dokument and the result element
        /// Duplikovat-dokumentResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Duplikovat-dokumentResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Duplikovat-dokument", RequestElementName = "Duplikovat-dokument", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Duplikovat-dokumentResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DuplikovatDokument(System.Xml.XmlNode requestXml)
        {
            // DuplikovatDokument is the reflection key.
            object[] results = this.Invoke("DuplikovatDokument", new object[] {
                    requestXml});
            // Returns the deserialized result node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-baliku starts a group of calls with names ending in -baliku or -balik, each
        /// declared the same way with explicit wire names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-balikuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Detail-baliku", RequestElementName = "Detail-baliku", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Detail-balikuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DetailBaliku(System.Xml.XmlNode requestXml)
        {
            // The call blocks until the reply or the Timeout.
            object[] results = this.Invoke("DetailBaliku", new object[] {
                    requestXml});
            // Returns the Detail-balikuResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Vloz-do-baliku, and the payload is read from
        /// Vloz-do-balikuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vloz-do-balikuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vloz-do-baliku", RequestElementName = "Vloz-do-baliku", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vloz-do-balikuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VlozDoBaliku(System.Xml.XmlNode requestXml)
        {
            // VlozDoBaliku must match the method name.
            object[] results = this.Invoke("VlozDoBaliku", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Edit-balik in and Edit-balikResult back; the header exchange is InOut.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit-balikResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Edit-balik", RequestElementName = "Edit-balik", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Edit-balikResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EditBalik(System.Xml.XmlNode requestXml)
        {
            // A fault from the server is thrown here as a SoapException.
            object[] results = this.Invoke("EditBalik", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The wire name Vyjmi-z-baliku is set in the request, response and result attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyjmi-z-balikuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Vyjmi-z-baliku", RequestElementName = "Vyjmi-z-baliku", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Vyjmi-z-balikuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VyjmiZBaliku(System.Xml.XmlNode requestXml)
        {
            // VyjmiZBaliku is the lookup key.
            object[] results = this.Invoke("VyjmiZBaliku", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Detail-el-zasilky, a three-part hyphenated name that has to be
        /// spelled out.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-el-zasilkyResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Detail-el-zasilky", RequestElementName = "Detail-el-zasilky", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Detail-el-zasilkyResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DetailElZasilky(System.Xml.XmlNode requestXml)
        {
            // Timeouts and connection failures end this call with a WebException.
            object[] results = this.Invoke("DetailElZasilky", new object[] {
                    requestXml});
            // Returns the Detail-el-zasilkyResult node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Ulozit-konvertovany-soubor wraps the request, and its Result element carries the reply
        /// payload.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Ulozit-konvertovany-souborResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Ulozit-konvertovany-soubor", RequestElementName = "Ulozit-konvertovany-soubor", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Ulozit-konvertovany-souborResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UlozitKonvertovanySoubor(System.Xml.XmlNode requestXml)
        {
            // UlozitKonvertovanySoubor must equal the method name.
            object[] results = this.Invoke("UlozitKonvertovanySoubor", new object[] {
                    requestXml});
            // Returns the node, or null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Epk-schvalovaci-predpis starts a group of calls whose wire names begin with Epk-; each
        /// sets its element names and action explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-schvalovaci-predpisResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-schvalovaci-predpis", RequestElementName = "Epk-schvalovaci-predpis", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-schvalovaci-predpisResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkSchvalovaciPredpis(System.Xml.XmlNode requestXml)
        {
            // The call blocks for up to Timeout milliseconds.
            object[] results = this.Invoke("EpkSchvalovaciPredpis", new object[] {
                    requestXml});
            // Returns the deserialized result.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Epk-stav-predpisu and the result element Epk-stav-predpisuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-stav-predpisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-stav-predpisu", RequestElementName = "Epk-stav-predpisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-stav-predpisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkStavPredpisu(System.Xml.XmlNode requestXml)
        {
            // EpkStavPredpisu is the reflection key.
            object[] results = this.Invoke("EpkStavPredpisu", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Epk-storno-predpisu is sent literally in the binding namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-storno-predpisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-storno-predpisu", RequestElementName = "Epk-storno-predpisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-storno-predpisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkStornoPredpisu(System.Xml.XmlNode requestXml)
        {
            // A SOAP fault for this request is thrown as a SoapException.
            object[] results = this.Invoke("EpkStornoPredpisu", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The wrapper is Epk-prehled-zadosti, and the payload comes back in
        /// Epk-prehled-zadostiResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-prehled-zadostiResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-prehled-zadosti", RequestElementName = "Epk-prehled-zadosti", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-prehled-zadostiResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkPrehledZadosti(System.Xml.XmlNode requestXml)
        {
            // EpkPrehledZadosti must match the method name.
            object[] results = this.Invoke("EpkPrehledZadosti", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Epk-vyridit-zadost in and Epk-vyridit-zadostResult back; the Ticket header goes both
        /// ways.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-vyridit-zadostResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-vyridit-zadost", RequestElementName = "Epk-vyridit-zadost", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-vyridit-zadostResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkVyriditZadost(System.Xml.XmlNode requestXml)
        {
            // The request node is the sole argument.
            object[] results = this.Invoke("EpkVyriditZadost", new object[] {
                    requestXml});
            // Returns the result node, or null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Epk-detail-zadosti, named explicitly like the rest of the Epk-
        /// group.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-detail-zadostiResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-detail-zadosti", RequestElementName = "Epk-detail-zadosti", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-detail-zadostiResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkDetailZadosti(System.Xml.XmlNode requestXml)
        {
            // EpkDetailZadosti is the lookup key.
            object[] results = this.Invoke("EpkDetailZadosti", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Epk-vyridit-podepsat is a separate operation from Epk-vyridit-zadost, with its own
        /// action string and elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-vyridit-podepsatResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-vyridit-podepsat", RequestElementName = "Epk-vyridit-podepsat", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-vyridit-podepsatResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkVyriditPodepsat(System.Xml.XmlNode requestXml)
        {
            // A timeout or connection error is thrown here as a WebException.
            object[] results = this.Invoke("EpkVyriditPodepsat", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Dks-data and the result element Dks-dataResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Dks-dataResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Dks-data", RequestElementName = "Dks-data", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Dks-dataResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DksData(System.Xml.XmlNode requestXml)
        {
            // DksData must match the method name.
            object[] results = this.Invoke("DksData", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Prehled-vlastnosti-dokumentu starts four calls whose names end in vlastnost-dokumentu or
        /// vlastnosti-dokumentu, each with its own action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-vlastnosti-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prehled-vlastnosti-dokumentu", RequestElementName = "Prehled-vlastnosti-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prehled-vlastnosti-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrehledVlastnostiDokumentu(System.Xml.XmlNode requestXml)
        {
            // PrehledVlastnostiDokumentu is the reflection key.
            object[] results = this.Invoke("PrehledVlastnostiDokumentu", new object[] {
                    requestXml});
            // Returns the deserialized result.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Zalozit-vlastnost-dokumentu, and the payload is read from its
        /// Result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zalozit-vlastnost-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zalozit-vlastnost-dokumentu", RequestElementName = "Zalozit-vlastnost-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zalozit-vlastnost-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZalozitVlastnostDokumentu(System.Xml.XmlNode requestXml)
        {
            // The call blocks until the reply or the Timeout.
            object[] results = this.Invoke("ZalozitVlastnostDokumentu", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Nastavit-vlastnost-dokumentu is sent literally, with the InOut ticket header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Nastavit-vlastnost-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Nastavit-vlastnost-dokumentu", RequestElementName = "Nastavit-vlastnost-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Nastavit-vlastnost-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode NastavitVlastnostDokumentu(System.Xml.XmlNode requestXml)
        {
            // NastavitVlastnostDokumentu must match the method name.
            object[] results = this.Invoke("NastavitVlastnostDokumentu", new object[] {
                    requestXml});
            // Returns the node, or null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Smazat-vlastnost-dokumentu, and the result is read from
        /// Smazat-vlastnost-dokumentuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Smazat-vlastnost-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Smazat-vlastnost-dokumentu", RequestElementName = "Smazat-vlastnost-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Smazat-vlastnost-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SmazatVlastnostDokumentu(System.Xml.XmlNode requestXml)
        {
            // A SOAP fault is thrown here as a SoapException.
            object[] results = this.Invoke("SmazatVlastnostDokumentu", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Podepsat-soubor-dissgn1 and Podepsat-soubor-dissgn2 differ only in their trailing digit,
        /// which appears in the action string, the element names and the C# names alike.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Podepsat-soubor-dissgn1Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Podepsat-soubor-dissgn1", RequestElementName = "Podepsat-soubor-dissgn1", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Podepsat-soubor-dissgn1Response", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PodepsatSouborDissgn1(System.Xml.XmlNode requestXml)
        {
            // PodepsatSouborDissgn1 is the lookup key, digit included.
            object[] results = this.Invoke("PodepsatSouborDissgn1", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Podepsat-soubor-dissgn2, and the payload comes back in
        /// Podepsat-soubor-dissgn2Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Podepsat-soubor-dissgn2Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Podepsat-soubor-dissgn2", RequestElementName = "Podepsat-soubor-dissgn2", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Podepsat-soubor-dissgn2Response", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PodepsatSouborDissgn2(System.Xml.XmlNode requestXml)
        {
            // PodepsatSouborDissgn2 must match the method name exactly.
            object[] results = this.Invoke("PodepsatSouborDissgn2", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Edit-zasilka in and Edit-zasilkaResult back, with explicit names in both directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit-zasilkaResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Edit-zasilka", RequestElementName = "Edit-zasilka", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Edit-zasilkaResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EditZasilka(System.Xml.XmlNode requestXml)
        {
            // The call blocks for up to Timeout milliseconds.
            object[] results = this.Invoke("EditZasilka", new object[] {
                    requestXml});
            // Returns the deserialized result.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Epk-prehled-ukonu belongs with the other Epk- calls, although it is declared further
        /// down.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Epk-prehled-ukonuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Epk-prehled-ukonu", RequestElementName = "Epk-prehled-ukonu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Epk-prehled-ukonuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EpkPrehledUkonu(System.Xml.XmlNode requestXml)
        {
            // EpkPrehledUkonu is the reflection key.
            object[] results = this.Invoke("EpkPrehledUkonu", new object[] {
                    requestXml});
            // Returns the node, or null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Zrusit-prioraci-spisu, the operation paired with Priorovat-spis
        /// above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zrusit-prioraci-spisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Zrusit-prioraci-spisu", RequestElementName = "Zrusit-prioraci-spisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Zrusit-prioraci-spisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ZrusitPrioraciSpisu(System.Xml.XmlNode requestXml)
        {
            // A timeout or connection error is thrown here as a WebException.
            object[] results = this.Invoke("ZrusitPrioraciSpisu", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Nacist-dorucenku is sent literally, and its payload is read from Nacist-dorucenkuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Nacist-dorucenkuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Nacist-dorucenku", RequestElementName = "Nacist-dorucenku", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Nacist-dorucenkuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode NacistDorucenku(System.Xml.XmlNode requestXml)
        {
            // NacistDorucenku must match the method name.
            object[] results = this.Invoke("NacistDorucenku", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Kontrola-metadat and the result element Kontrola-metadatResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Kontrola-metadatResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Kontrola-metadat", RequestElementName = "Kontrola-metadat", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Kontrola-metadatResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode KontrolaMetadat(System.Xml.XmlNode requestXml)
        {
            // A SOAP fault for this request is thrown as a SoapException.
            object[] results = this.Invoke("KontrolaMetadat", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Rak-zadost-konverze starts three calls whose wire names begin with Rak-, each declared
        /// with explicit names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Rak-zadost-konverzeResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Rak-zadost-konverze", RequestElementName = "Rak-zadost-konverze", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Rak-zadost-konverzeResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode RakZadostKonverze(System.Xml.XmlNode requestXml)
        {
            // RakZadostKonverze is the reflection key.
            object[] results = this.Invoke("RakZadostKonverze", new object[] {
                    requestXml});
            // Returns the deserialized result.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Rak-zadost-zmena-formatu, and the payload is read from its Result
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Rak-zadost-zmena-formatuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Rak-zadost-zmena-formatu", RequestElementName = "Rak-zadost-zmena-formatu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Rak-zadost-zmena-formatuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode RakZadostZmenaFormatu(System.Xml.XmlNode requestXml)
        {
            // The call blocks until the reply or the Timeout.
            object[] results = this.Invoke("RakZadostZmenaFormatu", new object[] {
                    requestXml});
            // Returns the node, or null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Rak-detail-zadosti in and Rak-detail-zadostiResult back; this is a separate operation
        /// from Epk-detail-zadosti.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Rak-detail-zadostiResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Rak-detail-zadosti", RequestElementName = "Rak-detail-zadosti", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Rak-detail-zadostiResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode RakDetailZadosti(System.Xml.XmlNode requestXml)
        {
            // RakDetailZadosti must match the method name.
            object[] results = this.Invoke("RakDetailZadosti", new object[] {
                    requestXml});
            // Returns index 0.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The request element is Komponenty-dokumentu and the result element
        /// Komponenty-dokumentuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Komponenty-dokumentuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Komponenty-dokumentu", RequestElementName = "Komponenty-dokumentu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Komponenty-dokumentuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode KomponentyDokumentu(System.Xml.XmlNode requestXml)
        {
            // A timeout or connection error is thrown here as a WebException.
            object[] results = this.Invoke("KomponentyDokumentu", new object[] {
                    requestXml});
            // Returns the deserialized node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Storno-zasilky is sent literally, with the InOut ticket header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Storno-zasilkyResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Storno-zasilky", RequestElementName = "Storno-zasilky", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Storno-zasilkyResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode StornoZasilky(System.Xml.XmlNode requestXml)
        {
            // StornoZasilky is the reflection key.
            object[] results = this.Invoke("StornoZasilky", new object[] {
                    requestXml});
            // Returns the reply node unchanged.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The last operation: the request wrapper is Prevzit-irp-ze-spisu, and the payload is read
        /// from Prevzit-irp-ze-spisuResult. A new operation added below would follow the same
        /// pattern, with a matching action string, element names and Invoke string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prevzit-irp-ze-spisuResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0/Prevzit-irp-ze-spisu", RequestElementName = "Prevzit-irp-ze-spisu", RequestNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", ResponseElementName = "Prevzit-irp-ze-spisuResponse", ResponseNamespace = "http://www.xrg.example/ws/xrg-ssl/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode PrevzitIrpZeSpisu(System.Xml.XmlNode requestXml)
        {
            // PrevzitIrpZeSpisu must match the method name, or Invoke cannot find these
            // attributes.
            object[] results = this.Invoke("PrevzitIrpZeSpisu", new object[] {
                    requestXml});
            // Returns the deserialized result node, or null when the reply carried none.
            return ((System.Xml.XmlNode)(results[0]));
        }
    }
}
