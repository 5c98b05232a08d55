namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamAisAgenda:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamAisAgenda", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamAisAgenda:v1", IsNullable=false)]
    public partial class RppVypisSeznamAisAgendaType : IszrZadostAbstractType {
        
        private RppVypisSeznamAisAgendaTypeZadost zadostField;
        
        /// <remarks/>
        public RppVypisSeznamAisAgendaTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamAisAgenda:v1")]
    public partial class RppVypisSeznamAisAgendaTypeZadost {
        
        private RppVypisSeznamAisAgendaDataType rppVypisSeznamAisAgendaDataField;
        
        /// <remarks/>
        public RppVypisSeznamAisAgendaDataType RppVypisSeznamAisAgendaData {
            get {
                return this.rppVypisSeznamAisAgendaDataField;
            }
            set {
                this.rppVypisSeznamAisAgendaDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamAisAgendaData", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisSeznamAisAgendaDataType {
        
        private string identifikatorOsField;
        
        private string kodAgendyField;
        
        private string kodCinnostiField;
        
        private int kodAisField;
        
        private bool kodAisFieldSpecified;
        
        private System.DateTime kDatuField;
        
        private bool kDatuFieldSpecified;
        
        private int pocetField;
        
        private bool pocetFieldSpecified;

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
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamAgend:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamAgend", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamAgend:v1", IsNullable=false)]
    public partial class RppVypisSeznamAgendType : IszrZadostAbstractType {
        
        private RppVypisSeznamAgendTypeZadost zadostField;
        
        /// <remarks/>
        public RppVypisSeznamAgendTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamAgend:v1")]
    public partial class RppVypisSeznamAgendTypeZadost {
        
        private RppVypisSeznamAgendDataType rppVypisSeznamAgendDataField;
        
        /// <remarks/>
        public RppVypisSeznamAgendDataType RppVypisSeznamAgendData {
            get {
                return this.rppVypisSeznamAgendDataField;
            }
            set {
                this.rppVypisSeznamAgendDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamAgendData", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisSeznamAgendDataType {
        
        private string kodRegistrujicihoOvmField;
        
        private bool budouciPlatnostField;
        
        private bool budouciPlatnostFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodRegistrujicihoOvm {
            get {
                return this.kodRegistrujicihoOvmField;
            }
            set {
                this.kodRegistrujicihoOvmField = value;
            }
        }
        
        /// <remarks/>
        public bool BudouciPlatnost {
            get {
                return this.budouciPlatnostField;
            }
            set {
                this.budouciPlatnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BudouciPlatnostSpecified {
            get {
                return this.budouciPlatnostFieldSpecified;
            }
            set {
                this.budouciPlatnostFieldSpecified = value;
            }
        }
    }
}
