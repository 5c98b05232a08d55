namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamKategoriiOvmSpuu:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamKategoriiOvmSpuu", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamKategoriiOvmSpuu:v1", IsNullable=false)]
    public partial class RppVypisSeznamKategoriiOvmSpuuType : IszrZadostAbstractType {
        
        private RppVypisSeznamKategoriiOvmSpuuTypeZadost zadostField;
        
        /// <remarks/>
        public RppVypisSeznamKategoriiOvmSpuuTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisSeznamKategoriiOvmSpuu:v1")]
    public partial class RppVypisSeznamKategoriiOvmSpuuTypeZadost {
        
        private RppVypisSeznamKategoriiOvmSpuuDataType rppVypisSeznamKategoriiOvmSpuuDataField;
        
        /// <remarks/>
        public RppVypisSeznamKategoriiOvmSpuuDataType RppVypisSeznamKategoriiOvmSpuuData {
            get {
                return this.rppVypisSeznamKategoriiOvmSpuuDataField;
            }
            set {
                this.rppVypisSeznamKategoriiOvmSpuuDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamKategoriiOvmSpuuData", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisSeznamKategoriiOvmSpuuDataType {
        
        private object itemField;
        
        private int maximalniPocetField;
        
        private bool maximalniPocetFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VyberKategorieOvm", typeof(KategorieOvmVyberType))]
        [System.Xml.Serialization.XmlElementAttribute("VyberKategorieSpuu", typeof(KategorieSpuuVyberType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public int MaximalniPocet {
            get {
                return this.maximalniPocetField;
            }
            set {
                this.maximalniPocetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximalniPocetSpecified {
            get {
                return this.maximalniPocetFieldSpecified;
            }
            set {
                this.maximalniPocetFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KategorieOvmVyberType {
        
        private string kodKategorieField;
        
        private string kodOvmField;
        
        private string nazevKategorieField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private string kodOvmEditoraField;
        
        private UstanoveniPpVyberType pravniPredpisField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodKategorie {
            get {
                return this.kodKategorieField;
            }
            set {
                this.kodKategorieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvm {
            get {
                return this.kodOvmField;
            }
            set {
                this.kodOvmField = value;
            }
        }

        /// <remarks/>
        public string NazevKategorie {
            get {
                return this.nazevKategorieField;
            }
            set {
                this.nazevKategorieField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVznikuSpecified {
            get {
                return this.datumVznikuFieldSpecified;
            }
            set {
                this.datumVznikuFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvmEditora {
            get {
                return this.kodOvmEditoraField;
            }
            set {
                this.kodOvmEditoraField = value;
            }
        }

        /// <remarks/>
        public UstanoveniPpVyberType PravniPredpis {
            get {
                return this.pravniPredpisField;
            }
            set {
                this.pravniPredpisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class UstanoveniPpVyberType {
        
        private string cisloPravnihoPredpisuField;
        
        private int rokPravnihoPredpisuField;
        
        private bool rokPravnihoPredpisuFieldSpecified;
        
        private string nazevPravnihoPredpisuField;
        
        private string paragrafField;
        
        private string odstavecField;
        
        private string pismenoField;
        
        /// <remarks/>
        public string CisloPravnihoPredpisu {
            get {
                return this.cisloPravnihoPredpisuField;
            }
            set {
                this.cisloPravnihoPredpisuField = value;
            }
        }

        /// <remarks/>
        public int RokPravnihoPredpisu {
            get {
                return this.rokPravnihoPredpisuField;
            }
            set {
                this.rokPravnihoPredpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RokPravnihoPredpisuSpecified {
            get {
                return this.rokPravnihoPredpisuFieldSpecified;
            }
            set {
                this.rokPravnihoPredpisuFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string NazevPravnihoPredpisu {
            get {
                return this.nazevPravnihoPredpisuField;
            }
            set {
                this.nazevPravnihoPredpisuField = value;
            }
        }

        /// <remarks/>
        public string Paragraf {
            get {
                return this.paragrafField;
            }
            set {
                this.paragrafField = value;
            }
        }

        /// <remarks/>
        public string Odstavec {
            get {
                return this.odstavecField;
            }
            set {
                this.odstavecField = value;
            }
        }

        /// <remarks/>
        public string Pismeno {
            get {
                return this.pismenoField;
            }
            set {
                this.pismenoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KategorieSpuuVyberType {
        
        private string kodKategorieField;
        
        private string kodSpuuField;
        
        private string nazevKategorieField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private string kodOvmEditoraField;
        
        private UstanoveniPpVyberType pravniPredpisField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodKategorie {
            get {
                return this.kodKategorieField;
            }
            set {
                this.kodKategorieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodSpuu {
            get {
                return this.kodSpuuField;
            }
            set {
                this.kodSpuuField = value;
            }
        }

        /// <remarks/>
        public string NazevKategorie {
            get {
                return this.nazevKategorieField;
            }
            set {
                this.nazevKategorieField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVznikuSpecified {
            get {
                return this.datumVznikuFieldSpecified;
            }
            set {
                this.datumVznikuFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvmEditora {
            get {
                return this.kodOvmEditoraField;
            }
            set {
                this.kodOvmEditoraField = value;
            }
        }

        /// <remarks/>
        public UstanoveniPpVyberType PravniPredpis {
            get {
                return this.pravniPredpisField;
            }
            set {
                this.pravniPredpisField = value;
            }
        }
    }
}
