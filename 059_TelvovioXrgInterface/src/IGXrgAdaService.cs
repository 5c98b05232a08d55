/*
 * Declares a WCF contract whose six data operations each take and return a raw XmlElement, plus
 * EndSession and WakeUp, which carry no data. Every operation sets its action and reply action
 * under the contract namespace.
 */
namespace Telvovio.Xrg.Interface {
    using System;
    using System.ServiceModel;
    using System.Xml;
    
    
    [ServiceContractAttribute(Namespace="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0", Name="Ada")]
    public interface IGXrgAdaService {
        
        /// <summary>
        /// Wire names are hyphenated, such as "Seznam-planu", and differ from the C# method names;
        /// clients and the action strings use the hyphenated form.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Seznam-planu", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Seznam-planuResponse", Name="Seznam-planu")]
        System.Xml.XmlElement SeznamPlanu(System.Xml.XmlElement requestXml);
        
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Seznam-polozek-planu", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Seznam-polozek-planuResponse", Name="Seznam-polozek-planu")]
        System.Xml.XmlElement SeznamPolozekPlanu(System.Xml.XmlElement requestXml);
        
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Detail-polozky-planu", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Detail-polozky-planuResponse", Name="Detail-polozky-planu")]
        System.Xml.XmlElement DetailPolozkyPlanu(System.Xml.XmlElement requestXml);
        
        /// <summary>
        /// The two reply action literals join at compile time into one constant ending in
        /// "Response", following the same pattern as the other operations.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Aktualizace-institucionalniho-predpokladu", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Aktualizace-institucionalniho-predpokladuRespon" +
            "se", Name="Aktualizace-institucionalniho-predpokladu")]
        System.Xml.XmlElement AktualizaceInstitucionalnihoPredpokladu(System.Xml.XmlElement requestXml);
        
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Aktualizace-vecneho-profilu", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Aktualizace-vecneho-profiluResponse", Name="Aktualizace-vecneho-profilu")]
        System.Xml.XmlElement AktualizaceVecnehoProfilu(System.Xml.XmlElement requestXml);
        
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Ws-info", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Ws-infoResponse", Name="Ws-info")]
        System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml);
        
        /// <summary>
        /// OperationContract defaults to IsOneWay false, so the client still waits for an empty
        /// reply to EndSession.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/End-session", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/End-sessionResponse", Name="End-session")]
        void EndSession();
        
        /// <summary>
        /// Takes and returns nothing. Like EndSession it is request-reply, so a failure on the
        /// service side can still reach the caller as a fault.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Wake-up", ReplyAction="http://www.vendor.example/svc/xrg-ada/v_1.0.0.0/Wake-upResponse", Name="Wake-up")]
        void WakeUp();
    }
}
