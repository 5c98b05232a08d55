/*
 * Declares one proxy method per remote operation of the binding. Most methods take a caller-built
 * XmlNode, wrap it in a document/literal wrapped request, pass it to Invoke and cast element 0 of
 * the result back to XmlNode. Every method except EndSession declares the Ticket header InOut. The
 * ticket from the Init part therefore goes out with each request and is replaced by the header the
 * reply carries, so all calls on one instance share one evolving ticket. Each name passed to
 * Invoke must equal the C# method name, because Invoke finds the method's attributes by that
 * string.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3;


namespace Telvovio.Tools.WsClient
{
    public partial class GGinWebServices3 {
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Ticket names the public property in the Init part and is resolved by reflection, so
        /// renaming that property breaks every attribute here. With InOut, the Edit-esu request
        /// carries the property's current value, and the ticket in the reply header is written back
        /// into it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Edit-esu", RequestElementName="Edit-esu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Edit-esuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit-esuResult")]
        public System.Xml.XmlNode EditEsu(System.Xml.XmlNode requestXml) {
            // Invoke finds this method's metadata by the string EditEsu and wraps requestXml in an
            // Edit-esu element. It sends the request, reads Edit-esuResponse and returns an array
            // whose element 0 is the return value.
            return ((System.Xml.XmlNode)(this.Invoke("EditEsu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The SOAPAction header is the service namespace followed by /Najdi-esu-ico. The body
        /// element carries the same name in the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Najdi-esu-ico", RequestElementName="Najdi-esu-ico", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Najdi-esu-icoResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Najdi-esu-icoResult")]
        public System.Xml.XmlNode NajdiEsuIco(System.Xml.XmlNode requestXml) {
            // In wrapped literal style the parameter name requestXml becomes the element name
            // inside Najdi-esu-ico. Renaming the C# parameter therefore changes what goes over the
            // wire.
            return ((System.Xml.XmlNode)(this.Invoke("NajdiEsuIco", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Without this return attribute the serializer would look for NajdiEsuResult. Naming
        /// Najdi-esuResult makes it match the hyphenated element inside Najdi-esuResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Najdi-esu", RequestElementName="Najdi-esu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Najdi-esuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Najdi-esuResult")]
        public System.Xml.XmlNode NajdiEsu(System.Xml.XmlNode requestXml) {
            // The call is synchronous and blocks until the reply arrives or Timeout runs out. In
            // the second case a WebException propagates instead of a result.
            return ((System.Xml.XmlNode)(this.Invoke("NajdiEsu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Detail-esu has the same wrapped literal shape. The node in requestXml is serialized as
        /// given, and the client does not check its content.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-esu", RequestElementName="Detail-esu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-esuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-esuResult")]
        public System.Xml.XmlNode DetailEsu(System.Xml.XmlNode requestXml) {
            // Invoke throws a SOAP fault returned for Detail-esu as a SoapException, so the cast
            // is not reached when the call fails.
            return ((System.Xml.XmlNode)(this.Invoke("DetailEsu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The ticket from the Edit-bucet-esuResponse header replaces Ticket. The next call on this
        /// instance sends whatever the server returned here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Edit-bucet-esu", RequestElementName="Edit-bucet-esu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Edit-bucet-esuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit-bucet-esuResult")]
        public System.Xml.XmlNode EditBucetEsu(System.Xml.XmlNode requestXml) {
            // Invoke returns the return value followed by any out or ref parameters. This method
            // has none, so index 0 is the only entry.
            return ((System.Xml.XmlNode)(this.Invoke("EditBucetEsu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Request and response both use the binding namespace. The reply must wrap its result in
        /// Detail-bucet-esuResponse in that namespace for the serializer to map it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-bucet-esu", RequestElementName="Detail-bucet-esu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-bucet-esuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-bucet-esuResult")]
        public System.Xml.XmlNode DetailBucetEsu(System.Xml.XmlNode requestXml) {
            // The cast matches what the serializer builds, because XmlNode is the declared return
            // type used to map Detail-bucet-esuResult.
            return ((System.Xml.XmlNode)(this.Invoke("DetailBucetEsu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Vytvor-bucet-esu sends whatever ticket the previous InOut call left in Ticket, or the
        /// constructor's ticket on the first call of the instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Vytvor-bucet-esu", RequestElementName="Vytvor-bucet-esu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Vytvor-bucet-esuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vytvor-bucet-esuResult")]
        public System.Xml.XmlNode VytvorBucetEsu(System.Xml.XmlNode requestXml) {
            // EditBucetEsu, DetailBucetEsu and VytvorBucetEsu differ only in names. The string
            // here must be VytvorBucetEsu, or Invoke cannot resolve the method.
            return ((System.Xml.XmlNode)(this.Invoke("VytvorBucetEsu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-org-jednotek follows the same header and wrapper rules. Only the action, the
        /// element names and the Invoke name set it apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-org-jednotek", RequestElementName="Prehled-org-jednotek", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-org-jednotekResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-org-jednotekResult")]
        public System.Xml.XmlNode PrehledOrgJednotek(System.Xml.XmlNode requestXml) {
            // requestXml is the only entry of the argument array. Invoke maps array entries to
            // message parts in the order of the declared parameters.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledOrgJednotek", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The action URI and the request element for Prehled-deniku are spelled alike, hyphens
        /// included. Both differ from the C# name PrehledDeniku, which is never sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-deniku", RequestElementName="Prehled-deniku", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-denikuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-denikuResult")]
        public System.Xml.XmlNode PrehledDeniku(System.Xml.XmlNode requestXml) {
            // If Invoke yields null at index 0, the cast passes null to the caller rather than
            // throwing.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledDeniku", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-dorucovacich-sluzeb keeps the InOut ticket, so any ticket the reply carries
        /// reaches the calls made after this lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-dorucovacich-sluzeb", RequestElementName="Prehled-dorucovacich-sluzeb", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-dorucovacich-sluzebResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-dorucovacich-sluzebResult")]
        public System.Xml.XmlNode PrehledDorucovacichSluzeb(System.Xml.XmlNode requestXml) {
            // The argument array is built fresh on each call. Apart from Ticket, nothing carries
            // over from one call to the next.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledDorucovacichSluzeb", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The element name Prehled-druhu-zachazeni-se-zasilkou appears in the action, in both
        /// element names and in the result name. If one is edited alone, it no longer matches the
        /// others.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-druhu-zachazeni-se-zasilkou", RequestElementName="Prehled-druhu-zachazeni-se-zasilkou", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-druhu-zachazeni-se-zasilkouResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-druhu-zachazeni-se-zasilkouResult")]
        public System.Xml.XmlNode PrehledDruhuZachazeniSeZasilkou(System.Xml.XmlNode requestXml) {
            // Like every method here, this one passes data straight through: the XML returned goes
            // to the caller without inspection.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledDruhuZachazeniSeZasilkou", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The reply's result is read from the element Prehled-druhu-zasilkyResult inside
        /// Prehled-druhu-zasilkyResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-druhu-zasilky", RequestElementName="Prehled-druhu-zasilky", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-druhu-zasilkyResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-druhu-zasilkyResult")]
        public System.Xml.XmlNode PrehledDruhuZasilky(System.Xml.XmlNode requestXml) {
            // The class carries DebuggerStepThrough, so a debugger steps over this line instead of
            // stopping inside the proxy.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledDruhuZasilky", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-funkcnich-mist, like the other operations, relies on the Url and Timeout set in
        /// the constructor. No call overrides them per request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-funkcnich-mist", RequestElementName="Prehled-funkcnich-mist", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-funkcnich-mistResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-funkcnich-mistResult")]
        public System.Xml.XmlNode PrehledFunkcnichMist(System.Xml.XmlNode requestXml) {
            // This one line covers the whole exchange: Invoke serializes requestXml, posts the
            // envelope to Url, waits, and deserializes the reply.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledFunkcnichMist", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-kategorii-typu-dokumentu uses literal use, so the XML in requestXml is written
        /// without SOAP-encoding type annotations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-kategorii-typu-dokumentu", RequestElementName="Prehled-kategorii-typu-dokumentu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-kategorii-typu-dokumentuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-kategorii-typu-dokumentuResult")]
        public System.Xml.XmlNode PrehledKategoriiTypuDokumentu(System.Xml.XmlNode requestXml) {
            // The string PrehledKategoriiTypuDokumentu is matched against method names, not
            // against the hyphenated operation name.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledKategoriiTypuDokumentu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The Ticket header is written into the envelope header ahead of the Prehled-referentu
        /// body. Its MustUnderstand flag from construction travels with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-referentu", RequestElementName="Prehled-referentu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-referentuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-referentuResult")]
        public System.Xml.XmlNode PrehledReferentu(System.Xml.XmlNode requestXml) {
            // Concurrent calls on one instance read and rewrite the same Ticket. The ticket each
            // call sends therefore depends on the order in which earlier replies arrived.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledReferentu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-spisovych-planu maps one to one to PrehledSpisovychPlanu. The reply wrapper name
        /// is the request name plus Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-spisovych-planu", RequestElementName="Prehled-spisovych-planu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-spisovych-planuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-spisovych-planuResult")]
        public System.Xml.XmlNode PrehledSpisovychPlanu(System.Xml.XmlNode requestXml) {
            // Invoke reads the result element named by the return attribute above. The method name
            // itself plays no part in the wire format.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledSpisovychPlanu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The Prehled-spisovych-uzlu action repeats the binding namespace as a literal prefix.
        /// Changing the namespace in WebServiceBinding leaves this string as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-spisovych-uzlu", RequestElementName="Prehled-spisovych-uzlu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-spisovych-uzluResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-spisovych-uzluResult")]
        public System.Xml.XmlNode PrehledSpisovychUzlu(System.Xml.XmlNode requestXml) {
            // This method and the other Prehled methods return the XmlNode the serializer
            // produced, and callers walk its children themselves.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledSpisovychUzlu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-spisovych-znaku sends requestXml as the requestXml child of its wrapper, in
        /// RequestNamespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-spisovych-znaku", RequestElementName="Prehled-spisovych-znaku", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-spisovych-znakuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-spisovych-znakuResult")]
        public System.Xml.XmlNode PrehledSpisovychZnaku(System.Xml.XmlNode requestXml) {
            // Invoke raises a transport error, such as a refused connection to Url, as a
            // WebException before any result exists.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledSpisovychZnaku", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-stupnu-zverejneni also returns its ticket header through Ticket. A caller
        /// reading Ticket after the call sees the value from this reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-stupnu-zverejneni", RequestElementName="Prehled-stupnu-zverejneni", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-stupnu-zverejneniResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-stupnu-zverejneniResult")]
        public System.Xml.XmlNode PrehledStupnuZverejneni(System.Xml.XmlNode requestXml) {
            // The array literal has exactly one element, matching the single declared parameter of
            // PrehledStupnuZverejneni.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledStupnuZverejneni", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-typu-agendy keeps the common shape: one requestXml child in the request and one
        /// result element in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-typu-agendy", RequestElementName="Prehled-typu-agendy", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-typu-agendyResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-typu-agendyResult")]
        public System.Xml.XmlNode PrehledTypuAgendy(System.Xml.XmlNode requestXml) {
            // The Invoke name PrehledTypuAgendy must equal the method name. A typo here still
            // compiles and fails only when the method is called.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledTypuAgendy", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-typu-dokumentu and Prehled-kategorii-typu-dokumentu are separate operations,
        /// each with its own action and result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-typu-dokumentu", RequestElementName="Prehled-typu-dokumentu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-typu-dokumentuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-typu-dokumentuResult")]
        public System.Xml.XmlNode PrehledTypuDokumentu(System.Xml.XmlNode requestXml) {
            // The return value is the node deserialized from Prehled-typu-dokumentuResult, passed
            // on directly after the cast.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledTypuDokumentu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// For Prehled-typu-organizace, a ticket header in the reply replaces the current Ticket
        /// before the method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-typu-organizace", RequestElementName="Prehled-typu-organizace", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-typu-organizaceResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-typu-organizaceResult")]
        public System.Xml.XmlNode PrehledTypuOrganizace(System.Xml.XmlNode requestXml) {
            // Invoke returns only after Prehled-typu-organizaceResponse has been read, so the node
            // handed back is fully deserialized.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledTypuOrganizace", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-typu-vyrizeni and Prehled-zpusobu-vyrizeni share a suffix but are distinct
        /// operations, each with its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-typu-vyrizeni", RequestElementName="Prehled-typu-vyrizeni", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-typu-vyrizeniResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-typu-vyrizeniResult")]
        public System.Xml.XmlNode PrehledTypuVyrizeni(System.Xml.XmlNode requestXml) {
            // The argument array is built even when requestXml is null, because the proxy adds no
            // argument check of its own.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledTypuVyrizeni", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// In Prehled-zpusobu-doruceni, the ticket travels in the envelope's Header element and the
        /// request XML in its Body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-zpusobu-doruceni", RequestElementName="Prehled-zpusobu-doruceni", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-zpusobu-doruceniResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-zpusobu-doruceniResult")]
        public System.Xml.XmlNode PrehledZpusobuDoruceni(System.Xml.XmlNode requestXml) {
            // The result element name given above decides which reply element becomes this
            // method's XmlNode.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledZpusobuDoruceni", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-zpusobu-vyrizeni's request element and action end in the same text, and the
        /// response wrapper appends Response to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-zpusobu-vyrizeni", RequestElementName="Prehled-zpusobu-vyrizeni", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-zpusobu-vyrizeniResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-zpusobu-vyrizeniResult")]
        public System.Xml.XmlNode PrehledZpusobuVyrizeni(System.Xml.XmlNode requestXml) {
            // Each call creates a new request message, and only Ticket links it to earlier calls.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledZpusobuVyrizeni", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Generuj-vstupenku takes no argument, so its request element is sent empty. The ticket
        /// header and the action alone identify the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Generuj-vstupenku", RequestElementName="Generuj-vstupenku", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Generuj-vstupenkuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Generuj-vstupenkuResult")]
        public System.Xml.XmlNode GenerujVstupenku() {
            // new object[0] matches the empty parameter list. Invoke still returns an array whose
            // element 0 is the Generuj-vstupenkuResult node.
            return ((System.Xml.XmlNode)(this.Invoke("GenerujVstupenku", new object[0])[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Dotceny-subjekt returns to the usual ticket-plus-request-node shape after the
        /// parameterless Generuj-vstupenku.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Dotceny-subjekt", RequestElementName="Dotceny-subjekt", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Dotceny-subjektResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Dotceny-subjektResult")]
        public System.Xml.XmlNode DotcenySubjekt(System.Xml.XmlNode requestXml) {
            // The request node is the only array element. Invoke takes its wire name, requestXml,
            // from this method's signature.
            return ((System.Xml.XmlNode)(this.Invoke("DotcenySubjekt", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// For Prehled-oper-umisteni the request element, the action suffix and the result prefix
        /// are the same string, which keeps the attributes consistent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-oper-umisteni", RequestElementName="Prehled-oper-umisteni", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-oper-umisteniResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-oper-umisteniResult")]
        public System.Xml.XmlNode PrehledOperUmisteni(System.Xml.XmlNode requestXml) {
            // Invoke returns an object array, so this cast is needed to give the caller a typed
            // XmlNode.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledOperUmisteni", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The Ticket header element is named after the XML mapping of the GSoapHeaderTicket type,
        /// not after the property.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-psc", RequestElementName="Prehled-psc", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-pscResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-pscResult")]
        public System.Xml.XmlNode PrehledPsc(System.Xml.XmlNode requestXml) {
            // Any XmlNode subtype can be passed in, and the serializer writes it inside the
            // requestXml element.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledPsc", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-statu uses the same binding namespace in its action, request and response
        /// attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-statu", RequestElementName="Prehled-statu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-statuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-statuResult")]
        public System.Xml.XmlNode PrehledStatu(System.Xml.XmlNode requestXml) {
            // The reply node for Prehled-statu is returned to the caller unchanged.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledStatu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Najdi-databox has the same form as Najdi-esu and Najdi-esu-ico: it takes a request node
        /// and returns a reply node.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Najdi-databox", RequestElementName="Najdi-databox", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Najdi-databoxResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Najdi-databoxResult")]
        public System.Xml.XmlNode NajdiDatabox(System.Xml.XmlNode requestXml) {
            // NajdiDatabox is only the Invoke lookup key. The server sees the action string and
            // element names from the attributes.
            return ((System.Xml.XmlNode)(this.Invoke("NajdiDatabox", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The C# name IsirSeznamRizeni is the operation name with the hyphens removed and each
        /// part capitalised. The wire names come from the attributes, not from this rule.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Isir-seznam-rizeni", RequestElementName="Isir-seznam-rizeni", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Isir-seznam-rizeniResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Isir-seznam-rizeniResult")]
        public System.Xml.XmlNode IsirSeznamRizeni(System.Xml.XmlNode requestXml) {
            // Invoke blocks the calling thread for the Isir-seznam-rizeni round trip, for at most
            // Timeout.
            return ((System.Xml.XmlNode)(this.Invoke("IsirSeznamRizeni", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Detail-referenta uses the InOut ticket exactly as its list counterpart Prehled-referentu
        /// does.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-referenta", RequestElementName="Detail-referenta", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-referentaResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-referentaResult")]
        public System.Xml.XmlNode DetailReferenta(System.Xml.XmlNode requestXml) {
            // The Detail-referentaResult node becomes the return value, and nothing further is
            // unwrapped here.
            return ((System.Xml.XmlNode)(this.Invoke("DetailReferenta", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Detail-funkcniho-mista pairs with Prehled-funkcnich-mist and differs from it only in the
        /// names in these attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-funkcniho-mista", RequestElementName="Detail-funkcniho-mista", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-funkcniho-mistaResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-funkcniho-mistaResult")]
        public System.Xml.XmlNode DetailFunkcnihoMista(System.Xml.XmlNode requestXml) {
            // The string DetailFunkcnihoMista links this call to the attributes above and is not
            // itself sent to the server.
            return ((System.Xml.XmlNode)(this.Invoke("DetailFunkcnihoMista", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Detail-orj sends and receives the ticket like the other operations, and its reply is
        /// read from Detail-orjResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-orj", RequestElementName="Detail-orj", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-orjResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-orjResult")]
        public System.Xml.XmlNode DetailOrj(System.Xml.XmlNode requestXml) {
            // DetailOrj returns the node that Invoke placed at index 0 of its result array.
            return ((System.Xml.XmlNode)(this.Invoke("DetailOrj", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// The action, the request element and the result element for Detail-spisoveho-uzlu each
        /// spell the stem separately. A change to one needs the same change in the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-spisoveho-uzlu", RequestElementName="Detail-spisoveho-uzlu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-spisoveho-uzluResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-spisoveho-uzluResult")]
        public System.Xml.XmlNode DetailSpisovehoUzlu(System.Xml.XmlNode requestXml) {
            // The request goes through the shared Invoke path, which builds the envelope, adds the
            // header and performs the HTTP exchange.
            return ((System.Xml.XmlNode)(this.Invoke("DetailSpisovehoUzlu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-konfiguracnich-skupin and Detail-konfiguracni-skupiny below are separate actions
        /// with the same header handling.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-konfiguracnich-skupin", RequestElementName="Prehled-konfiguracnich-skupin", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-konfiguracnich-skupinResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-konfiguracnich-skupinResult")]
        public System.Xml.XmlNode PrehledKonfiguracnichSkupin(System.Xml.XmlNode requestXml) {
            // The return type stays XmlNode, so this proxy does not check the structure of the
            // reply.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledKonfiguracnichSkupin", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// In Detail-konfiguracni-skupiny the stem is spelled konfiguracni, not konfiguracnich as
        /// in the list action above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-konfiguracni-skupiny", RequestElementName="Detail-konfiguracni-skupiny", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-konfiguracni-skupinyResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-konfiguracni-skupinyResult")]
        public System.Xml.XmlNode DetailKonfiguracniSkupiny(System.Xml.XmlNode requestXml) {
            // The Invoke key DetailKonfiguracniSkupiny follows the C# spelling, which drops the
            // action's hyphens.
            return ((System.Xml.XmlNode)(this.Invoke("DetailKonfiguracniSkupiny", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-zastupu and Prehled-zastupcu-esu further down are separate operations with their
        /// own actions and result elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-zastupu", RequestElementName="Prehled-zastupu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-zastupuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-zastupuResult")]
        public System.Xml.XmlNode PrehledZastupu(System.Xml.XmlNode requestXml) {
            // One request node goes in and one reply node comes out, and Ticket is updated as a
            // side effect.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledZastupu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-dnu-v-roce has one-letter parts in its name, which the C# form capitalises as
        /// DnuVRoce.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-dnu-v-roce", RequestElementName="Prehled-dnu-v-roce", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-dnu-v-roceResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-dnu-v-roceResult")]
        public System.Xml.XmlNode PrehledDnuVRoce(System.Xml.XmlNode requestXml) {
            // Prehled-dnu-v-roceResult is the element mapped to the return value.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledDnuVRoce", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-budov, Prehled-segmentu-budov and Prehled-mistnosti are adjacent operations,
        /// each with its own attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-budov", RequestElementName="Prehled-budov", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-budovResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-budovResult")]
        public System.Xml.XmlNode PrehledBudov(System.Xml.XmlNode requestXml) {
            // Invoke returns the deserialized reply, and the cast hands it to the caller as
            // XmlNode.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledBudov", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-segmentu-budov also sends the ticket with MustUnderstand set, so a server that
        /// cannot process the header faults the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-segmentu-budov", RequestElementName="Prehled-segmentu-budov", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-segmentu-budovResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-segmentu-budovResult")]
        public System.Xml.XmlNode PrehledSegmentuBudov(System.Xml.XmlNode requestXml) {
            // Any exception from Invoke reaches the caller unchanged, because the proxy neither
            // retries nor wraps it.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledSegmentuBudov", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// A ticket header in the Prehled-mistnosti reply is assigned to Ticket while the reply is
        /// read.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-mistnosti", RequestElementName="Prehled-mistnosti", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-mistnostiResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-mistnostiResult")]
        public System.Xml.XmlNode PrehledMistnosti(System.Xml.XmlNode requestXml) {
            // The request for Prehled-mistnosti is the caller's node, placed in the one-element
            // argument array.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledMistnosti", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-mernych-jednotek binds the Ticket property InOut in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-mernych-jednotek", RequestElementName="Prehled-mernych-jednotek", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-mernych-jednotekResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-mernych-jednotekResult")]
        public System.Xml.XmlNode PrehledMernychJednotek(System.Xml.XmlNode requestXml) {
            // The reply is returned as the node deserialized from Prehled-mernych-jednotekResult.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledMernychJednotek", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Ws-info sends the ticket and a request node like the data operations, using whatever
        /// Ticket currently holds.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Ws-info", RequestElementName="Ws-info", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Ws-infoResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml) {
            // WsInfo returns the Ws-infoResult node and, like the other methods, gives no typed
            // view of its content.
            return ((System.Xml.XmlNode)(this.Invoke("WsInfo", new object[] {
                        requestXml})[0]));
        }
        
        /// <summary>
        /// Unlike every other method here, this one keeps the default In direction for Ticket: the
        /// ticket is sent, but a ticket in End-sessionResponse is not written back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/End-session", RequestElementName="End-session", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="End-sessionResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EndSession() {
            // The returned array is discarded because the method declares no result. Only a fault
            // or a transport error reaches the caller, as an exception.
            this.Invoke("EndSession", new object[0]);
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Overeni-v-rob and Overeni-esu-v-upvs below are separate actions, and both exchange the
        /// ticket InOut.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Overeni-v-rob", RequestElementName="Overeni-v-rob", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Overeni-v-robResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Overeni-v-robResult")]
        public System.Xml.XmlNode OvereniVRob(System.Xml.XmlNode requestXml) {
            // The request node goes out, and the Overeni-v-robResult node comes back as the return
            // value.
            return ((System.Xml.XmlNode)(this.Invoke("OvereniVRob", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// For Overeni-esu-v-upvs the action suffix, the request element and the result prefix are
        /// the same string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Overeni-esu-v-upvs", RequestElementName="Overeni-esu-v-upvs", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Overeni-esu-v-upvsResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Overeni-esu-v-upvsResult")]
        public System.Xml.XmlNode OvereniEsuVUpvs(System.Xml.XmlNode requestXml) {
            // The returned node is whatever the serializer read from Overeni-esu-v-upvsResult.
            return ((System.Xml.XmlNode)(this.Invoke("OvereniEsuVUpvs", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Zaloz-esu-dle-aifo is sent with the current ticket, and the reply's ticket is written
        /// back, as for the Edit and Vytvor operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Zaloz-esu-dle-aifo", RequestElementName="Zaloz-esu-dle-aifo", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Zaloz-esu-dle-aifoResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Zaloz-esu-dle-aifoResult")]
        public System.Xml.XmlNode ZalozEsuDleAifo(System.Xml.XmlNode requestXml) {
            // ZalozEsuDleAifo blocks for the round trip and then either returns the result node or
            // throws.
            return ((System.Xml.XmlNode)(this.Invoke("ZalozEsuDleAifo", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// In Prehled-kategorii-zmen-dok the short suffix dok appears identically in the action,
        /// both element names and the result name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-kategorii-zmen-dok", RequestElementName="Prehled-kategorii-zmen-dok", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-kategorii-zmen-dokResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-kategorii-zmen-dokResult")]
        public System.Xml.XmlNode PrehledKategoriiZmenDok(System.Xml.XmlNode requestXml) {
            // The cast is the last step. The node from Prehled-kategorii-zmen-dokResult goes back
            // as it was deserialized.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledKategoriiZmenDok", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Detail-zmenu-prov takes a request node and sends the ticket InOut, like the other Detail
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Detail-zmenu-prov", RequestElementName="Detail-zmenu-prov", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Detail-zmenu-provResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Detail-zmenu-provResult")]
        public System.Xml.XmlNode DetailZmenuProv(System.Xml.XmlNode requestXml) {
            // If Timeout elapses before Detail-zmenu-provResponse arrives, Invoke throws and no
            // node is returned.
            return ((System.Xml.XmlNode)(this.Invoke("DetailZmenuProv", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-zastupcu-esu is distinct from Prehled-zastupu above, despite the similar stem.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-zastupcu-esu", RequestElementName="Prehled-zastupcu-esu", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-zastupcu-esuResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-zastupcu-esuResult")]
        public System.Xml.XmlNode PrehledZastupcuEsu(System.Xml.XmlNode requestXml) {
            // The Invoke key PrehledZastupcuEsu must match this method exactly, or the lookup of
            // its attributes fails.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledZastupcuEsu", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Prehled-postovnich-sluzeb and Prehled-dorucovacich-sluzeb are separate operations with
        /// their own actions and result elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Prehled-postovnich-sluzeb", RequestElementName="Prehled-postovnich-sluzeb", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Prehled-postovnich-sluzebResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Prehled-postovnich-sluzebResult")]
        public System.Xml.XmlNode PrehledPostovnichSluzeb(System.Xml.XmlNode requestXml) {
            // The request array holds only requestXml, and the result array is read only at index
            // 0.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledPostovnichSluzeb", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Vytvor-udalost-kalendare, like the other operations, relies on the ticket from earlier
        /// calls or from the constructor.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Vytvor-udalost-kalendare", RequestElementName="Vytvor-udalost-kalendare", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Vytvor-udalost-kalendareResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vytvor-udalost-kalendareResult")]
        public System.Xml.XmlNode VytvorUdalostKalendare(System.Xml.XmlNode requestXml) {
            // The Vytvor-udalost-kalendareResult node comes back after the synchronous exchange,
            // with Ticket already updated from the reply header.
            return ((System.Xml.XmlNode)(this.Invoke("VytvorUdalostKalendare", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Sledovat-zmeny-v-rob uses the binding namespace for both the request and the response
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Sledovat-zmeny-v-rob", RequestElementName="Sledovat-zmeny-v-rob", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Sledovat-zmeny-v-robResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Sledovat-zmeny-v-robResult")]
        public System.Xml.XmlNode SledovatZmenyVRob(System.Xml.XmlNode requestXml) {
            // SledovatZmenyVRob blocks until the reply or the timeout, then returns the node or
            // throws.
            return ((System.Xml.XmlNode)(this.Invoke("SledovatZmenyVRob", new object[] {
                        requestXml})[0]));
        }
        
        #region přivlastnění hlavičky
        /// <summary>
        /// Edit-esu-aktivita, the last operation, follows the InOut ticket rule that every
        /// operation except EndSession shares.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        #endregion
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0/Edit-esu-aktivita", RequestElementName="Edit-esu-aktivita", RequestNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", ResponseElementName="Edit-esu-aktivitaResponse", ResponseNamespace="http://www.telvovio.example/ws/xrg-gin/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit-esu-aktivitaResult")]
        public System.Xml.XmlNode EditEsuAktivita(System.Xml.XmlNode requestXml) {
            // The name EditEsuAktivita must match the method, because Invoke reads the action and
            // element names from this method's attributes.
            return ((System.Xml.XmlNode)(this.Invoke("EditEsuAktivita", new object[] {
                        requestXml})[0]));
        }
    }
}
