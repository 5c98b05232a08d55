/*
 * Declares a WCF service contract whose data operations exchange raw XML. Each takes one
 * XmlElement and returns one, so the implementation reads and builds the payload itself while WCF
 * only wraps it in the SOAP body. Every operation fixes its Action, ReplyAction and wire Name
 * explicitly, so dispatch and the published WSDL depend on those strings, not on the C# method
 * names. Besides the data operations there are Ws-info and two parameterless void operations,
 * End-session and Wake-up. The contract declares no session mode, so no call order is imposed at
 * this level.
 */
using System.Xml;
using System.ServiceModel;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Namespace sets the XML namespace of the WSDL and of the message wrapper elements, and Name
    /// publishes the port type as Mud rather than as the interface name; changing either changes
    /// what existing clients must send.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0", Name = "Mud")]
    public interface IGXrgMudService
    {
        /// <summary>
        /// The Action here is the contract namespace followed by /Evidence-dokladu. If it were left
        /// out, WCF would derive the namespace followed by /Mud/Evidence-dokladu, and clients
        /// sending the shorter value would no longer be dispatched. ReplyAction is the same text
        /// plus Response, and Name supplies the hyphenated operation name that a C# identifier
        /// can't carry.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Evidence-dokladu",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Evidence-dokladuResponse",
            Name = "Evidence-dokladu")]
         XmlElement EvidenceDokladu(XmlElement requestXml);


        /// <summary>
        /// In the default wrapped style the request body is an element named Pevne-omezeni-ns in
        /// the contract namespace, holding a child named after the parameter, requestXml. The reply
        /// wraps the returned element in Pevne-omezeni-nsResult, so renaming the parameter changes
        /// the wire format although C# callers see no difference.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Pevne-omezeni-ns",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Pevne-omezeni-nsResponse",
            Name = "Pevne-omezeni-ns")]
         XmlElement PevneOmezeniNs(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Prehled-majetku-ceny",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Prehled-majetku-cenyResponse",
            Name = "Prehled-majetku-ceny")]
         XmlElement PrehledMajetkuCeny(XmlElement requestXml);


        /// <summary>
        /// The contract places no schema on the XmlElement, so any element is accepted at dispatch
        /// and checking its content is left to the implementation; the same holds for every Zaznam-
        /// operation that follows.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-katalogu",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-kataloguResponse",
            Name = "Zaznam-katalogu")]
         XmlElement ZaznamKatalogu(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-kod-druh",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-kod-druhResponse",
            Name = "Zaznam-kod-druh")]
         XmlElement ZaznamKodDruh(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-kod-registru",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-kod-registruResponse",
            Name = "Zaznam-kod-registru")]
         XmlElement ZaznamKodRegistru(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-kod-zpusobu-evidence",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-kod-zpusobu-evidenceResponse",
            Name = "Zaznam-kod-zpusobu-evidence")]
         XmlElement ZaznamKodZpusobuEvidence(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-mat-usk",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-mat-uskResponse",
            Name = "Zaznam-mat-usk")]
         XmlElement ZaznamMatUsk(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-mj",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-mjResponse",
            Name = "Zaznam-mj")]
         XmlElement ZaznamMj(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-nsc",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-nscResponse",
            Name = "Zaznam-nsc")]
         XmlElement ZaznamNsc(XmlElement requestXml);


        /// <summary>
        /// Zaznam-nsc-au is a separate operation from Zaznam-nsc; dispatch compares the whole
        /// Action string, so the shared prefix has no effect.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-nsc-au",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-nsc-auResponse",
            Name = "Zaznam-nsc-au")]
         XmlElement ZaznamNscAu(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-skp",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-skpResponse",
            Name = "Zaznam-skp")]
         XmlElement ZaznamSkp(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-status-nsn",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-status-nsnResponse",
            Name = "Zaznam-status-nsn")]
         XmlElement ZaznamStatusNsn(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-ziv-cyklus",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zaznam-ziv-cyklusResponse",
            Name = "Zaznam-ziv-cyklus")]
         XmlElement ZaznamZivCyklus(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zmena-odpisovych-udaju",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zmena-odpisovych-udajuResponse",
            Name = "Zmena-odpisovych-udaju")]
         XmlElement ZmenaOdpisovychUdaju(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zrus-zaznam-nsc-au",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Zrus-zaznam-nsc-auResponse",
            Name = "Zrus-zaznam-nsc-au")]
         XmlElement ZrusZaznamNscAu(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
         XmlElement WsInfo(XmlElement requestXml);


        /// <summary>
        /// Because IsOneWay is not set, this void operation is still request-reply: the service
        /// sends an empty reply under the End-sessionResponse action and the caller waits for it or
        /// for a fault.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
         void EndSession();


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-mud/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
         void WakeUp();
    }
}
