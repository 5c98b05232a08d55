namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobZalozSouhlasPoskytnutiType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAbstract:v1")]
    public abstract partial class IszrZadostRAifoIcoAbstractType : IszrZadostAbstractType {
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIcoTypeIco[] seznamIcoField;
        
        /// <remarks/>
        public MapaAifoType MapaAifo {
            get {
                return this.mapaAifoField;
            }
            set {
                this.mapaAifoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ico", Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1", IsNullable=false)]
        public SeznamIcoTypeIco[] SeznamIco {
            get {
                return this.seznamIcoField;
            }
            set {
                this.seznamIcoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRobZalozSouhlasPoskytnuti:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RobZalozSouhlasPoskytnuti", Namespace="urn:cz:isvs:iszr:schemas:IszrRobZalozSouhlasPoskytnuti:v1", IsNullable=false)]
    public partial class RobZalozSouhlasPoskytnutiType : IszrZadostRAifoIcoAbstractType {
        
        private RobZalozSouhlasPoskytnutiTypeZadost zadostField;
        
        /// <remarks/>
        public RobZalozSouhlasPoskytnutiTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRobZalozSouhlasPoskytnuti:v1")]
    public partial class RobZalozSouhlasPoskytnutiTypeZadost {
        
        private RobZalozSouhlasPoskytnutiDataType robZalozSouhlasPoskytnutiDataField;
        
        /// <remarks/>
        public RobZalozSouhlasPoskytnutiDataType RobZalozSouhlasPoskytnutiData {
            get {
                return this.robZalozSouhlasPoskytnutiDataField;
            }
            set {
                this.robZalozSouhlasPoskytnutiDataField = value;
            }
        }
    }
}
