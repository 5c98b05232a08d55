namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscMediaCtiAifoDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiPodleUdaju2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifo2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscVyberDataObceDataResponseType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AiscDotazyDataResponseType", Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v2")]
    public abstract partial class AiscDotazyDataResponseType2 {
        
        private AiscAplikacniStatusType2 aiscAplikacniStatusField;
        
        public AiscAplikacniStatusType2 AiscAplikacniStatus {
            get {
                return this.aiscAplikacniStatusField;
            }
            set {
                this.aiscAplikacniStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AiscAplikacniStatusType", Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v2")]
    public partial class AiscAplikacniStatusType2 {
        
        private VysledekKodType vysledekAiscKodTypeField;
        
        private AiscAplikacniStatusTypeVysledekDetail2[] vysledekDetailField;
        
        public VysledekKodType VysledekAiscKodType {
            get {
                return this.vysledekAiscKodTypeField;
            }
            set {
                this.vysledekAiscKodTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VysledekDetail")]
        public AiscAplikacniStatusTypeVysledekDetail2[] VysledekDetail {
            get {
                return this.vysledekDetailField;
            }
            set {
                this.vysledekDetailField = value;
            }
        }
    }
}
