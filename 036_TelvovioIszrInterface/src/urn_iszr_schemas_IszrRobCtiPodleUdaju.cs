namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRobCtiPodleUdaju:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RobCtiPodleUdaju", Namespace="urn:cz:isvs:iszr:schemas:IszrRobCtiPodleUdaju:v1", IsNullable=false)]
    public partial class RobCtiPodleUdajuType : IszrZadostIdAdrAbstractType {
        
        private RobCtiPodleUdajuTypeZadost zadostField;
        
        /// <remarks/>
        public RobCtiPodleUdajuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobCtiPodleUdaju:v1")]
    public partial class RobCtiPodleUdajuTypeZadost {
        
        private RobCtiPodleUdajuDataType robCtiPodleUdajuDataField;
        
        /// <remarks/>
        public RobCtiPodleUdajuDataType RobCtiPodleUdajuData {
            get {
                return this.robCtiPodleUdajuDataField;
            }
            set {
                this.robCtiPodleUdajuDataField = value;
            }
        }
    }
}
