namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobCtiAifo:v1")]
    public partial class RobCtiAifoResponseTypeRobOdpoved {
        
        private RobCtiAifoDataResponseType robCtiAifoDataResponseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
        public RobCtiAifoDataResponseType RobCtiAifoDataResponse {
            get {
                return this.robCtiAifoDataResponseField;
            }
            set {
                this.robCtiAifoDataResponseField = value;
            }
        }
    }
}
