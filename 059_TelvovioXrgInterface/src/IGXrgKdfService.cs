/*
 * Declares a third raw-XML SOAP contract with the same construction as Gin and Int: hyphenated
 * operation Names, Actions formed from the contract namespace plus Name, and ReplyActions with
 * Response appended. Apart from EndSession and WakeUp, every operation takes one XmlElement named
 * requestXml and returns one, and the implementation must interpret that XML. Because dispatch is
 * by exact Action, the namespace string here must stay in step with every Action literal below.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    [ServiceContract(Name = "Kdf", Namespace = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0")]
    public interface IGXrgKdfService
    {
        [OperationContract(Name = "Detail-dokladu-rozpoctove-kryti", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-dokladu-rozpoctove-kryti", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-dokladu-rozpoctove-krytiResponse")]
        XmlElement DetailDokladuRozpoctoveKryti(XmlElement requestXml);

        [OperationContract(Name = "Detail-faktury", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-faktury", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-fakturyResponse")]
        XmlElement DetailFaktury(XmlElement requestXml);

        /// <summary>
        /// Detail-faktury, Detail-faktury3 and Detail-faktury4 are separate operations with
        /// separate Actions, so a client chooses the variant by the Action it sends. The contract
        /// does not relate them to one another. Adding another numbered variant means adding a new
        /// method with its own Name, Action and ReplyAction.
        /// </summary>
        [OperationContract(Name = "Detail-faktury3", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-faktury3", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-faktury3Response")]
        XmlElement DetailFaktury3(XmlElement requestXml);

        [OperationContract(Name = "Detail-faktury4", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-faktury4", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-faktury4Response")]
        XmlElement DetailFaktury4(XmlElement requestXml);

        [OperationContract(Name = "Detail-objednavky", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-objednavky", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-objednavkyResponse")]
        XmlElement DetailObjednavky(XmlElement requestXml);

        [OperationContract(Name = "Detail-smlouvy", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-smlouvy", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Detail-smlouvyResponse")]
        XmlElement DetailSmlouvy(XmlElement requestXml);

        [OperationContract(Name = "Evidence-faktury", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Evidence-faktury", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Evidence-fakturyResponse")]
        XmlElement EvidenceFaktury(XmlElement requestXml);

        /// <summary>
        /// Evidence-faktury2 sits beside Evidence-faktury rather than replacing it. Both Actions
        /// remain reachable, so existing callers of the first are unaffected by the second.
        /// </summary>
        [OperationContract(Name = "Evidence-faktury2", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Evidence-faktury2", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Evidence-faktury2Response")]
        XmlElement EvidenceFaktury2(XmlElement requestXml);

        [OperationContract(Name = "Prehled-knih", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Prehled-knih", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Prehled-knihResponse")]
        XmlElement PrehledKnih(XmlElement requestXml);

        [OperationContract(Name = "Seznam-faktur", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Seznam-faktur", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Seznam-fakturResponse")]
        XmlElement SeznamFaktur(XmlElement requestXml);

        /// <summary>
        /// Ws-info here shares its Name with the Gin and Int contracts. The distinct namespace in
        /// its Action is the only thing that separates it from them at dispatch.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Name = "End-session", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/End-session", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        [OperationContract(Name = "Wake-up", Action = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Wake-up", ReplyAction = "http://www.telvovio.cz/svc/xrg-kdf/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
