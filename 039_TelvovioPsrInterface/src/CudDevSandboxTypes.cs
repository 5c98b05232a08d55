// Types of the CÚD development-sandbox metadata (the test scenario a message carries) and of the
// metadata container items, beside DeliveryResultNotificationType and MetadataContainerType. Their
// schemas are not in the code: namespaces are the ones those classes show; element names are the
// member names (choices: as XmlSerializer names the item types).
using System.Xml.Serialization;

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/core/Metadata/Container/1.0")]
public partial class MetadataItemType {
    
    /// <summary>
    /// Holds one arbitrary XML element with its own name and namespace, kept as a DOM node and not
    /// bound to any type here.
    /// </summary>
    [XmlAnyElementAttribute()]
    public System.Xml.XmlElement Any { get; set; }
    
    /// <summary>
    /// Written as an Id attribute of the item element, not as a child element, and a null value
    /// omits it.
    /// </summary>
    [XmlAttributeAttribute()]
    public string Id { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
[XmlRootAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0", IsNullable=false)]
public partial class CudDevSandbox {
    
    /// <summary>
    /// Root element CudDevSandbox. Its children are written in declaration order, Overrides before
    /// SimulatedResponse, and a null one is left out.
    /// </summary>
    public OverridesType Overrides { get; set; }
    
    public SimulatedResponseType SimulatedResponse { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class OverridesType {
    
    /// <summary>
    /// A plain bool: when unset it reads and writes as false, and it is always emitted.
    /// </summary>
    public bool FakeSignatureValidation { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class SimulatedResponseType {
    
    /// <summary>
    /// Choice: the runtime type of the value picks the branch, so only a CudProcessingErrorType or
    /// a PostalNotificationsType may be assigned, and any other object fails at serialization.
    /// </summary>
    [XmlElementAttribute(typeof(CudProcessingErrorType))]
    [XmlElementAttribute(typeof(PostalNotificationsType))]
    public object Item { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class CudProcessingErrorType {
    
    public string Code { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class PostalNotificationsType {
    
    /// <summary>
    /// Both notifications are separate members and may each be set or null.
    /// </summary>
    public DeliveryAcceptedNotificationType DeliveryAcceptedNotification { get; set; }
    
    public DeliveryResultNotificationType DeliveryResultNotification { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryAcceptedNotificationType {
    
    /// <summary>
    /// Same choice pattern: Item holds either the accepted or the rejected variant, chosen by its
    /// runtime type.
    /// </summary>
    [XmlElementAttribute(typeof(DeliveryAcceptedAcceptedType))]
    [XmlElementAttribute(typeof(DeliveryAcceptedRejectedType))]
    public object Item { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryAcceptedAcceptedType {
    
    public string Data_ReceptionNumber { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryAcceptedRejectedType {
    
    public string Data_Code { get; set; }
    
    public string Data_Details { get; set; }
}

/// <summary>
/// Enum values are written as their member names, FIRST or REPEATED.
/// </summary>
[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public enum DeliveryResultGeneralTypeControl_DeliveryAttempt {
    
    /// <summary>
    /// Value 0, so this is what an unset Control_DeliveryAttempt holds.
    /// </summary>
    FIRST,
    
    REPEATED,
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryResultGeneralType {
    
    /// <summary>
    /// Not nullable: a new DeliveryResultGeneralType serialises as FIRST unless set, because the
    /// enum default is FIRST.
    /// </summary>
    public DeliveryResultGeneralTypeControl_DeliveryAttempt Control_DeliveryAttempt { get; set; }
    
    /// <summary>
    /// This flag and Data_PostalBoxRecipient default to false and are always written.
    /// </summary>
    public bool Control_FillDeliveryStorageDate { get; set; }
    
    public bool Data_PostalBoxRecipient { get; set; }
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryResultAcceptedType {
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryResultRejectedType {
}

[System.SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryResultReturnedType {
    
    /// <summary>
    /// The only member of the returned variant, while the accepted and rejected variants carry
    /// none.
    /// </summary>
    public string Data_Code { get; set; }
}
