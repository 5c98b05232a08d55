namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ros:schemas:RosDotazyTypy:v1")]
public partial class FoFiltrType {
    
    private object itemField;
    
    [System.Xml.Serialization.XmlElementAttribute("Aifo", typeof(LokalniAifoType))]
    [System.Xml.Serialization.XmlElementAttribute("FoTextemPobyt", typeof(FoTextemPobytFiltrType))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
}
