/*
 * Declares a second raw-XML SOAP contract under its own namespace, built the same way as Gin. Each
 * Action is the namespace plus the hyphenated Name, each ReplyAction is that Action plus Response,
 * and request and response bodies travel as untyped XmlElement values that the implementation
 * parses and builds.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    [ServiceContract(Name = "Int", Namespace = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0")]
    public interface IGXrgIntService
    {
        /// <summary>
        /// Vstupni-davka returns void, yet it is not one-way, so the sender still waits for an
        /// empty Vstupni-davkaResponse and sees any faults. Unlike Vystupni-davka, it returns no
        /// XmlElement.
        /// </summary>
        [OperationContract(Name = "Vstupni-davka", Action = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Vstupni-davka", ReplyAction = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Vstupni-davkaResponse")]
        void VstupniDavka(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Vystupni-davka", Action = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Vystupni-davka", ReplyAction = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Vystupni-davkaResponse")]
        System.Xml.XmlElement VystupniDavka(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Vlozeni-do-uloziste", Action = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Vlozeni-do-uloziste", ReplyAction = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Vlozeni-do-ulozisteResponse")]
        System.Xml.XmlElement VlozeniDoUloziste(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Ws-info", Action = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Ws-infoResponse")]
        System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "End-session", Action = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/End-session", ReplyAction = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        [OperationContract(Name = "Wake-up", Action = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Wake-up", ReplyAction = "http://www.telvovio.cz/svc/xrg-int/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
