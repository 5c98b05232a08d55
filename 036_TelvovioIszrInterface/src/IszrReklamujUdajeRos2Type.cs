namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRos2:v1")]
[System.Xml.Serialization.XmlRootAttribute("IszrReklamujUdajeRos2", Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRos2:v1", IsNullable=false)]
public partial class IszrReklamujUdajeRos2Type : IszrZadostAifoIdAdrAbstractType {
    
    private IszrReklamujUdajeRos2TypeZadost zadostField;

    public IszrReklamujUdajeRos2TypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
