namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobZmenObyvatele:v1")]
public partial class RobZmenObyvateleTypeZadost {
    
    private RobZmenObyvateleDataType robZmenObyvateleDataField;

    public RobZmenObyvateleDataType RobZmenObyvateleData {
        get {
            return this.robZmenObyvateleDataField;
        }
        set {
            this.robZmenObyvateleDataField = value;
        }
    }
}
}
