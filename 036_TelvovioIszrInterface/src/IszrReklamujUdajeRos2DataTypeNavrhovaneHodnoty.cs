namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRos2:v1")]
public partial class IszrReklamujUdajeRos2DataTypeNavrhovaneHodnoty {
    
    private RosEditaceOsobyAbstractType itemField;
    
    [System.Xml.Serialization.XmlElementAttribute("RosZapisDatovouSchrankuData", typeof(RosZapisDatovouSchrankuDataType))]
    [System.Xml.Serialization.XmlElementAttribute("RosZapisKontaktniUdajeData", typeof(RosZapisKontaktniUdajeDataType))]
    [System.Xml.Serialization.XmlElementAttribute("RosZapisPravniStav2Data", typeof(RosZapisPravniStav2DataType))]
    [System.Xml.Serialization.XmlElementAttribute("RosZmenOsobu2Data", typeof(RosZmenOsobu2DataType))]
    [System.Xml.Serialization.XmlElementAttribute("RosZmenProvozovnuData", typeof(RosZmenProvozovnuDataType))]
    public RosEditaceOsobyAbstractType Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
}
