namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobVlozObyvatele2:v1")]
public partial class RobVlozObyvatele2TypeZadost {
    
    private RobVlozObyvatele2DataType robVlozObyvatele2DataField;

    public RobVlozObyvatele2DataType RobVlozObyvatele2Data {
        get {
            return this.robVlozObyvatele2DataField;
        }
        set {
            this.robVlozObyvatele2DataField = value;
        }
    }
}
}
