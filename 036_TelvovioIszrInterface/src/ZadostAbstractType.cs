namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiPodleUdajuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifoType))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class ZadostAbstractType {
        
        private ZadostInfoType zadostInfoField;
        
        private AutorizaceType autorizaceInfoField;
        
        /// <remarks/>
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        /// <remarks/>
        public AutorizaceType AutorizaceInfo {
            get {
                return this.autorizaceInfoField;
            }
            set {
                this.autorizaceInfoField = value;
            }
        }
    }
}
