namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRosCtiPodleUdaju:v1")]
[System.Xml.Serialization.XmlRootAttribute("RosCtiPodleUdaju", Namespace="urn:cz:isvs:iszr:schemas:IszrRosCtiPodleUdaju:v1", IsNullable=false)]
public partial class RosCtiPodleUdajuType : IszrZadostAifoIdAdrAbstractType {
    
    private RosCtiPodleUdajuTypeZadost zadostField;

    public RosCtiPodleUdajuTypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
