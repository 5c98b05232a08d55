namespace Telvovio.General.ApplicationServer.Galrotro
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3.xsd", ConfigurationName = "Galrotro.MM7AdapterPortType")]
    public interface MM7AdapterPortType
    {
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Telvovio.General.ApplicationServer.Galrotro.genericResponseType), Action = "", Name = "RSErrorRsp", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericRSReqType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.contentReferenceType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericVASPRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Fault))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Envelope))]
        Telvovio.General.ApplicationServer.Galrotro.SubmitReqResponse SubmitReq(Telvovio.General.ApplicationServer.Galrotro.SubmitReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.Galrotro.SubmitReqResponse> SubmitReqAsync(Telvovio.General.ApplicationServer.Galrotro.SubmitReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Telvovio.General.ApplicationServer.Galrotro.genericResponseType), Action = "", Name = "RSErrorRsp", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericRSReqType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.contentReferenceType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericVASPRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Fault))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Envelope))]
        Telvovio.General.ApplicationServer.Galrotro.CancelReqResponse CancelReq(Telvovio.General.ApplicationServer.Galrotro.CancelReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.Galrotro.CancelReqResponse> CancelReqAsync(Telvovio.General.ApplicationServer.Galrotro.CancelReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Telvovio.General.ApplicationServer.Galrotro.genericResponseType), Action = "", Name = "RSErrorRsp", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericRSReqType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.contentReferenceType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericVASPRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Fault))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Envelope))]
        Telvovio.General.ApplicationServer.Galrotro.ReplaceReqResponse ReplaceReq(Telvovio.General.ApplicationServer.Galrotro.ReplaceReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.Galrotro.ReplaceReqResponse> ReplaceReqAsync(Telvovio.General.ApplicationServer.Galrotro.ReplaceReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Telvovio.General.ApplicationServer.Galrotro.genericResponseType), Action = "", Name = "RSErrorRsp", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericRSReqType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.contentReferenceType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericVASPRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Fault))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Envelope))]
        Telvovio.General.ApplicationServer.Galrotro.StatusQueryReqResponse StatusQueryReq(Telvovio.General.ApplicationServer.Galrotro.StatusQueryReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.Galrotro.StatusQueryReqResponse> StatusQueryReqAsync(Telvovio.General.ApplicationServer.Galrotro.StatusQueryReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Telvovio.General.ApplicationServer.Galrotro.genericResponseType), Action = "", Name = "RSErrorRsp", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericRSReqType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.contentReferenceType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.genericVASPRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Fault))]
        [System.ServiceModel.ServiceKnownType(typeof(Telvovio.General.ApplicationServer.Galrotro.Envelope))]
        Telvovio.General.ApplicationServer.Galrotro.CheckFromVASReqResponse CheckFromVASReq(Telvovio.General.ApplicationServer.Galrotro.CheckFromVASReqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.Galrotro.CheckFromVASReqResponse> CheckFromVASReqAsync(Telvovio.General.ApplicationServer.Galrotro.CheckFromVASReqRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        /// <remarks/>
        Bcc,

        /// <remarks/>
        Cc,

        /// <remarks/>
        To,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum messageClassType
    {
        /// <remarks/>
        Personal,

        /// <remarks/>
        Informational,

        /// <remarks/>
        Advertisement,

        /// <remarks/>
        Auto,
    }

     /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum priorityType
    {
        /// <remarks/>
        Normal,

        /// <remarks/>
        High,

        /// <remarks/>
        Low,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum chargedPartyType
    {
        /// <remarks/>
        Sender,

        /// <remarks/>
        Recipient,

        /// <remarks/>
        Both,

        /// <remarks/>
        Neither,

        /// <remarks/>
        Other,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum ContentQuality
    {
        /// <remarks/>
        TEXT,

        /// <remarks/>
        MULTIMEDIA_LOW,

        /// <remarks/>
        MULTIMEDIA_HIGH,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum Channels
    {
        /// <remarks/>
        SMS,

        /// <remarks/>
        MMS,

        /// <remarks/>
        WAPPUSH,
    }

        /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum versionType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5.5.0-extended")]
        Item550extended,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum mmDeliveryStatusType
    {
        /// <remarks/>
        Expired,

        /// <remarks/>
        Retrieved,

        /// <remarks/>
        Rejected,

        /// <remarks/>
        Indeterminate,

        /// <remarks/>
        Forwarded,

        /// <remarks/>
        Processing,

        /// <remarks/>
        Replaced,

        /// <remarks/>
        Cancelled,

        /// <remarks/>
        Delivered,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
    public enum mmReadStatusType
    {
        /// <remarks/>
        Indeterminate,

        /// <remarks/>
        Read,

        /// <remarks/>
        Deleted,
    }
}
