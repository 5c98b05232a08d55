namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscCtiPodleUdaju:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiPodleUdajuTypeZadost {
        
        private AiscCtiPodleUdajuDataType aiscCtiPodleUdajuDataField;
        
        /// <remarks/>
        public AiscCtiPodleUdajuDataType AiscCtiPodleUdajuData {
            get {
                return this.aiscCtiPodleUdajuDataField;
            }
            set {
                this.aiscCtiPodleUdajuDataField = value;
            }
        }
    }
}
