// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the maj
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
    /// Proxy for the maj service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgMajSoap", Namespace="http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0")]
    public class GMajWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGMajWebServices
    {
        /// <summary>
        /// Holds the ticket header that every operation of this proxy sends; the framework reads
        /// and writes it only through the Ticket property.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The name of this property appears as the string "Ticket" in each SoapHeader attribute
        /// below. Renaming it without updating every attribute breaks header binding for all calls.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            // Returns the same instance the framework last wrote. After an InOut call, that may be
            // the header object taken from the service's reply rather than the one passed to the
            // constructor.
            get { return m_oTicket; }
            // Assigning a new ticket does not set MustUnderstand; only the constructor does that.
            // A ticket set here is therefore sent with whatever flag it carries.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Builds a proxy bound to one endpoint. Url, the ticket and Timeout are all set before any
        /// call can run, so every operation sees them.
        /// </summary>
        public GMajWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            // Url comes from the inherited client protocol, and Invoke sends every operation of
            // this class to this one address.
            Url = url;
            // The ticket is stored as given, with no copy made here, so later changes to the
            // caller's object are visible to this proxy.
            m_oTicket = ticket;
            // Marking the header MustUnderstand makes the service fault instead of silently
            // ignoring a ticket it cannot process. A null ticket skips this step and the proxy is
            // still built.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout counts milliseconds per call; for example, 60000 allows one minute before
            // the request is abandoned.
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Hpmpsv-vyber-klasifikace", RequestElementName = "Hpmpsv-vyber-klasifikace", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Hpmpsv-vyber-klasifikaceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Hpmpsv-vyber-klasifikaceResult")]
        public XmlNode HpmpsvVyberKlasifikace(XmlNode requestXml)
        {
            // Invoke looks up "HpmpsvVyberKlasifikace" on this class to find the attributes above.
            // The wire action is the hyphenated Hpmpsv-vyber-klasifikace, so the two names must
            // not be confused when editing.
            object[] results = this.Invoke("HpmpsvVyberKlasifikace", new object[] { requestXml });
            // The reply's Hpmpsv-vyber-klasifikaceResult element is returned as the first and only
            // slot of results. A null there is passed through unchanged by the cast.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Majetek-detail", RequestElementName = "Majetek-detail", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Majetek-detailResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Majetek-detailResult")]
        public XmlNode MajetekDetail(XmlNode requestXml)
        {
            // Majetek-detail wraps requestXml in a Majetek-detail element and sends Ticket with
            // it. Being InOut, Ticket can be overwritten from the reply.
            object[] results = this.Invoke("MajetekDetail", new object[] { requestXml });
            // A SOAP fault from the service makes Invoke throw a SoapException, so execution only
            // reaches this cast on a successful reply.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Majetek-prehled", RequestElementName = "Majetek-prehled", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Majetek-prehledResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Majetek-prehledResult")]
        public XmlNode MajetekPrehled(XmlNode requestXml)
        {
            // Majetek-prehled and the next operation, Majetek-prehled-matcis, are separate
            // actions; each name string must match its own method.
            object[] results = this.Invoke("MajetekPrehled", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Majetek-prehled-matcis", RequestElementName = "Majetek-prehled-matcis", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Majetek-prehled-matcisResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Majetek-prehled-matcisResult")]
        public XmlNode MajetekPrehledMatcis(XmlNode requestXml)
        {
            // Majetek-prehled-matcis maps to MajetekPrehledMatcis by dropping hyphens and
            // capitalising each part, and Invoke needs that C# form.
            object[] results = this.Invoke("MajetekPrehledMatcis", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Obecne-ciselniky", RequestElementName = "Obecne-ciselniky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Obecne-ciselnikyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Obecne-ciselnikyResult")]
        public XmlNode ObecneCiselniky(XmlNode requestXml)
        {
            // Obecne-ciselniky takes the same single XML argument as the other data operations,
            // serialised as an element named requestXml.
            object[] results = this.Invoke("ObecneCiselniky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-druhu-majetku", RequestElementName = "Prehled-druhu-majetku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-druhu-majetkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-druhu-majetkuResult")]
        public XmlNode PrehledDruhuMajetku(XmlNode requestXml)
        {
            // Prehled-druhu-majetku returns its data in Prehled-druhu-majetkuResult, bound by the
            // return attribute above.
            object[] results = this.Invoke("PrehledDruhuMajetku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-evidencnich-stredisek", RequestElementName = "Prehled-evidencnich-stredisek", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-evidencnich-stredisekResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-evidencnich-stredisekResult")]
        public XmlNode PrehledEvidencnichStredisek(XmlNode requestXml)
        {
            // The pattern is unchanged for Prehled-evidencnich-stredisek: one XML node in, one XML
            // node out, ticket both ways.
            object[] results = this.Invoke("PrehledEvidencnichStredisek", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-klasifikace-skp-cz-cc", RequestElementName = "Prehled-klasifikace-skp-cz-cc", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-klasifikace-skp-cz-ccResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-klasifikace-skp-cz-ccResult")]
        public XmlNode PrehledKlasifikaceSkpCzCc(XmlNode requestXml)
        {
            // In PrehledKlasifikaceSkpCzCc, the parts skp, cz and cc of the action name each
            // become a capitalised segment. Keep this string identical to the method name if
            // either changes.
            object[] results = this.Invoke("PrehledKlasifikaceSkpCzCc", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-kodu-pohybu", RequestElementName = "Prehled-kodu-pohybu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-kodu-pohybuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-kodu-pohybuResult")]
        public XmlNode PrehledKoduPohybu(XmlNode requestXml)
        {
            // Prehled-kodu-pohybu is invoked by its C# name. Its action and namespace come from
            // the attribute, which shares this class's namespace.
            object[] results = this.Invoke("PrehledKoduPohybu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-materialovych-cisel", RequestElementName = "Prehled-materialovych-cisel", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-materialovych-ciselResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-materialovych-ciselResult")]
        public XmlNode PrehledMaterialovychCisel(XmlNode requestXml)
        {
            // Prehled-materialovych-cisel uses the same wrapped literal style as every other
            // operation here.
            object[] results = this.Invoke("PrehledMaterialovychCisel", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-objektu", RequestElementName = "Prehled-objektu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-objektuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-objektuResult")]
        public XmlNode PrehledObjektu(XmlNode requestXml)
        {
            // Prehled-objektu returns whatever node the service puts in Prehled-objektuResult,
            // without further checks.
            object[] results = this.Invoke("PrehledObjektu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-skupin-majetku", RequestElementName = "Prehled-skupin-majetku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-skupin-majetkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-skupin-majetkuResult")]
        public XmlNode PrehledSkupinMajetku(XmlNode requestXml)
        {
            // Prehled-skupin-majetku passes requestXml through unchanged; building and reading the
            // XML is left to the caller.
            object[] results = this.Invoke("PrehledSkupinMajetku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-trid-majetku", RequestElementName = "Prehled-trid-majetku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-trid-majetkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-trid-majetkuResult")]
        public XmlNode PrehledTridMajetku(XmlNode requestXml)
        {
            // Prehled-trid-majetku is a separate action from Prehled-skupin-majetku above, though
            // both follow the same call shape.
            object[] results = this.Invoke("PrehledTridMajetku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Prehled-typu-dokladu", RequestElementName = "Prehled-typu-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Prehled-typu-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-typu-dokladuResult")]
        public XmlNode PrehledTypuDokladu(XmlNode requestXml)
        {
            // Prehled-typu-dokladu sends the ticket and can receive a replacement through the
            // InOut header.
            object[] results = this.Invoke("PrehledTypuDokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Rozpis-transferu", RequestElementName = "Rozpis-transferu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Rozpis-transferuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Rozpis-transferuResult")]
        public XmlNode RozpisTransferu(XmlNode requestXml)
        {
            // Rozpis-transferu is invoked by the name RozpisTransferu, which must stay in step
            // with the method name.
            object[] results = this.Invoke("RozpisTransferu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Sem-informace-o-stavu-majetku", RequestElementName = "Sem-informace-o-stavu-majetku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Sem-informace-o-stavu-majetkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sem-informace-o-stavu-majetkuResult")]
        public XmlNode SemInformaceOStavuMajetku(XmlNode requestXml)
        {
            // The Sem- operations starting here have their own actions, distinct from the
            // similarly named ones further down without the prefix.
            object[] results = this.Invoke("SemInformaceOStavuMajetku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Sem-informace-o-stavu-pozadavku", RequestElementName = "Sem-informace-o-stavu-pozadavku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Sem-informace-o-stavu-pozadavkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sem-informace-o-stavu-pozadavkuResult")]
        public XmlNode SemInformaceOStavuPozadavku(XmlNode requestXml)
        {
            // Sem-informace-o-stavu-pozadavku and the later Informace-o-stavu-pozadavku are two
            // different wire actions, each with its own method.
            object[] results = this.Invoke("SemInformaceOStavuPozadavku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Sem-storno-pozadavku", RequestElementName = "Sem-storno-pozadavku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Sem-storno-pozadavkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sem-storno-pozadavkuResult")]
        public XmlNode SemStornoPozadavku(XmlNode requestXml)
        {
            // Sem-storno-pozadavku is distinct from the later Storno-pozadavku; calling the wrong
            // method sends the other action.
            object[] results = this.Invoke("SemStornoPozadavku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Sem-zadost-o-provedeni-operace", RequestElementName = "Sem-zadost-o-provedeni-operace", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Sem-zadost-o-provedeni-operaceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sem-zadost-o-provedeni-operaceResult")]
        public XmlNode SemZadostOProvedeniOperace(XmlNode requestXml)
        {
            // Sem-zadost-o-provedeni-operace is likewise separate from the later
            // Zadost-o-provedeni-operace.
            object[] results = this.Invoke("SemZadostOProvedeniOperace", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Sem-zadost-o-provedeni-vyrazeni", RequestElementName = "Sem-zadost-o-provedeni-vyrazeni", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Sem-zadost-o-provedeni-vyrazeniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sem-zadost-o-provedeni-vyrazeniResult")]
        public XmlNode SemZadostOProvedeniVyrazeni(XmlNode requestXml)
        {
            // Sem-zadost-o-provedeni-vyrazeni returns its node in
            // Sem-zadost-o-provedeni-vyrazeniResult.
            object[] results = this.Invoke("SemZadostOProvedeniVyrazeni", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Seznam-typu-odpisu", RequestElementName = "Seznam-typu-odpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Seznam-typu-odpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-typu-odpisuResult")]
        public XmlNode SeznamTypuOdpisu(XmlNode requestXml)
        {
            // Seznam-typu-odpisu follows the same single-node request and response path.
            object[] results = this.Invoke("SeznamTypuOdpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Seznam-uctu", RequestElementName = "Seznam-uctu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Seznam-uctuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-uctuResult")]
        public XmlNode SeznamUctu(XmlNode requestXml)
        {
            // Seznam-uctu is invoked by the name SeznamUctu, with requestXml as its only wrapped
            // argument.
            object[] results = this.Invoke("SeznamUctu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Zadost-o-provedeni-operace", RequestElementName = "Zadost-o-provedeni-operace", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Zadost-o-provedeni-operaceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zadost-o-provedeni-operaceResult")]
        public XmlNode ZadostOProvedeniOperace(XmlNode requestXml)
        {
            // Zadost-o-provedeni-operace is the variant without the Sem prefix, with its own
            // action and elements.
            object[] results = this.Invoke("ZadostOProvedeniOperace", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Zmena-topologickych-udaju", RequestElementName = "Zmena-topologickych-udaju", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Zmena-topologickych-udajuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zmena-topologickych-udajuResult")]
        public XmlNode ZmenaTopologickychUdaju(XmlNode requestXml)
        {
            // Zmena-topologickych-udaju maps to ZmenaTopologickychUdaju, and Invoke resolves the
            // attributes by that C# name.
            object[] results = this.Invoke("ZmenaTopologickychUdaju", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Informace-o-stavu-pozadavku", RequestElementName = "Informace-o-stavu-pozadavku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Informace-o-stavu-pozadavkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Informace-o-stavu-pozadavkuResult")]
        public XmlNode InformaceOStavuPozadavku(XmlNode requestXml)
        {
            // Informace-o-stavu-pozadavku is the variant without the Sem prefix of the status
            // operation above.
            object[] results = this.Invoke("InformaceOStavuPozadavku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Storno-pozadavku", RequestElementName = "Storno-pozadavku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Storno-pozadavkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Storno-pozadavkuResult")]
        public XmlNode StornoPozadavku(XmlNode requestXml)
        {
            // Storno-pozadavku uses the InOut ticket like the other data calls.
            object[] results = this.Invoke("StornoPozadavku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Storno-zadosti", RequestElementName = "Storno-zadosti", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Storno-zadostiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Storno-zadostiResult")]
        public XmlNode StornoZadosti(XmlNode requestXml)
        {
            // Storno-zadosti is separate from Storno-pozadavku; both return their node from their
            // own Result element.
            object[] results = this.Invoke("StornoZadosti", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // The SoapHeader attribute here has no Direction, so it defaults to In: the ticket is
            // sent but never read back. The empty array matches the lack of parameters, and the
            // void return means no result slot is read.
            this.Invoke("EndSession", new object[0]);
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-maj/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // WsInfo keeps the InOut ticket, unlike EndSession, and exchanges one XML node like
            // the data operations.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            // The Ws-infoResult element from the reply is returned unchanged, and a null passes
            // through the cast.
            return ((XmlNode)(results[0]));
        }
    }
}
