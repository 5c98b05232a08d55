/*
 * Declares the WCF service contract named Mpd. Two of its operations take an XmlElement and return
 * nothing, two take one and return one, and Ws-info, End-session and Wake-up complete the
 * contract. WCF routes each message by its Action, and every ReplyAction is the Action with
 * Response appended. The contract fixes only wire names, so the XML content is left to the
 * implementation.
 */
namespace Telvovio.Xrg.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml;
	using System.Xml.Serialization;
	
    [ServiceContract(Name = "Mpd",
                     Namespace = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0")]
    public interface IGXrgMpdService
    {
        /// <summary>
        /// Ulozeni-davky takes a request but returns void, and IsOneWay keeps its default of false.
        /// The caller therefore blocks until an empty reply arrives, and learns of failure only
        /// through a fault. Vymazani-davky below has the same shape.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Ulozeni-davky",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Ulozeni-davkyResponse",
                           Name = "Ulozeni-davky")]
        void UlozeniDavky(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Stazeni-davky",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Stazeni-davkyResponse",
                           Name = "Stazeni-davky")]        
        System.Xml.XmlElement StazeniDavky(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Seznam-davek",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Seznam-davekResponse",
                           Name = "Seznam-davek")]
        System.Xml.XmlElement SeznamDavek(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Vymazani-davky",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Vymazani-davkyResponse",
                           Name = "Vymazani-davky")]
        void VymazaniDavky(System.Xml.XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Ws-info",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Ws-infoResponse",
                           Name = "Ws-info")]
        System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml);

        /// <summary>
        /// End-session and Wake-up carry no body in either direction. The caller still waits for
        /// their empty reply messages.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/End-session",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/End-sessionResponse",
                           Name = "End-session")]
        void EndSession();

        [OperationContract(Action = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Wake-up",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-mpd/v_1.0.0.0/Wake-upResponse", 
                           Name = "Wake-up")]
        void WakeUp();
    }
}
