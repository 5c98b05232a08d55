namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiPodleUdajuDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifoDataType))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class AiscCtiDataAbstractType {
        
        private bool znepristupniLogField;
        
        public AiscCtiDataAbstractType() {
            this.znepristupniLogField = false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool znepristupniLog {
            get {
                return this.znepristupniLogField;
            }
            set {
                this.znepristupniLogField = value;
            }
        }
    }
}
