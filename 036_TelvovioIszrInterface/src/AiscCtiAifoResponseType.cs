namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscCtiAifo:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscCtiAifoResponse", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiAifo:v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiAifoResponseType : OdpovedAbstractType {
        
        private AiscCtiAifoResponseTypeAiscOdpoved aiscOdpovedField;
        
        /// <remarks/>
        public AiscCtiAifoResponseTypeAiscOdpoved AiscOdpoved {
            get {
                return this.aiscOdpovedField;
            }
            set {
                this.aiscOdpovedField = value;
            }
        }
    }
}
