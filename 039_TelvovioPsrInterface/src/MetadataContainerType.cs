[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/core/Metadata/Container/1.0")]
[System.Xml.Serialization.XmlRootAttribute("MetadataContainer", Namespace="http://schemas.gov.sk/core/Metadata/Container/1.0", IsNullable=false)]
public partial class MetadataContainerType {
    
    private MetadataItemType[] metadataItemField;
    
    private string idField;
    
    private string referenceIdField;

    [System.Xml.Serialization.XmlElementAttribute("MetadataItem")]
    public MetadataItemType[] MetadataItem {
        get => this.metadataItemField;
        set => this.metadataItemField = value;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Id {
        get => this.idField;
        set => this.idField = value;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReferenceId {
        get => this.referenceIdField;
        set => this.referenceIdField = value;
    }
}
