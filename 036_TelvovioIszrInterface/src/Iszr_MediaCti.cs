namespace Telvovio.Iszr.Interface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AisEopCtiHromadneAifo2DataResponseType", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo2:v1")]
    public partial class AisEopCtiHromadneAifo2DataResponseType : AisSeDotazyDataResponseType2 {
        
        private KompletniUdajeEOPType[] kompletniUdajeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KompletniUdaje", IsNullable=true)]
        public KompletniUdajeEOPType[] KompletniUdaje {
            get {
                return this.kompletniUdajeField;
            }
            set {
                this.kompletniUdajeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AisEopCtiAifo2DataResponseType", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo2:v1")]
    public partial class AisEopCtiAifo2DataResponseType : AisSeDotazyDataResponseType2 {
        
        private KompletniUdajeEOPType kompletniUdajeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KompletniUdajeEOPType KompletniUdaje {
            get {
                return this.kompletniUdajeField;
            }
            set {
                this.kompletniUdajeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AisEcdMediaCtiPodleUdaju2DataResponseType", Namespace="urn:cz:isvs:aisecd:schemas:AisEcdMediaCtiPodleUdaju2:v1")]
    public partial class AisEcdMediaCtiPodleUdaju2DataResponseType : AisSeDotazyDataResponseType2 {
        
        private AisSeMediaDataDokladResponseType2[] kompletniUdajeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KompletniUdaje", IsNullable=true)]
        public AisSeMediaDataDokladResponseType2[] KompletniUdaje {
            get {
                return this.kompletniUdajeField;
            }
            set {
                this.kompletniUdajeField = value;
            }
        }
    }
}
