namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RobZalozSouhlasPoskytnutiData", Namespace="urn:cz:isvs:rob:schemas:RobEditaceData:v1", IsNullable=false)]
    public partial class RobZalozSouhlasPoskytnutiDataType {
        
        private LokalniAifoType aifoField;
        
        private ZalozPoskytnutiJineOsobeType zalozPoskytnutiJineOsobeField;
        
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
        public ZalozPoskytnutiJineOsobeType ZalozPoskytnutiJineOsobe {
            get {
                return this.zalozPoskytnutiJineOsobeField;
            }
            set {
                this.zalozPoskytnutiJineOsobeField = value;
            }
        }
    }
}
