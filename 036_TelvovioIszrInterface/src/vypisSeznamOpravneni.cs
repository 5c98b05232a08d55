namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamOpravneni:v1")]
    public partial class RppVypisSeznamOpravneniTypeZadost {
        
        private RppVypisSeznamOpravneniDataType rppVypisSeznamOpravneniDataField;
        
        /// <remarks/>
        public RppVypisSeznamOpravneniDataType RppVypisSeznamOpravneniData {
            get {
                return this.rppVypisSeznamOpravneniDataField;
            }
            set {
                this.rppVypisSeznamOpravneniDataField = value;
            }
        }
    }    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamOpravneniData", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisSeznamOpravneniDataType {
        
        private string identifikatorOsField;
        
        private string kodAgendyCerpajiciField;
        
        private string kodAgendyPoskytujiciField;
        
        private int kodAisField;
        
        private bool kodAisFieldSpecified;
        
        private System.DateTime kDatuField;
        
        private bool kDatuFieldSpecified;
        
        private int pocetField;
        
        private bool pocetFieldSpecified;
        
        private string typOpravneniField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOs {
            get {
                return this.identifikatorOsField;
            }
            set {
                this.identifikatorOsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyCerpajici {
            get {
                return this.kodAgendyCerpajiciField;
            }
            set {
                this.kodAgendyCerpajiciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
            }
        }
        
        /// <remarks/>
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodAisSpecified {
            get {
                return this.kodAisFieldSpecified;
            }
            set {
                this.kodAisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime KDatu {
            get {
                return this.kDatuField;
            }
            set {
                this.kDatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KDatuSpecified {
            get {
                return this.kDatuFieldSpecified;
            }
            set {
                this.kDatuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Pocet {
            get {
                return this.pocetField;
            }
            set {
                this.pocetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetSpecified {
            get {
                return this.pocetFieldSpecified;
            }
            set {
                this.pocetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TypOpravneni {
            get {
                return this.typOpravneniField;
            }
            set {
                this.typOpravneniField = value;
            }
        }
    }
}
