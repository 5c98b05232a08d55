namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OznaceniPredstavenyType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class OznaceniPredstavenyType1 {
    }
}
