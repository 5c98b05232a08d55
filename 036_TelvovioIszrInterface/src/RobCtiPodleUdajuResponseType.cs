namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRobCtiPodleUdaju:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RobCtiPodleUdajuResponse", Namespace="urn:cz:isvs:iszr:schemas:IszrRobCtiPodleUdaju:v1", IsNullable=false)]
    public partial class RobCtiPodleUdajuResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        /// <remarks/>
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        private RobCtiPodleUdajuResponseTypeRobOdpoved robOdpovedField;
        
        /// <remarks/>
        public RobCtiPodleUdajuResponseTypeRobOdpoved RobOdpoved {
            get {
                return this.robOdpovedField;
            }
            set {
                this.robOdpovedField = value;
            }
        }
    }
}
