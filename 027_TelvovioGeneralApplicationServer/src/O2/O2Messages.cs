/*
 * Gives the XmlSerializer data types and the WCF message contracts for three SOAP SMS gateway
 * services. The first is a single-call text send, and the second has confirm, ping, receive and
 * send operations built around a MessageContainer holding a TextSms. The third activates or
 * deactivates a baID. Results come back in different shapes per operation: a bare string for
 * sendSms, a Response code for confirm, ping and send, a MessageContainer for receive, and a bool
 * for the manager calls. The data types live in the gateway namespace, while every body member has
 * an empty namespace, so parameter elements inside the operation wrapper are unqualified.
 */
namespace Telvovio.General.ApplicationServer.O2
{
    // Messages and data types of the O2 (b2b.eurotel.cz) SMS gateways, in the shape that the
    // service contracts beside them (SimpleSmsGw, PPGw, GatewayManager) and their clients use:
    // wrapped message contracts named by the operation, body members in the order of the
    // operation's parameters.

    #region Data types

    /// <summary>Result of a gateway call: code "SUCCESS" or an error code.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://b2b.eurotel.cz")]
    public class Response
    {
        /// <summary>
        /// Held as a string, so checking for success means comparing text. The value is null when
        /// the element is absent from the reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string code { get; set; }
    }

    /// <summary>Base of the messages carried by a <see cref="MessageContainer"/>.</summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextSms))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://b2b.eurotel.cz")]
    public abstract class Message
    {
    }

    /// <summary>A text SMS.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://b2b.eurotel.cz")]
    public class TextSms : Message
    {
        /// <summary>
        /// Element order is fixed by Order; the gateway expects baID, fromNumber, toNumber,
        /// validityPeriod, priority, intruder in this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string baID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string fromNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string toNumber { get; set; }

        /// <summary>
        /// validityPeriod and intruder are value types with no Specified companion, so
        /// XmlSerializer always writes them, sending 0 and false when the caller sets nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public long validityPeriod { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string priority { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool intruder { get; set; }
    }

    /// <summary>Messages sent to or received from the gateway.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://b2b.eurotel.cz")]
    public class MessageContainer
    {
        /// <summary>
        /// The container carries at most one TextSms. A null textSms leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TextSms textSms { get; set; }
    }

    #endregion

    #region SimpleSmsGw

    /// <summary>
    /// Request of the one-call send. Its element order differs from TextSms: text and toNumber come
    /// before fromNumber here, so fields must be mapped by name, not by position, when copying
    /// between the two.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "sendSms", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class sendSmsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string baID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string text;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string toNumber;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 3)]
        public string fromNumber;

        /// <summary>
        /// The long and bool members are always present in the request, so an unset validityPeriod
        /// goes out as 0 and intruder as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 4)]
        public long validityPeriod;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 5)]
        public string priority;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 6)]
        public bool intruder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "sendSmsResponse", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class sendSmsResponse
    {
        /// <summary>
        /// Unlike the other gateway calls, this result is a bare string rather than a Response
        /// object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string result;
    }

    #endregion

    #region PPGw

    /// <summary>
    /// Carries the caller's baID followed by refBaID and refMsgID, in that element order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "confirm", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class confirmRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string baID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string refBaID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string refMsgID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "confirmResponse", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class confirmResponse
    {
        /// <summary>
        /// Response wraps the code string, so callers read result.code, and result itself may be
        /// null if the element is missing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public Response result;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ping", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class pingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string baID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "pingResponse", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class pingResponse
    {
        /// <summary>
        /// ping takes only the baID and returns the same Response shape as confirm and send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public Response result;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "receive", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class receiveRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string baID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "receiveResponse", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class receiveResponse
    {
        /// <summary>
        /// The received container holds at most one TextSms per call, and its textSms is null when
        /// the element is absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public MessageContainer result;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "send", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class sendRequest
    {
        /// <summary>
        /// The single body member is the whole container, so the TextSms to send is set on
        /// mc.textSms, not passed as separate parameters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public MessageContainer mc;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "sendResponse", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class sendResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public Response result;
    }

    #endregion

    #region GatewayManager

    [System.ServiceModel.MessageContractAttribute(WrapperName = "activateBA", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class activateBARequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string baID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "activateBAResponse", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class activateBAResponse
    {
        /// <summary>
        /// Unlike the gateway calls, the manager calls return a plain bool rather than a Response
        /// code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public bool result;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "deactivateBA", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class deactivateBARequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string baID;

        /// <summary>
        /// Always serialized because it is a bool, so omitting it from code still sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public bool deleteOutstandingMessages;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "deactivateBAResponse", WrapperNamespace = "http://b2b.eurotel.cz", IsWrapped = true)]
    public class deactivateBAResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public bool result;
    }

    #endregion
}
