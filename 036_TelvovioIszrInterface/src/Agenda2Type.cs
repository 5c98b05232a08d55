namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Agenda5Type))]
    public class Agenda2Type {
        
        private string kodField;
        
        private string nazevField;
        
        private System.DateTime datumPlatnostiOdField;
        
        private System.DateTime datumPlatnostiDoField;
        
        private bool datumPlatnostiDoFieldSpecified;
        
        private System.DateTime datumVznikuAgendyField;
        
        private System.DateTime datumZanikuAgendyField;
        
        private bool datumZanikuAgendyFieldSpecified;
        
        private RegistrujiciOvmVypisType registrujiciOvmField;
        
        private StavRppType stavCeleAgendyField;
        
        private StavRppType stavPravnichPredpisuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPlatnostiOd {
            get {
                return this.datumPlatnostiOdField;
            }
            set {
                this.datumPlatnostiOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPlatnostiDo {
            get {
                return this.datumPlatnostiDoField;
            }
            set {
                this.datumPlatnostiDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPlatnostiDoSpecified {
            get {
                return this.datumPlatnostiDoFieldSpecified;
            }
            set {
                this.datumPlatnostiDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVznikuAgendy {
            get {
                return this.datumVznikuAgendyField;
            }
            set {
                this.datumVznikuAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZanikuAgendy {
            get {
                return this.datumZanikuAgendyField;
            }
            set {
                this.datumZanikuAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuAgendySpecified {
            get {
                return this.datumZanikuAgendyFieldSpecified;
            }
            set {
                this.datumZanikuAgendyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public RegistrujiciOvmVypisType RegistrujiciOvm {
            get {
                return this.registrujiciOvmField;
            }
            set {
                this.registrujiciOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCeleAgendy {
            get {
                return this.stavCeleAgendyField;
            }
            set {
                this.stavCeleAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPravnichPredpisu {
            get {
                return this.stavPravnichPredpisuField;
            }
            set {
                this.stavPravnichPredpisuField = value;
            }
        }
    }
}
