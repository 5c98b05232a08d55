namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRobZmenObyvatele2:v1")]
[System.Xml.Serialization.XmlRootAttribute("RobZmenObyvatele2", Namespace="urn:cz:isvs:iszr:schemas:IszrRobZmenObyvatele2:v1", IsNullable=false)]
public partial class RobZmenObyvatele2Type : IszrZadostAifoIdAdrAbstractType {
    
    private RobZmenObyvatele2TypeZadost zadostField;
    
    public RobZmenObyvatele2TypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
