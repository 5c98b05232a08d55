namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiPodleUdaju3DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifo3DataResponseType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AiscDotazyDataResponseType", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiRequest:v1")]
    public abstract partial class AiscDotazyDataResponseType1 {
        
        private AiscAplikacniStatusType1 aiscAplikacniStatusField;
        
        public AiscAplikacniStatusType1 AiscAplikacniStatus {
            get {
                return this.aiscAplikacniStatusField;
            }
            set {
                this.aiscAplikacniStatusField = value;
            }
        }
    }
}
