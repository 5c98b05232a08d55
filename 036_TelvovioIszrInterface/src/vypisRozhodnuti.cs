namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisRozhodnuti:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisRozhodnuti", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisRozhodnuti:v1", IsNullable=false)]
    public partial class RppVypisRozhodnutiType : IszrZadostAbstractType {
        
        private RppVypisRozhodnutiTypeZadost zadostField;
        
        /// <remarks/>
        public RppVypisRozhodnutiTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisRozhodnuti:v1")]
    public partial class RppVypisRozhodnutiTypeZadost {
        
        private RppVypisRozhodnutiDataType rppVypisRozhodnutiDataField;
        
        /// <remarks/>
        public RppVypisRozhodnutiDataType RppVypisRozhodnutiData {
            get {
                return this.rppVypisRozhodnutiDataField;
            }
            set {
                this.rppVypisRozhodnutiDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisRozhodnutiData", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisRozhodnutiDataType {
        
        private string identifikatorRozhodnutiField;
        
        private string kodProvadejiciAgendyField;
        
        private string kodRozhodujicihoOvmField;
        
        /// <remarks/>
        public string IdentifikatorRozhodnuti {
            get {
                return this.identifikatorRozhodnutiField;
            }
            set {
                this.identifikatorRozhodnutiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodProvadejiciAgendy {
            get {
                return this.kodProvadejiciAgendyField;
            }
            set {
                this.kodProvadejiciAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodRozhodujicihoOvm {
            get {
                return this.kodRozhodujicihoOvmField;
            }
            set {
                this.kodRozhodujicihoOvmField = value;
            }
        }
    }
}
