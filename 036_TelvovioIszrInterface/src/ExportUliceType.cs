namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ExportUlice:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ExportUlice", Namespace="urn:cz:isvs:isui:schemas:ExportUlice:v1", IsNullable=false)]
    public class ExportUliceType {
        
        private string nazevSestavyField;
        
        private System.DateTime generovanoField;
        
        private int itemField;
        
        private UliceType1[] seznamUlicField;
        
        public string NazevSestavy {
            get {
                return this.nazevSestavyField;
            }
            set {
                this.nazevSestavyField = value;
            }
        }
        
        public System.DateTime Generovano {
            get {
                return this.generovanoField;
            }
            set {
                this.generovanoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObecKod")]
        public int Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ulice", IsNullable=false)]
        public UliceType1[] SeznamUlic {
            get {
                return this.seznamUlicField;
            }
            set {
                this.seznamUlicField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UliceType", Namespace="urn:cz:isvs:isui:schemas:ExportUlice:v1")]
    public class UliceType1 {
        
        private int kodField;
        
        private string nazevField;
        
        private int obecKodField;
        
        private bool definicniCaraField;
        
        private bool definicniCaraFieldSpecified;
        
        private System.DateTime datumZruseniField;
        
        private bool datumZruseniFieldSpecified;
        
        private bool nespravnostField;
        
        private bool nespravnostFieldSpecified;
        
        private bool publikovanoRuianField;
        
        private bool publikovanoRuianFieldSpecified;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public int ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }
        
        public bool DefinicniCara {
            get {
                return this.definicniCaraField;
            }
            set {
                this.definicniCaraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefinicniCaraSpecified {
            get {
                return this.definicniCaraFieldSpecified;
            }
            set {
                this.definicniCaraFieldSpecified = value;
            }
        }
        
        public System.DateTime DatumZruseni {
            get {
                return this.datumZruseniField;
            }
            set {
                this.datumZruseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZruseniSpecified {
            get {
                return this.datumZruseniFieldSpecified;
            }
            set {
                this.datumZruseniFieldSpecified = value;
            }
        }
        
        public bool Nespravnost {
            get {
                return this.nespravnostField;
            }
            set {
                this.nespravnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnostSpecified {
            get {
                return this.nespravnostFieldSpecified;
            }
            set {
                this.nespravnostFieldSpecified = value;
            }
        }
        
        public bool PublikovanoRuian {
            get {
                return this.publikovanoRuianField;
            }
            set {
                this.publikovanoRuianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublikovanoRuianSpecified {
            get {
                return this.publikovanoRuianFieldSpecified;
            }
            set {
                this.publikovanoRuianFieldSpecified = value;
            }
        }
    }
}
