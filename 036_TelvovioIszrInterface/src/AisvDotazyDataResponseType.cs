#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AisvCtiCiselnikUdajuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AisvCtiZmenyDataResponseType))]
    public abstract class AisvDotazyDataResponseType {
        private AisvAplikacniStatusType aisvAplikacniStatusField;

        public AisvAplikacniStatusType AisvAplikacniStatus {
            get {
                return this.aisvAplikacniStatusField;
            }
            set {
                this.aisvAplikacniStatusField = value;
            }
        }
    }
}
