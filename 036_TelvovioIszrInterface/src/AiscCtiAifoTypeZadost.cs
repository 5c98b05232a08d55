namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscCtiAifo:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiAifoTypeZadost {
        
        private AiscCtiAifoDataType aiscCtiAifoDataField;
        
        /// <remarks/>
        public AiscCtiAifoDataType AiscCtiAifoData {
            get {
                return this.aiscCtiAifoDataField;
            }
            set {
                this.aiscCtiAifoDataField = value;
            }
        }
    }
}
