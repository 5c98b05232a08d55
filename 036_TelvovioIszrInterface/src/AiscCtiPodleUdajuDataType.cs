namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscCtiPodleUdajuData", Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiPodleUdajuDataType : AiscCtiDataAbstractType {
        
        private string rodneCisloField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string rodnePrijmeniField;
        
        private Pohlavi pohlaviField;

        private bool pohlaviFieldSpecified;

        private DatumNarozeni datumNarozeniField;
        
        private string typOvmField;
        
        private TypPorovnaniType typPorovnaniField;

        public AiscCtiPodleUdajuDataType() {
            this.typPorovnaniField = TypPorovnaniType.diakritika;
        }

        /// <remarks/>
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }
        
        /// <remarks/>
        public Pohlavi Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PohlaviSpecified {
            get {
                return this.pohlaviFieldSpecified;
            }
            set {
                this.pohlaviFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DatumNarozeni DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public string TypOvm {
            get {
                return this.typOvmField;
            }
            set {
                this.typOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TypPorovnaniType.diakritika)]
        public TypPorovnaniType typPorovnani {
            get {
                return this.typPorovnaniField;
            }
            set {
                this.typPorovnaniField = value;
            }
        }
    }
}
