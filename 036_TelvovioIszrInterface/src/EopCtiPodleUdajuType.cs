namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrEopCtiPodleUdaju:v1")]
    [System.Xml.Serialization.XmlRootAttribute("EopCtiPodleUdaju", Namespace="urn:cz:isvs:iszr:schemas:IszrEopCtiPodleUdaju:v1", IsNullable=false)]
    public partial class EopCtiPodleUdajuType : IszrZadostIdAdrAbstractType {
    }
}
