namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyUdajuAgendyDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppCtiZmenyUdajuAgendyDataResponseType : RppDotazyDataResponseAbstractType {
        
        private RppCtiZmenyUdajuAgendyDataResponseTypeZmena[] zmenaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zmena")]
        public RppCtiZmenyUdajuAgendyDataResponseTypeZmena[] Zmena {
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
    public partial class RppCtiZmenyUdajuAgendyDataResponseTypeZmena {
        
        private long idZmenyField;
        
        private System.DateTime casZpracovaniField;
        
        private string kodUdajeField;
        
        private TypZmeny2Type typZmenyField;
        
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
        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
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
    }
}
