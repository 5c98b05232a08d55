#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyDataInt:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisvProbeData", Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyDataInt:v1", IsNullable=false)]
    public class AisvProbeDataType {
    }
}
