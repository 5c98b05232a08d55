namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRos2:v1")]
public partial class IszrReklamujUdajeRos2TypeZadost {
    
    private IszrReklamujUdajeRos2DataType1 iszrReklamujUdajeRos2DataField;

    public IszrReklamujUdajeRos2DataType1 IszrReklamujUdajeRos2Data {
        get {
            return this.iszrReklamujUdajeRos2DataField;
        }
        set {
            this.iszrReklamujUdajeRos2DataField = value;
        }
    }
}
}
