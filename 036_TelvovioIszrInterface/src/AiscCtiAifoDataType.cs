namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscCtiAifoData", Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiAifoDataType : AiscCtiDataAbstractType {
        
        private LokalniAifoType aifoField;
        
        private string typOvmField;
        
        /// <remarks/>
        public LokalniAifoType Aifo {
            get {
                return this.aifoField;
            }
            set {
                this.aifoField = value;
            }
        }
        
        /// <remarks/>
        public string TypOvm {
            get {
                return this.typOvmField;
            }
            set {
                this.typOvmField = value;
            }
        }
    }
}
