[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/cud/Metadata/CudDevSandbox/1.0")]
public partial class DeliveryResultNotificationType {
    
    private DeliveryResultGeneralType generalField;
    
    private object itemField;

    public DeliveryResultGeneralType General {
        get => this.generalField;
        set => this.generalField = value;
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Accepted", typeof(DeliveryResultAcceptedType))]
    [System.Xml.Serialization.XmlElementAttribute("Rejected", typeof(DeliveryResultRejectedType))]
    [System.Xml.Serialization.XmlElementAttribute("Returned", typeof(DeliveryResultReturnedType))]
    public object Item
    {
        get => this.itemField;
        set => this.itemField = value;
    }
}
