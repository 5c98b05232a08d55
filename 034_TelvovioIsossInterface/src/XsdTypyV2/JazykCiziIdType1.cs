#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JazykCiziIdType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class JazykCiziIdType1 : TextType {
    }
}

#pragma warning restore 1591
