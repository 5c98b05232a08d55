namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class KompletniSpuu3Type {
        
        private string identifikatorSpuuField;
        
        private string identifikatorOvmEditoraField;
        
        private int icoField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private System.DateTime pozastaveniOdField;
        
        private bool pozastaveniOdFieldSpecified;
        
        private System.DateTime pozastaveniDoField;
        
        private bool pozastaveniDoFieldSpecified;
        
        private System.DateTime preruseniOdField;
        
        private bool preruseniOdFieldSpecified;
        
        private System.DateTime preruseniDoField;
        
        private bool preruseniDoFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private System.DateTime prvotniDatumField;
        
        private bool prvotniDatumFieldSpecified;
        
        private string[] seznamUstanoveniPpEselField;
        
        private ZarazeniSpuuKategorie3Type[] seznamZarazeniSpuuKategoriiField;
        
        private StavRppType stavDatumuVznikuField;
        
        private bool stavDatumuVznikuFieldSpecified;
        
        private StavRppType stavDatumuZanikuField;
        
        private bool stavDatumuZanikuFieldSpecified;
        
        private StavRppType stavPozastaveniOdField;
        
        private bool stavPozastaveniOdFieldSpecified;
        
        private StavRppType stavPozastaveniDoField;
        
        private bool stavPozastaveniDoFieldSpecified;
        
        private StavRppType stavPreruseniOdField;
        
        private bool stavPreruseniOdFieldSpecified;
        
        private StavRppType stavPreruseniDoField;
        
        private bool stavPreruseniDoFieldSpecified;
        
        private StavRppType stavSubjektuSpuuField;
        
        private bool stavSubjektuSpuuFieldSpecified;
        
        private StavRppType stavPravnichPredpisuField;
        
        private bool stavPravnichPredpisuFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorSpuu {
            get {
                return this.identifikatorSpuuField;
            }
            set {
                this.identifikatorSpuuField = value;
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
        public int Ico {
            get {
                return this.icoField;
            }
            set {
                this.icoField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PozastaveniOd {
            get {
                return this.pozastaveniOdField;
            }
            set {
                this.pozastaveniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PozastaveniOdSpecified {
            get {
                return this.pozastaveniOdFieldSpecified;
            }
            set {
                this.pozastaveniOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PozastaveniDo {
            get {
                return this.pozastaveniDoField;
            }
            set {
                this.pozastaveniDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PozastaveniDoSpecified {
            get {
                return this.pozastaveniDoFieldSpecified;
            }
            set {
                this.pozastaveniDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PreruseniOd {
            get {
                return this.preruseniOdField;
            }
            set {
                this.preruseniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreruseniOdSpecified {
            get {
                return this.preruseniOdFieldSpecified;
            }
            set {
                this.preruseniOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PreruseniDo {
            get {
                return this.preruseniDoField;
            }
            set {
                this.preruseniDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreruseniDoSpecified {
            get {
                return this.preruseniDoFieldSpecified;
            }
            set {
                this.preruseniDoFieldSpecified = value;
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
        public System.DateTime PrvotniDatum {
            get {
                return this.prvotniDatumField;
            }
            set {
                this.prvotniDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrvotniDatumSpecified {
            get {
                return this.prvotniDatumFieldSpecified;
            }
            set {
                this.prvotniDatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamUstanoveniPpEsel {
            get {
                return this.seznamUstanoveniPpEselField;
            }
            set {
                this.seznamUstanoveniPpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ZarazeniSpuuKategorie", IsNullable=false)]
        public ZarazeniSpuuKategorie3Type[] SeznamZarazeniSpuuKategorii {
            get {
                return this.seznamZarazeniSpuuKategoriiField;
            }
            set {
                this.seznamZarazeniSpuuKategoriiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumuVzniku {
            get {
                return this.stavDatumuVznikuField;
            }
            set {
                this.stavDatumuVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDatumuVznikuSpecified {
            get {
                return this.stavDatumuVznikuFieldSpecified;
            }
            set {
                this.stavDatumuVznikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumuZaniku {
            get {
                return this.stavDatumuZanikuField;
            }
            set {
                this.stavDatumuZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDatumuZanikuSpecified {
            get {
                return this.stavDatumuZanikuFieldSpecified;
            }
            set {
                this.stavDatumuZanikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPozastaveniOd {
            get {
                return this.stavPozastaveniOdField;
            }
            set {
                this.stavPozastaveniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPozastaveniOdSpecified {
            get {
                return this.stavPozastaveniOdFieldSpecified;
            }
            set {
                this.stavPozastaveniOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPozastaveniDo {
            get {
                return this.stavPozastaveniDoField;
            }
            set {
                this.stavPozastaveniDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPozastaveniDoSpecified {
            get {
                return this.stavPozastaveniDoFieldSpecified;
            }
            set {
                this.stavPozastaveniDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPreruseniOd {
            get {
                return this.stavPreruseniOdField;
            }
            set {
                this.stavPreruseniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPreruseniOdSpecified {
            get {
                return this.stavPreruseniOdFieldSpecified;
            }
            set {
                this.stavPreruseniOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPreruseniDo {
            get {
                return this.stavPreruseniDoField;
            }
            set {
                this.stavPreruseniDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPreruseniDoSpecified {
            get {
                return this.stavPreruseniDoFieldSpecified;
            }
            set {
                this.stavPreruseniDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSubjektuSpuu {
            get {
                return this.stavSubjektuSpuuField;
            }
            set {
                this.stavSubjektuSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSubjektuSpuuSpecified {
            get {
                return this.stavSubjektuSpuuFieldSpecified;
            }
            set {
                this.stavSubjektuSpuuFieldSpecified = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPravnichPredpisuSpecified {
            get {
                return this.stavPravnichPredpisuFieldSpecified;
            }
            set {
                this.stavPravnichPredpisuFieldSpecified = value;
            }
        }
    }
}
