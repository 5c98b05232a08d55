#pragma warning disable 1591

namespace Telvovio.Tools.WsClient {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml;
    using Microsoft.Web.Services3;
    using Telvovio.General.WebService;


    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them, and
    /// DesignerCategory("code") makes the designer open the class as code. The binding Namespace is
    /// the same string that every SoapDocumentMethod attribute below uses for its action and its
    /// request and response elements, so a namespace change has to be made in all of them to stay
    /// consistent. The base class comes from Microsoft.Web.Services3, so every Invoke call runs
    /// through its client pipeline.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="WebServicesXrgSahSoap", Namespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0")]
    public class GPrrWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGPrrWebServices
    {
        #region Variables

        /// <summary>
        /// Backing store for the SOAP header sent with every operation. It stays null when the
        /// constructor received null and nothing was assigned later. Because each operation
        /// declares the header InOut, the response header may overwrite it after any call.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        #endregion Variables

        #region Properties

        /// <summary>
        /// The SoapHeader attributes name this property, not the field. The serializer reads it to
        /// build each request header and writes through its setter when a response carries the
        /// header back. Renaming the property requires changing the "Ticket" string in every
        /// attribute.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // Stores the value as given. Unlike the constructor, it does not set MustUnderstand,
            // so a ticket assigned here keeps whatever MustUnderstand value it already had.
            set { m_oTicket = value; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Sets the endpoint and the ticket that every operation sends. A null ticket is accepted
        /// without error, and only a non-null one has MustUnderstand switched on. The instance is
        /// ready to call once this returns.
        /// </summary>
        public GPrrWebServices3(string url, GSoapHeaderTicket ticket)
        {
            // Url is the inherited endpoint address that Invoke posts to at the moment of each
            // call, so reassigning it later redirects the calls that follow without building a new
            // client.
            this.Url = url;
            m_oTicket = ticket;
            // Guards the MustUnderstand assignment so that a null ticket does not throw a
            // NullReferenceException here.
            if (m_oTicket != null)
            {
                // MustUnderstand tells the receiving SOAP endpoint to process this header or
                // reject the message with a fault, so the ticket cannot be silently ignored. The
                // flag is set on the object the caller passed in, so the caller's own reference
                // sees the change too.
                m_oTicket.MustUnderstand = true;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Each operation follows this pattern. SoapHeader sends Ticket with the request and copies
        /// the returned header back into it. The SoapDocumentMethod arguments give the SOAPAction
        /// value and the wrapper element names and namespace. Literal use writes the XML as the
        /// schema describes, without SOAP encoding type attributes. Wrapped style writes the
        /// parameter as a child element named after the C# parameter, requestXml, inside the
        /// Zaloz-rizeni element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Zaloz-rizeni", RequestElementName="Zaloz-rizeni", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Zaloz-rizeniResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Zaloz-rizeniResult")]
        public System.Xml.XmlNode ZalozRizeni(System.Xml.XmlNode requestXml) {
            // Invoke finds the method description by this C# name, not by the hyphenated wire
            // name, so the string must match the method's own name exactly. SOAP faults surface as
            // SoapException and transport failures as WebException. Neither is caught here, so
            // both reach the caller.
            object[] results = this.Invoke("ZalozRizeni", new object[] {requestXml});
            // results holds the return value first, followed by any out or ref values. These
            // methods have none, so it has exactly one entry. A null entry passes through the cast
            // as null, so the caller has to check before using the node.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Because the header is InOut, after a call the property may refer to the header read from
        /// the response. Code needing the current ticket should read the property again rather than
        /// use a reference saved earlier.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Seznam-paragrafu", RequestElementName="Seznam-paragrafu", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Seznam-paragrafuResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Seznam-paragrafuResult")]
        public System.Xml.XmlNode SeznamParagrafu(System.Xml.XmlNode requestXml) {
            // The one-element array is positional: it must line up with the parameters of the
            // method named in the first argument. Adding a parameter to the signature means adding
            // it here in the same order.
            object[] results = this.Invoke("SeznamParagrafu", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }
        /// <summary>
        /// The response is expected inside Seznam-denikuResponse, with the result in
        /// Seznam-denikuResult as named by the return attribute below. Both names must match what
        /// the service sends for the result to be read.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Seznam-deniku", RequestElementName="Seznam-deniku", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Seznam-denikuResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Seznam-denikuResult")]
        public System.Xml.XmlNode SeznamDeniku(System.Xml.XmlNode requestXml) {
            // Invoke is synchronous: the calling thread blocks until the response arrives or the
            // inherited Timeout elapses.
            object[] results = this.Invoke("SeznamDeniku", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Mapping example: the C# method SeznamRizeni, the Invoke name SeznamRizeni and the wire
        /// element Seznam-rizeni all refer to this one operation. The wire name keeps the hyphen,
        /// and the C# names drop it.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Seznam-rizeni", RequestElementName="Seznam-rizeni", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Seznam-rizeniResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Seznam-rizeniResult")]
        public System.Xml.XmlNode SeznamRizeni(System.Xml.XmlNode requestXml) {
            // Ticket is read from the instance when this request is written and may be replaced
            // when the response is read. Threads calling methods on one shared instance therefore
            // share that header value.
            object[] results = this.Invoke("SeznamRizeni", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The SOAPAction value is the service namespace, a slash and the wire operation name, for
        /// example ending in /Detail-rizeni here. It has to match the value the service expects for
        /// this operation.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Detail-rizeni", RequestElementName="Detail-rizeni", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Detail-rizeniResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Detail-rizeniResult")]
        public System.Xml.XmlNode DetailRizeni(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("DetailRizeni", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The requestXml node is written as the content of the requestXml element, so the caller
        /// supplies the whole payload for this operation. Nothing in this class checks the
        /// payload's shape before sending.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Pridat-ucastnika", RequestElementName="Pridat-ucastnika", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Pridat-ucastnikaResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Pridat-ucastnikaResult")]
        public System.Xml.XmlNode PridatUcastnika(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("PridatUcastnika", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Renaming the requestXml parameter would rename the element written inside
        /// Pridat-paragraf. In wrapped style, element names come from parameter names when no
        /// XmlElement attribute overrides them.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Pridat-paragraf", RequestElementName="Pridat-paragraf", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Pridat-paragrafResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Pridat-paragrafResult")]
        public System.Xml.XmlNode PridatParagraf(System.Xml.XmlNode requestXml) {
            // The returned node is whatever the deserializer built from Pridat-paragrafResult, and
            // no check of its content happens here.
            object[] results = this.Invoke("PridatParagraf", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The namespace string appears three times in this attribute: in the action,
        /// RequestNamespace and ResponseNamespace. A new namespace has to be applied to each of
        /// them, in every operation, and to the class binding.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Pridat-udalost", RequestElementName="Pridat-udalost", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Pridat-udalostResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Pridat-udalostResult")]
        public System.Xml.XmlNode PridatUdalost(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("PridatUdalost", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Pridat-tpzov and Sejmout-tpzov below are separate operations with their own actions and
        /// elements. They share only the method pattern and the Ticket header.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Pridat-tpzov", RequestElementName="Pridat-tpzov", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Pridat-tpzovResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Pridat-tpzovResult")]
        public System.Xml.XmlNode PridatTpzov(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("PridatTpzov", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Sejmout-tpzov", RequestElementName="Sejmout-tpzov", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Sejmout-tpzovResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Sejmout-tpzovResult")]
        public System.Xml.XmlNode SejmoutTpzov(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("SejmoutTpzov", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// To add an operation, copy this block and change these together: the action, both element
        /// names, the return element name, the C# method name and the Invoke string. Leaving one
        /// unchanged sends or reads the wrong element.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Pridat-straznika", RequestElementName="Pridat-straznika", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Pridat-straznikaResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Pridat-straznikaResult")]
        public System.Xml.XmlNode PridatStraznika(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("PridatStraznika", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Hyphens, as in Pridat-popis-skutku, are legal in XML element names but not in C#
        /// identifiers. That is why the attribute carries the wire name separately from
        /// PridatPopisSkutku.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Pridat-popis-skutku", RequestElementName="Pridat-popis-skutku", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Pridat-popis-skutkuResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Pridat-popis-skutkuResult")]
        public System.Xml.XmlNode PridatPopisSkutku(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("PridatPopisSkutku", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-rizeni-mp is a different operation from Detail-rizeni above. The suffix is part
        /// of the action and element names, so the two methods bind to different wire operations.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Detail-rizeni-mp", RequestElementName="Detail-rizeni-mp", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Detail-rizeni-mpResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Detail-rizeni-mpResult")]
        public System.Xml.XmlNode DetailRizeniMp(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("DetailRizeniMp", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Like every operation here, this sends whatever ticket the previous call left in the
        /// Ticket property. The order of calls on one instance therefore determines which header
        /// value goes out.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Evidence-rizeni-mp", RequestElementName="Evidence-rizeni-mp", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Evidence-rizeni-mpResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Evidence-rizeni-mpResult")]
        public System.Xml.XmlNode EvidenceRizeniMp(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("EvidenceRizeniMp", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The result comes back as raw XML rather than a typed value, so the caller reads the
        /// answer from the node itself.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Existence-ext-id", RequestElementName="Existence-ext-id", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Existence-ext-idResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Existence-ext-idResult")]
        public System.Xml.XmlNode ExistenceExtId(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("ExistenceExtId", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Seznam-formularu", RequestElementName="Seznam-formularu", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Seznam-formularuResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Seznam-formularuResult")]
        public System.Xml.XmlNode SeznamFormularu(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("SeznamFormularu", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Method order in this class has no effect on the wire. Each operation is bound only by
        /// its own attributes and Invoke name.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Seznam-ciselniku", RequestElementName="Seznam-ciselniku", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Seznam-ciselnikuResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Seznam-ciselnikuResult")]
        public System.Xml.XmlNode SeznamCiselniku(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("SeznamCiselniku", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Dohledani-vozidla", RequestElementName="Dohledani-vozidla", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Dohledani-vozidlaResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Dohledani-vozidlaResult")]
        public System.Xml.XmlNode DohledaniVozidla(System.Xml.XmlNode requestXml) {
            // Invoke runs through the Microsoft.Web.Services3 base class, so any policy or filters
            // set on it apply to this operation as to every other.
            object[] results = this.Invoke("DohledaniVozidla", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The Lustrace operations that follow differ only in their wire names and C# names. Each
        /// must keep its own Invoke string: a copied string would use the neighbouring operation's
        /// description and send its element instead.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-isep", RequestElementName="Lustrace-isep", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-isepResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-isepResult")]
        public System.Xml.XmlNode LustraceIsep(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("LustraceIsep", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// The method returns the result node. A failure that the service reports as a SOAP fault
        /// arrives as an exception from Invoke instead.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Storno-rizeni", RequestElementName="Storno-rizeni", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Storno-rizeniResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Storno-rizeniResult")]
        public System.Xml.XmlNode StornoRizeni(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("StornoRizeni", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-aiseop", RequestElementName="Lustrace-aiseop", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-aiseopResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-aiseopResult")]
        public System.Xml.XmlNode LustraceAiseop(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("LustraceAiseop", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-crr", RequestElementName="Lustrace-crr", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-crrResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-crrResult")]
        public System.Xml.XmlNode LustraceCrr(System.Xml.XmlNode requestXml) {
            // If the server answers with a SOAP fault, Invoke throws before results is assigned,
            // so results[0] on the next line is reached only for a normal response.
            object[] results = this.Invoke("LustraceCrr", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-crv", RequestElementName="Lustrace-crv", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-crvResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-crvResult")]
        public System.Xml.XmlNode LustraceCrv(System.Xml.XmlNode requestXml) {
            // LustraceCrv and LustraceCrr above differ by one letter in both their Invoke strings
            // and their wire names. A typo in either still compiles but targets the other
            // operation.
            object[] results = this.Invoke("LustraceCrv", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-patrmv", RequestElementName="Lustrace-patrmv", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-patrmvResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-patrmvResult")]
        public System.Xml.XmlNode LustracePatrmv(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("LustracePatrmv", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-patros", RequestElementName="Lustrace-patros", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-patrosResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-patrosResult")]
        public System.Xml.XmlNode LustracePatros(System.Xml.XmlNode requestXml) {
            // LustracePatros and LustracePatrmv above are distinct descriptions, and each Invoke
            // string selects only its own.
            object[] results = this.Invoke("LustracePatros", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-zps", RequestElementName="Lustrace-zps", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-zpsResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-zpsResult")]
        public System.Xml.XmlNode LustraceZps(System.Xml.XmlNode requestXml) {
            // The result is cast without a type check. The deserializer builds the declared
            // XmlNode return type, so the cast either succeeds or passes a null through.
            object[] results = this.Invoke("LustraceZps", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Worked example: calling SeznamBloku(node) sends a Seznam-bloku element holding
        /// requestXml, which holds node. It then reads the content of Seznam-blokuResult from the
        /// Seznam-blokuResponse element and returns it.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Seznam-bloku", RequestElementName="Seznam-bloku", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Seznam-blokuResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Seznam-blokuResult")]
        public System.Xml.XmlNode SeznamBloku(System.Xml.XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamBloku", new object[] { requestXml });
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Registr-psu", RequestElementName="Registr-psu", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Registr-psuResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Registr-psuResult")]
        public System.Xml.XmlNode RegistrPsu(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("RegistrPsu", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Seznam-pripadu-mp", RequestElementName="Seznam-pripadu-mp", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Seznam-pripadu-mpResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Seznam-pripadu-mpResult")]
        public System.Xml.XmlNode SeznamPripaduMp(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("SeznamPripaduMp", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Pridat-prilohu-pripadu takes a single XmlNode like the rest, so any content for the
        /// operation travels inside requestXml.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Pridat-prilohu-pripadu", RequestElementName="Pridat-prilohu-pripadu", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Pridat-prilohu-pripaduResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Pridat-prilohu-pripaduResult")]
        public System.Xml.XmlNode PridatPrilohuPripadu(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("PridatPrilohuPripadu", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Overeni-iszr", RequestElementName="Overeni-iszr", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Overeni-iszrResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Overeni-iszrResult")]
        public System.Xml.XmlNode OvereniIszr(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("OvereniIszr", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-rz", RequestElementName="Lustrace-rz", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-rzResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-rzResult")]
        public System.Xml.XmlNode LustraceRz(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("LustraceRz", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Lustrace-osoby", RequestElementName="Lustrace-osoby", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Lustrace-osobyResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Lustrace-osobyResult")]
        public System.Xml.XmlNode LustraceOsoby(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("LustraceOsoby", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Ws-info is declared exactly like the other operations, with the Ticket header sent in
        /// and read back.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/Ws-info", RequestElementName="Ws-info", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="Ws-infoResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml) {
            object[] results = this.Invoke("WsInfo", new object[] {requestXml});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// End-session takes no parameters, so its wrapper element is sent with no child elements.
        /// It declares no return value, so no Result element is mapped from End-sessionResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0/End-session", RequestElementName="End-session", RequestNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", ResponseElementName="End-sessionResponse", ResponseNamespace="http://www.xrg-services.example/ws/xrg-prr/v_1.0.0.0", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void EndSession() {
            // new object[0] matches the empty parameter list. The returned array is discarded
            // because a void method has no result entry to read. The Ticket header is still sent
            // and, being InOut, can still be replaced by the response.
            this.Invoke("EndSession", new object[0]);
        }

        #endregion Methods
    }
}

#pragma warning restore 1591
