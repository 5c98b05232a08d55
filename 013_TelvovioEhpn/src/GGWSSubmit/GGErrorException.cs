namespace GGWSSubmit {
    using System.Runtime.Serialization;

    /// <summary>
    /// One GovTalk error of a gateway reply (PollResponse.GovTalkErrors): its number, type and text.
    /// </summary>
    [DataContract(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class Error : object {

        [DataMember()]
        public int Number;

        [DataMember()]
        public string Type;

        [DataMember()]
        public string Text;
    }

    /// <summary>
    /// Fault detail of every gateway operation (IBusinessTransactions): the error number, who raised it,
    /// where, the gateway's time and the text.
    /// </summary>
    [DataContract(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class GGErrorException : object {

        [DataMember()]
        public int Number;

        [DataMember()]
        public string RaisedBy;

        [DataMember()]
        public string Location;

        [DataMember()]
        public System.DateTime GatewayTimeStamp;

        [DataMember()]
        public string Text;
    }
}
