namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRosCtiPodleUdaju:v1")]
public partial class RosCtiPodleUdajuTypeZadost {
    
    private RosCtiPodleUdajuDataType rosCtiPodleUdajuDataField;

    public RosCtiPodleUdajuDataType RosCtiPodleUdajuData {
        get {
            return this.rosCtiPodleUdajuDataField;
        }
        set {
            this.rosCtiPodleUdajuDataField = value;
        }
    }
}
}
