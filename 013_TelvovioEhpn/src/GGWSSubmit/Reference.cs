/*
 * Client-side WCF contract for a submission service: ServiceClient turns each
 * IBusinessTransactions call into a call on the channel that ClientBase builds from a
 * caller-supplied binding and address, and the data contract classes below define what travels.
 * Submit sends a transaction class name with BodyPart XML bodies and gets a PollResponse back.
 * Poll and Dispose take a correlation id string, a value of the type that
 * PollResponse.CorrelationID also holds. DataRequest returns a DataResponseBody of StatusRecord
 * rows. An OptionalParameter list is passed with every operation, and all contracts share one XML
 * namespace.
 */
namespace GGWSSubmit {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// Each method passes its arguments unchanged to base.Channel and returns what it gives back;
    /// nothing here checks, retries or converts, so faults and null arguments reach the channel as
    /// they are.
    /// </summary>
    public class ServiceClient : System.ServiceModel.ClientBase<GGWSSubmit.IBusinessTransactions>, GGWSSubmit.IBusinessTransactions {

        /// <summary>
        /// This is the only constructor declared, so callers must build the binding and endpoint
        /// address in code.
        /// </summary>
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public GGWSSubmit.PollResponse Poll(string correlationid, System.ComponentModel.BindingList<GGWSSubmit.OptionalParameter> optionals) {
            return base.Channel.Poll(correlationid, optionals);
        }

        /// <summary>
        /// Submit has the same PollResponse return type as Poll, so both replies are read the same
        /// way, including GovTalkErrors and PollInterval.
        /// </summary>
        public GGWSSubmit.PollResponse Submit(string tclass, System.ComponentModel.BindingList<GGWSSubmit.BodyPart> bodies, System.ComponentModel.BindingList<GGWSSubmit.OptionalParameter> optionals) {
            return base.Channel.Submit(tclass, bodies, optionals);
        }

        /// <summary>
        /// This overload is a service operation with arguments, not IDisposable.Dispose; calling it
        /// does not close or release this client, which still needs its own Close or disposal.
        /// </summary>
        public void Dispose(string correlationid, System.ComponentModel.BindingList<GGWSSubmit.OptionalParameter> optionals) {
            base.Channel.Dispose(correlationid, optionals);
        }

        /// <summary>
        /// DataRequest takes a transaction class string rather than a correlation id, and its
        /// answer is a DataResponseBody instead of a PollResponse.
        /// </summary>
        public GGWSSubmit.DataResponseBody DataRequest(string tclass, System.ComponentModel.BindingList<GGWSSubmit.OptionalParameter> optionals) {
            return base.Channel.DataRequest(tclass, optionals);
        }
    }

    /// <summary>
    /// Unlike the other contracts, BodyPart exposes public fields, which DataContractSerializer
    /// serializes just as it does properties. Body is an XmlElement, so each part carries arbitrary
    /// XML that is written into the message as it stands.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class BodyPart : object {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Xml.XmlElement Body;
    }
    
    /// <summary>
    /// No member sets Order, so the serializer writes the members alphabetically rather than in
    /// declaration order: BodyBase64XML, Class, CorrelationID, Function, GatewayTimestamp,
    /// GovTalkErrors, PollInterval, Qualifier.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class PollResponse : object {
        
        /// <summary>
        /// The backing fields carry no DataMember attribute, so only the properties below are
        /// serialized, each under its property name.
        /// </summary>
        private string CorrelationIDField;
        
        private GGWSSubmit.GovTalkErrors GovTalkErrorsField;
        
        private string ClassField;
        
        private string FunctionField;
        
        private string QualifierField;
        
        /// <summary>
        /// The serializer does not run constructors, so if this element is absent the value stays
        /// DateTime.MinValue, and an absent PollInterval stays TimeSpan.Zero.
        /// </summary>
        private System.DateTime GatewayTimestampField;
        
        private System.TimeSpan PollIntervalField;
        
        private string BodyBase64XMLField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorrelationID {
            get {
                return this.CorrelationIDField;
            }
            set {
                this.CorrelationIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Class {
            get {
                return this.ClassField;
            }
            set {
                this.ClassField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Function {
            get {
                return this.FunctionField;
            }
            set {
                this.FunctionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Qualifier {
            get {
                return this.QualifierField;
            }
            set {
                this.QualifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime GatewayTimestamp {
            get {
                return this.GatewayTimestampField;
            }
            set {
                this.GatewayTimestampField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan PollInterval {
            get {
                return this.PollIntervalField;
            }
            set {
                this.PollIntervalField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GGWSSubmit.GovTalkErrors GovTalkErrors {
            get {
                return this.GovTalkErrorsField;
            }
            set {
                this.GovTalkErrorsField = value;
            }
        }

        /// <summary>
        /// This stays a string, and nothing here decodes it, so callers must do any Base64 or XML
        /// parsing themselves.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BodyBase64XML {
            get {
                return this.BodyBase64XMLField;
            }
            set {
                this.BodyBase64XMLField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class GovTalkErrors : object {
        
        /// <summary>
        /// The field stays null when the Errors element is missing and becomes an empty list when
        /// the element is present but empty, so readers must check for null before enumerating.
        /// </summary>
        private System.ComponentModel.BindingList<GGWSSubmit.Error> ErrorsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.ComponentModel.BindingList<GGWSSubmit.Error> Errors {
            get {
                return this.ErrorsField;
            }
            set {
                this.ErrorsField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class OptionalParameter : object {
        
        private string ParameterNameField;
        
        private string ParameterTypeField;

        private string ParameterValueField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParameterName {
            get {
                return this.ParameterNameField;
            }
            set {
                this.ParameterNameField = value;
            }
        }

        /// <summary>
        /// IsRequired=false is already the default, so ParameterType behaves like the other two
        /// members: if its element is absent, the value is left null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ParameterType {
            get {
                return this.ParameterTypeField;
            }
            set {
                this.ParameterTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParameterValue {
            get {
                return this.ParameterValueField;
            }
            set {
                this.ParameterValueField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class DataResponseBody : object {
        
        private string SenderIDField;
        
        private System.DateTime StartTimeStampField;
        
        private System.DateTime EndTimeStampField;

        /// <summary>
        /// Rows uses List where the other contracts use BindingList; both serialize as collections,
        /// but only BindingList raises change events for data binding.
        /// </summary>
        private System.Collections.Generic.List<GGWSSubmit.StatusRecord> RowsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderID {
            get {
                return this.SenderIDField;
            }
            set {
                this.SenderIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTimeStamp {
            get {
                return this.StartTimeStampField;
            }
            set {
                this.StartTimeStampField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndTimeStamp {
            get {
                return this.EndTimeStampField;
            }
            set {
                this.EndTimeStampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<GGWSSubmit.StatusRecord> Rows {
            get {
                return this.RowsField;
            }
            set {
                this.RowsField = value;
            }
        }
    }
    
    /// <summary>
    /// A StatusRecord is one row of DataResponseBody.Rows, and an absent TimeStamp stays
    /// DateTime.MinValue, as in PollResponse.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public class StatusRecord : object {

        private string CorrelationIDField;

        private System.DateTime TimeStampField;

        private string StatusField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorrelationID {
            get {
                return this.CorrelationIDField;
            }
            set {
                this.CorrelationIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                this.TimeStampField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
}
