namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrOrgCtiZmenyAifo:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiZmenyAifo", Namespace="urn:cz:isvs:iszr:schemas:IszrOrgCtiZmenyAifo:v1", IsNullable=false)]
    public partial class OrgCtiZmenyAifoType : IszrZadostAbstractType {
    }
}
