namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DorucovaciAdresaStav : PolozkaStav {
        
        private string typField;
        
        private long idamField;

        private bool idamFieldSpecified;

        private string adresaField;
        
        private string datumOdField;
        
        private string datumDoField;
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public long Idam {
            get {
                return this.idamField;
            }
            set {
                this.idamField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdamSpecified {
            get {
                return this.idamFieldSpecified;
            }
            set {
                this.idamFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
        
        /// <remarks/>
        public string DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        /// <remarks/>
        public string DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
    }
}
