namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyAisAgendaDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppCtiZmenyAisAgendaDataResponseType : RppDotazyDataResponseAbstractType {
        
        private RppCtiZmenyAisAgendaDataResponseTypeZmena[] zmenaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zmena")]
        public RppCtiZmenyAisAgendaDataResponseTypeZmena[] Zmena {
            get {
                return this.zmenaField;
            }
            set {
                this.zmenaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppCtiZmenyAisAgendaDataResponseTypeZmena {
        
        private long idZmenyField;
        
        private System.DateTime casZpracovaniField;
        
        private string kodAgendyField;
        
        private int kodAisField;
        
        private TypZmeny2Type typZmenyField;
        
        private string identifikatorOsField;
        
        /// <remarks/>
        public long IdZmeny {
            get {
                return this.idZmenyField;
            }
            set {
                this.idZmenyField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CasZpracovani {
            get {
                return this.casZpracovaniField;
            }
            set {
                this.casZpracovaniField = value;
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
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        /// <remarks/>
        public TypZmeny2Type TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
        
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
    }
}
