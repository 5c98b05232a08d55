namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscCtiAifo:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiAifoResponseTypeAiscOdpoved {
        
        private AiscCtiAifoDataResponseType aiscCtiAifoDataResponseField;
        
        /// <remarks/>
        public AiscCtiAifoDataResponseType AiscCtiAifoDataResponse {
            get {
                return this.aiscCtiAifoDataResponseField;
            }
            set {
                this.aiscCtiAifoDataResponseField = value;
            }
        }
    }
}
