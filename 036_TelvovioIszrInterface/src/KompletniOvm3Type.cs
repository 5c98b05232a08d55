namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class KompletniOvm3Type {
        
        private string identiifkatorOvmField;
        
        private string identifikatorOvmEditoraField;
        
        private TypOvmType typOvmField;
        
        private string nazevOvmField;
        
        private int icoField;
        
        private bool icoFieldSpecified;
        
        private LokalniAifoType aifoField;
        
        private string adresaTextemField;
        
        private int odkazRuianField;
        
        private bool odkazRuianFieldSpecified;
        
        private System.DateTime pusobnostOdField;
        
        private bool pusobnostOdFieldSpecified;
        
        private System.DateTime pusobnostDoField;
        
        private bool pusobnostDoFieldSpecified;
        
        private System.DateTime pozastaveniOdField;
        
        private bool pozastaveniOdFieldSpecified;
        
        private System.DateTime pozastaveniDoField;
        
        private bool pozastaveniDoFieldSpecified;
        
        private System.DateTime preruseniOdField;
        
        private bool preruseniOdFieldSpecified;
        
        private System.DateTime preruseniDoField;
        
        private bool preruseniDoFieldSpecified;
        
        private int kodPravniFormyField;
        
        private bool kodPravniFormyFieldSpecified;
        
        private bool organizacniJednotkaStatuField;
        
        private bool organizacniJednotkaStatuFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private System.DateTime prvotniDatumField;
        
        private bool prvotniDatumFieldSpecified;
        
        private string[] seznamUstanoveniPpEselField;
        
        private OsobaOvmType1[] seznamOsobVCeleField;
        
        private DatovaSchrankaStavType2[] seznamDatovychSchranekField;
        
        private ZarazeniOvmKategorie3Type[] seznamZarazeniOvmKategoriiField;
        
        private PracovisteVypisType[] seznamPracovistField;
        
        private StavRppType stavNazevField;
        
        private bool stavNazevFieldSpecified;
        
        private StavRppType stavAdresaTextemField;
        
        private bool stavAdresaTextemFieldSpecified;
        
        private StavRppType stavOdkazRuianField;
        
        private bool stavOdkazRuianFieldSpecified;
        
        private StavRppType stavPusobnostiOdField;
        
        private bool stavPusobnostiOdFieldSpecified;
        
        private StavRppType stavPusobnostiDoField;
        
        private bool stavPusobnostiDoFieldSpecified;
        
        private StavRppType stavPozastaveniOdField;
        
        private bool stavPozastaveniOdFieldSpecified;
        
        private StavRppType stavPozastaveniDoField;
        
        private bool stavPozastaveniDoFieldSpecified;
        
        private StavRppType stavPreruseniOdField;
        
        private bool stavPreruseniOdFieldSpecified;
        
        private StavRppType stavPreruseniDoField;
        
        private bool stavPreruseniDoFieldSpecified;
        
        private StavRppType stavOrgJednStatuField;
        
        private bool stavOrgJednStatuFieldSpecified;
        
        private StavRppType stavSubjektuOvmField;
        
        private bool stavSubjektuOvmFieldSpecified;
        
        private StavRppType stavPravnichPredpisuField;
        
        private bool stavPravnichPredpisuFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentiifkatorOvm {
            get {
                return this.identiifkatorOvmField;
            }
            set {
                this.identiifkatorOvmField = value;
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
        public TypOvmType TypOvm {
            get {
                return this.typOvmField;
            }
            set {
                this.typOvmField = value;
            }
        }
        
        /// <remarks/>
        public string NazevOvm {
            get {
                return this.nazevOvmField;
            }
            set {
                this.nazevOvmField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IcoSpecified {
            get {
                return this.icoFieldSpecified;
            }
            set {
                this.icoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public LokalniAifoType Aifo {
            get {
                return this.aifoField;
            }
            set {
                this.aifoField = value;
            }
        }
        
        /// <remarks/>
        public string AdresaTextem {
            get {
                return this.adresaTextemField;
            }
            set {
                this.adresaTextemField = value;
            }
        }
        
        /// <remarks/>
        public int OdkazRuian {
            get {
                return this.odkazRuianField;
            }
            set {
                this.odkazRuianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdkazRuianSpecified {
            get {
                return this.odkazRuianFieldSpecified;
            }
            set {
                this.odkazRuianFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PusobnostOd {
            get {
                return this.pusobnostOdField;
            }
            set {
                this.pusobnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PusobnostOdSpecified {
            get {
                return this.pusobnostOdFieldSpecified;
            }
            set {
                this.pusobnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PusobnostDo {
            get {
                return this.pusobnostDoField;
            }
            set {
                this.pusobnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PusobnostDoSpecified {
            get {
                return this.pusobnostDoFieldSpecified;
            }
            set {
                this.pusobnostDoFieldSpecified = value;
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
        public int KodPravniFormy {
            get {
                return this.kodPravniFormyField;
            }
            set {
                this.kodPravniFormyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodPravniFormySpecified {
            get {
                return this.kodPravniFormyFieldSpecified;
            }
            set {
                this.kodPravniFormyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool OrganizacniJednotkaStatu {
            get {
                return this.organizacniJednotkaStatuField;
            }
            set {
                this.organizacniJednotkaStatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrganizacniJednotkaStatuSpecified {
            get {
                return this.organizacniJednotkaStatuFieldSpecified;
            }
            set {
                this.organizacniJednotkaStatuFieldSpecified = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("OsobaCelo", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public OsobaOvmType1[] SeznamOsobVCele {
            get {
                return this.seznamOsobVCeleField;
            }
            set {
                this.seznamOsobVCeleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DatovaSchranka", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public DatovaSchrankaStavType2[] SeznamDatovychSchranek {
            get {
                return this.seznamDatovychSchranekField;
            }
            set {
                this.seznamDatovychSchranekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ZarazeniOvmKategorie", IsNullable=false)]
        public ZarazeniOvmKategorie3Type[] SeznamZarazeniOvmKategorii {
            get {
                return this.seznamZarazeniOvmKategoriiField;
            }
            set {
                this.seznamZarazeniOvmKategoriiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteVypis", IsNullable=false)]
        public PracovisteVypisType[] SeznamPracovist {
            get {
                return this.seznamPracovistField;
            }
            set {
                this.seznamPracovistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavNazev {
            get {
                return this.stavNazevField;
            }
            set {
                this.stavNazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavNazevSpecified {
            get {
                return this.stavNazevFieldSpecified;
            }
            set {
                this.stavNazevFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavAdresaTextem {
            get {
                return this.stavAdresaTextemField;
            }
            set {
                this.stavAdresaTextemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavAdresaTextemSpecified {
            get {
                return this.stavAdresaTextemFieldSpecified;
            }
            set {
                this.stavAdresaTextemFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavOdkazRuian {
            get {
                return this.stavOdkazRuianField;
            }
            set {
                this.stavOdkazRuianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavOdkazRuianSpecified {
            get {
                return this.stavOdkazRuianFieldSpecified;
            }
            set {
                this.stavOdkazRuianFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnostiOd {
            get {
                return this.stavPusobnostiOdField;
            }
            set {
                this.stavPusobnostiOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostiOdSpecified {
            get {
                return this.stavPusobnostiOdFieldSpecified;
            }
            set {
                this.stavPusobnostiOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnostiDo {
            get {
                return this.stavPusobnostiDoField;
            }
            set {
                this.stavPusobnostiDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostiDoSpecified {
            get {
                return this.stavPusobnostiDoFieldSpecified;
            }
            set {
                this.stavPusobnostiDoFieldSpecified = value;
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
        public StavRppType stavOrgJednStatu {
            get {
                return this.stavOrgJednStatuField;
            }
            set {
                this.stavOrgJednStatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavOrgJednStatuSpecified {
            get {
                return this.stavOrgJednStatuFieldSpecified;
            }
            set {
                this.stavOrgJednStatuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSubjektuOvm {
            get {
                return this.stavSubjektuOvmField;
            }
            set {
                this.stavSubjektuOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSubjektuOvmSpecified {
            get {
                return this.stavSubjektuOvmFieldSpecified;
            }
            set {
                this.stavSubjektuOvmFieldSpecified = value;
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
