namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    public partial class RobCtiAifoDataResponseType : RobDotazyDataResponseType {
        
        private JmenoStavType jmenoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JmenoStavType Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        private PrijmeniStavType prijmeniField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PrijmeniStavType Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        private AdresaPobytuStavType adresaPobytuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AdresaPobytuStavType AdresaPobytu {
            get {
                return this.adresaPobytuField;
            }
            set {
                this.adresaPobytuField = value;
            }
        }
        
        private PohlaviStavType pohlaviField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PohlaviStavType Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        private TelefonStavType telefonField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TelefonStavType Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        private EmailStavType emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EmailStavType Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        private CertifikatStavType[] certifikatyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certifikaty")]
        public CertifikatStavType[] Certifikaty {
            get {
                return this.certifikatyField;
            }
            set {
                this.certifikatyField = value;
            }
        }
        
        private DokladStavType[] dokladyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Doklady")]
        public DokladStavType[] Doklady {
            get {
                return this.dokladyField;
            }
            set {
                this.dokladyField = value;
            }
        }
        
        private ObcanstviStavType[] obcanstviField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Obcanstvi")]
        public ObcanstviStavType[] Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
    }
}
