/*
 * Declares a WCF contract with five data operations and a Ws-info call, each taking and returning
 * one XML element, plus two parameterless void operations. Wire names and actions are fixed in the
 * attributes, in the hyphenated form NormalizeResponseName derives from method names: SeznamPlanu
 * maps to Seznam-planu.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
    /// <summary>
    /// The contract name Ada differs from the interface name; clients see only the attribute
    /// values.
    /// </summary>
    [ServiceContract(Namespace = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0", Name = "Ada")]
    public interface IGXrgAdaService
    {
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Seznam-planu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Seznam-planuResponse",
                           Name = "Seznam-planu")]
        XmlElement SeznamPlanu(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Seznam-polozek-planu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Seznam-polozek-planuResponse",
                           Name = "Seznam-polozek-planu")]
        XmlElement SeznamPolozekPlanu(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Detail-polozky-planu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Detail-polozky-planuResponse",
                           Name = "Detail-polozky-planu")]
        XmlElement DetailPolozkyPlanu(XmlElement requestXml);

        /// <summary>
        /// Long wire names are kept whole. Each action in this contract is the namespace, a slash
        /// and the wire name, and each reply action adds Response.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Aktualizace-institucionalniho-predpokladu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Aktualizace-institucionalniho-predpokladuResponse",
                           Name = "Aktualizace-institucionalniho-predpokladu")]
        XmlElement AktualizaceInstitucionalnihoPredpokladu(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Aktualizace-vecneho-profilu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Aktualizace-vecneho-profiluResponse",
                           Name = "Aktualizace-vecneho-profilu")]
        XmlElement AktualizaceVecnehoProfilu(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Ws-info",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Ws-infoResponse",
                           Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/End-session",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/End-sessionResponse",
                           Name = "End-session")]
        void EndSession();

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Wake-up",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-ada/v_1.0.0.0/Wake-upResponse",
                           Name = "Wake-up")]
        void WakeUp();
    }
}
