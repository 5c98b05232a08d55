namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobCtiPodleUdaju:v1")]
    public partial class RobCtiPodleUdajuResponseTypeRobOdpoved {
        
        private RobCtiPodleUdajuDataResponseType robCtiPodleUdajuDataResponseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
        public RobCtiPodleUdajuDataResponseType RobCtiPodleUdajuDataResponse {
            get {
                return this.robCtiPodleUdajuDataResponseField;
            }
            set {
                this.robCtiPodleUdajuDataResponseField = value;
            }
        }
    }
}
