namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobZmenObyvatele2:v1")]
public partial class RobZmenObyvatele2TypeZadost {
    
    private RobZmenObyvatele2DataType robZmenObyvatele2DataField;

    public RobZmenObyvatele2DataType RobZmenObyvatele2Data {
        get {
            return this.robZmenObyvatele2DataField;
        }
        set {
            this.robZmenObyvatele2DataField = value;
        }
    }
}
}
