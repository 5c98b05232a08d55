namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenySluzebVsData",Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public class RppCtiZmenySluzebVsDataType {

        private System.DateTime casZmenyOdField;
        
        private bool casZmenyOdFieldSpecified;
        
        private System.DateTime casZmenyDoField;
        
        private bool casZmenyDoFieldSpecified;
        
        private long idZmenyField;
        
        private bool idZmenyFieldSpecified;
        
        private TypZmenySluzbyType typZmenyField;
        
        private bool typZmenyFieldSpecified;
        
        private int pocetField;
        
        private bool pocetFieldSpecified;

        /// <remarks/>
        public System.DateTime CasZmenyOd {
            get {
                return this.casZmenyOdField;
            }
            set {
                this.casZmenyOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasZmenyOdSpecified {
            get {
                return this.casZmenyOdFieldSpecified;
            }
            set {
                this.casZmenyOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CasZmenyDo {
            get {
                return this.casZmenyDoField;
            }
            set {
                this.casZmenyDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasZmenyDoSpecified {
            get {
                return this.casZmenyDoFieldSpecified;
            }
            set {
                this.casZmenyDoFieldSpecified = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdZmenySpecified {
            get {
                return this.idZmenyFieldSpecified;
            }
            set {
                this.idZmenyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TypZmenySluzbyType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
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
}
