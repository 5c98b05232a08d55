namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KategorieOvm2Type {
        
        private string identifikatorKategorieOvmField;
        
        private string identifikatorOvmEditoraField;
        
        private string nazevField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private System.DateTime datumPrimarnihoZapisuField;
        
        private string[] seznamDefinicPpEselField;
        
        private string[] seznamSlozeniPpEselField;
        
        private OvmVKategorii2Type[] seznamOvmVKategoriiField;
        
        private StavRppType stavKategorieField;
        
        private bool stavKategorieFieldSpecified;
        
        private StavRppType stavPpDefiniceField;
        
        private bool stavPpDefiniceFieldSpecified;
        
        private StavRppType stavPpSlozeniField;
        
        private bool stavPpSlozeniFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorKategorieOvm {
            get {
                return this.identifikatorKategorieOvmField;
            }
            set {
                this.identifikatorKategorieOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvmEditora {
            get {
                return this.identifikatorOvmEditoraField;
            }
            set {
                this.identifikatorOvmEditoraField = value;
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
        public System.DateTime DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZaniku {
            get {
                return this.datumZanikuField;
            }
            set {
                this.datumZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified {
            get {
                return this.datumZanikuFieldSpecified;
            }
            set {
                this.datumZanikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyEditora {
            get {
                return this.kodAgendyEditoraField;
            }
            set {
                this.kodAgendyEditoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPrimarnihoZapisu {
            get {
                return this.datumPrimarnihoZapisuField;
            }
            set {
                this.datumPrimarnihoZapisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DefinicePpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamDefinicPpEsel {
            get {
                return this.seznamDefinicPpEselField;
            }
            set {
                this.seznamDefinicPpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SlozeniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamSlozeniPpEsel {
            get {
                return this.seznamSlozeniPpEselField;
            }
            set {
                this.seznamSlozeniPpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OvmVKategorii", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public OvmVKategorii2Type[] SeznamOvmVKategorii {
            get {
                return this.seznamOvmVKategoriiField;
            }
            set {
                this.seznamOvmVKategoriiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavKategorie {
            get {
                return this.stavKategorieField;
            }
            set {
                this.stavKategorieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavKategorieSpecified {
            get {
                return this.stavKategorieFieldSpecified;
            }
            set {
                this.stavKategorieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPpDefinice {
            get {
                return this.stavPpDefiniceField;
            }
            set {
                this.stavPpDefiniceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpDefiniceSpecified {
            get {
                return this.stavPpDefiniceFieldSpecified;
            }
            set {
                this.stavPpDefiniceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPpSlozeni {
            get {
                return this.stavPpSlozeniField;
            }
            set {
                this.stavPpSlozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpSlozeniSpecified {
            get {
                return this.stavPpSlozeniFieldSpecified;
            }
            set {
                this.stavPpSlozeniFieldSpecified = value;
            }
        }
    }
}
