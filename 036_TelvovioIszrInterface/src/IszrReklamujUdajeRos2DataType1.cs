namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IszrReklamujUdajeRos2DataType", Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRos2:v1")]
public partial class IszrReklamujUdajeRos2DataType1 : IszrReklamujUdajeRos2DataType {
    
    private IszrReklamujUdajeRos2DataTypeNavrhovaneHodnoty navrhovaneHodnotyField;
    
    public IszrReklamujUdajeRos2DataTypeNavrhovaneHodnoty NavrhovaneHodnoty {
        get {
            return this.navrhovaneHodnotyField;
        }
        set {
            this.navrhovaneHodnotyField = value;
        }
    }
}
}
