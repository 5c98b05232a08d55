/*
 * Declares the WCF service contract named Kof. It has eleven request-reply operations that each
 * take one XmlElement and return one, plus two parameterless void operations. WCF matches the
 * Action header of each incoming SOAP message to one of these methods on the implementing class,
 * and sends the result back under that operation's ReplyAction. The payloads are untyped XML
 * elements, so the contract fixes only the wire names and leaves the shape of the XML to the
 * implementation and its callers.
 */
namespace Telvovio.Xrg.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml;
	using System.Xml.Serialization;
	
    /// <summary>
    /// Name and Namespace together give the contract its identity on the wire. Name becomes the
    /// portType name in generated WSDL, and Namespace qualifies the messages. Changing either one
    /// breaks clients generated from the current metadata, even if the C# interface name stays the
    /// same.
    /// </summary>
    [ServiceContract(Name = "Kof",
                     Namespace = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0")]
    public interface IGXrgKofService
    {
        /// <summary>
        /// Each Action is the contract Namespace, then a slash, then the operation Name, and the
        /// ReplyAction adds Response to that. For Detail-faktury the Action is the namespace plus
        /// /Detail-faktury. WCF dispatches by comparing the incoming Action header with this string
        /// exactly. The C# method name DetailFaktury never appears on the wire.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Detail-faktury",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Detail-fakturyResponse",
                           Name = "Detail-faktury")]
        System.Xml.XmlElement DetailFaktury(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Faktury-navazane-na-smlouvu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Faktury-navazane-na-smlouvuResponse",
                           Name = "Faktury-navazane-na-smlouvu")]
        System.Xml.XmlElement FakturyNavazaneNaSmlouvu(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-faktury",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-fakturyResponse",
                           Name = "Evidence-faktury")]
        System.Xml.XmlElement EvidenceFaktury(System.Xml.XmlElement requestXml);

        /// <summary>
        /// WCF refuses to load a contract in which two operations share the same Name. This
        /// operation therefore needs its own Name and Action next to Evidence-faktury, and cannot
        /// be an overload of it.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-faktury2",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-faktury2Response",
                           Name = "Evidence-faktury2")]
        System.Xml.XmlElement EvidenceFaktury2(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-mymight",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-mymightResponse",
                           Name = "Evidence-mymight")]
        System.Xml.XmlElement EvidenceMymight(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-projektu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Evidence-projektuResponse",
                           Name = "Evidence-projektu")]
        System.Xml.XmlElement EvidenceProjektu(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Polozka-vp",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Polozka-vpResponse",
                           Name = "Polozka-vp")]
        System.Xml.XmlElement PolozkaVp(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Radek-likvidace",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Radek-likvidaceResponse",
                           Name = "Radek-likvidace")]
        System.Xml.XmlElement RadekLikvidace(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Seznam-faktur",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Seznam-fakturResponse",
                           Name = "Seznam-faktur")]
        System.Xml.XmlElement SeznamFaktur(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Seznam-plateb",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Seznam-platebResponse",
                           Name = "Seznam-plateb")]
        System.Xml.XmlElement SeznamPlateb(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Ws-info also appears in the other contracts, but each one builds the Action from its own
        /// namespace, so the messages stay distinct. If one class implements several of these
        /// interfaces, a single public WsInfo method satisfies all of them. Explicit interface
        /// implementations are needed to answer differently per contract.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Ws-info",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Ws-infoResponse",
                           Name = "Ws-info")]
        System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml);

        /// <summary>
        /// End-session and Wake-up send no body and return void. IsOneWay keeps its default of
        /// false, so the caller still blocks until the empty reply arrives under ReplyAction. Any
        /// fault raised by the implementation comes back to that caller.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/End-session",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/End-sessionResponse",
                           Name = "End-session")]
        void EndSession();

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Wake-up",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-kof/v_1.0.0.0/Wake-upResponse",
                           Name = "Wake-up")]
        void WakeUp();
    }

    
}
