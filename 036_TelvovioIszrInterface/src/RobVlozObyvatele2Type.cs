namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRobVlozObyvatele2:v1")]
[System.Xml.Serialization.XmlRootAttribute("RobVlozObyvatele2", Namespace="urn:cz:isvs:iszr:schemas:IszrRobVlozObyvatele2:v1", IsNullable=false)]
public partial class RobVlozObyvatele2Type : IszrZadostAifoIdAdrAbstractType {
    
    private RobVlozObyvatele2TypeZadost zadostField;

    public RobVlozObyvatele2TypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
