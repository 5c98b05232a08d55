namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobVlozObyvatele:v1")]
public partial class RobVlozObyvateleTypeZadost {
    
    private RobVlozObyvateleDataType robVlozObyvateleDataField;

    public RobVlozObyvateleDataType RobVlozObyvateleData {
        get {
            return this.robVlozObyvateleDataField;
        }
        set {
            this.robVlozObyvateleDataField = value;
        }
    }
}
}
