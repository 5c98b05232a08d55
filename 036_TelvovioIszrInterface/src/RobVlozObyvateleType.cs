namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRobVlozObyvatele:v1")]
[System.Xml.Serialization.XmlRootAttribute("RobVlozObyvatele", Namespace="urn:cz:isvs:iszr:schemas:IszrRobVlozObyvatele:v1", IsNullable=false)]
public partial class RobVlozObyvateleType : IszrZadostAifoIdAdrAbstractType {
    
    private RobVlozObyvateleTypeZadost zadostField;
    
    public RobVlozObyvateleTypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
