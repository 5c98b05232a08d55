namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscCtiPodleUdaju:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscCtiPodleUdaju", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiPodleUdaju:v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiPodleUdajuType : ZadostAbstractType {
        
        private AiscCtiPodleUdajuTypeZadost zadostField;
        
        /// <remarks/>
        public AiscCtiPodleUdajuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
