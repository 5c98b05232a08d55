namespace Telvovio.Iszr.Interface {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class KompletniSpuuZmenaType {
        
        private string identifikatorSpuuField;
        
        private string identifikatorOvmEditoraField;
        
        private int icoField;
        
        private bool icoFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private System.DateTime preruseniOdField;
        
        private bool preruseniOdFieldSpecified;
        
        private System.DateTime preruseniDoField;
        
        private bool preruseniDoFieldSpecified;
        
        private System.DateTime pozastaveniOdField;
        
        private bool pozastaveniOdFieldSpecified;
        
        private System.DateTime pozastaveniDoField;
        
        private bool pozastaveniDoFieldSpecified;
        
        private UstanoveniPpEselOstType[] seznamUstanoveniPpEselField;
        
        private StavRppType stavPravnichPredpisuField;
        
        private bool stavPravnichPredpisuFieldSpecified;
        
        private StavRppType stavSubjektuSpuuField;
        
        private bool stavSubjektuSpuuFieldSpecified;
        
        private StavRppType stavPozastaveniOdField;
        
        private bool stavPozastaveniOdFieldSpecified;
        
        private StavRppType stavPozastaveniDoField;
        
        private bool stavPozastaveniDoFieldSpecified;
        
        private StavRppType stavPreruseniOdField;
        
        private bool stavPreruseniOdFieldSpecified;
        
        private StavRppType stavPreruseniDoField;
        
        private bool stavPreruseniDoFieldSpecified;
        
        private StavRppType stavDatumuVznikuField;
        
        private bool stavDatumuVznikuFieldSpecified;
        
        private StavRppType stavDatumuZanikuField;
        
        private bool stavDatumuZanikuFieldSpecified;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamUstanoveniPpEsel {
            get {
                return this.seznamUstanoveniPpEselField;
            }
            set {
                this.seznamUstanoveniPpEselField = value;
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
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVlozOvmSpuu:v1")]
    [XmlRootAttribute("RppVlozOvmSpuu", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVlozOvmSpuu:v1", IsNullable=false)]
    public class RppVlozOvmSpuuType : IszrZadostAifoIcoIdAdrAbstractType {
        
        private RppVlozOvmSpuuTypeZadost zadostField;
        
        /// <remarks/>
        public RppVlozOvmSpuuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVlozOvmSpuu:v1")]
    public class RppVlozOvmSpuuTypeZadost {
        
        private RppVlozOvmSpuuDataType rppVlozOvmSpuuDataField;
        
        /// <remarks/>
        public RppVlozOvmSpuuDataType RppVlozOvmSpuuData {
            get {
                return this.rppVlozOvmSpuuDataField;
            }
            set {
                this.rppVlozOvmSpuuDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    [XmlRootAttribute("RppVlozOvmSpuuData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1", IsNullable=false)]
    public class RppVlozOvmSpuuDataType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UdajeOvm", typeof(OvmZapisType))]
        [System.Xml.Serialization.XmlElementAttribute("UdajeSpuu", typeof(SpuuZapisType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class OvmZapisType {
        
        private string identifikatorOvmField;
        
        private TypOvmType typOvmField;
        
        private string nazevOvmField;
        
        private bool organizacniJednotkaStatuField;
        
        private int icoField;
        
        private bool icoFieldSpecified;
        
        private LokalniAifoType aifoField;
        
        private int odkazRuianField;
        
        private bool odkazRuianFieldSpecified;
        
        private string adresaTextemField;
        
        private int kodPravniFormyField;
        
        private bool kodPravniFormyFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private string kodOvmEditoraField;
        
        private System.DateTime preruseniOdField;
        
        private bool preruseniOdFieldSpecified;
        
        private System.DateTime preruseniDoField;
        
        private bool preruseniDoFieldSpecified;
        
        private System.DateTime pozastaveniOdField;
        
        private bool pozastaveniOdFieldSpecified;
        
        private System.DateTime pozastaveniDoField;
        
        private bool pozastaveniDoFieldSpecified;
        
        private System.DateTime pusobnostOdField;
        
        private System.DateTime pusobnostDoField;
        
        private bool pusobnostDoFieldSpecified;
        
        private UstanoveniPpEselOstType[] seznamUstanoveniPpEselField;
        
        private OsobaOvmZapisType[] seznamOsobVCeleField;
        
        private DatovaSchrankaStavType2[] seznamDatovychSchranekField;
        
        private PracovisteZapisType[] seznamPracovisteZapisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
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
        public bool OrganizacniJednotkaStatu {
            get {
                return this.organizacniJednotkaStatuField;
            }
            set {
                this.organizacniJednotkaStatuField = value;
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
        public string AdresaTextem {
            get {
                return this.adresaTextemField;
            }
            set {
                this.adresaTextemField = value;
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
        public System.DateTime PusobnostOd {
            get {
                return this.pusobnostOdField;
            }
            set {
                this.pusobnostOdField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamUstanoveniPpEsel {
            get {
                return this.seznamUstanoveniPpEselField;
            }
            set {
                this.seznamUstanoveniPpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OsobaCelo", IsNullable=false)]
        public OsobaOvmZapisType[] SeznamOsobVCele {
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
        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteZapis", IsNullable=false)]
        public PracovisteZapisType[] SeznamPracovisteZapis {
            get {
                return this.seznamPracovisteZapisField;
            }
            set {
                this.seznamPracovisteZapisField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class OsobaOvmZapisType {
        
        private LokalniAifoType aifoField;
        
        private string foTextemField;
        
        private string adresaTextemField;
        
        private int odkazRuianField;
        
        private bool odkazRuianFieldSpecified;
        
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
        public string FoTextem {
            get {
                return this.foTextemField;
            }
            set {
                this.foTextemField = value;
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
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class PracovisteZapisType {
        
        private long kodPracovisteField;
        
        private int odkazRuianField;
        
        private bool odkazRuianFieldSpecified;
        
        private string adresaTextemField;
        
        private int kodStatuField;
        
        private bool kodStatuFieldSpecified;
        
        private string nazevStatuField;
        
        private System.DateTime vykonOdField;
        
        private System.DateTime vykonDoField;
        
        private bool vykonDoFieldSpecified;
        
        /// <remarks/>
        public long KodPracoviste {
            get {
                return this.kodPracovisteField;
            }
            set {
                this.kodPracovisteField = value;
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
        public string AdresaTextem {
            get {
                return this.adresaTextemField;
            }
            set {
                this.adresaTextemField = value;
            }
        }
        
        /// <remarks/>
        public int KodStatu {
            get {
                return this.kodStatuField;
            }
            set {
                this.kodStatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodStatuSpecified {
            get {
                return this.kodStatuFieldSpecified;
            }
            set {
                this.kodStatuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string NazevStatu {
            get {
                return this.nazevStatuField;
            }
            set {
                this.nazevStatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime VykonOd {
            get {
                return this.vykonOdField;
            }
            set {
                this.vykonOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime VykonDo {
            get {
                return this.vykonDoField;
            }
            set {
                this.vykonDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VykonDoSpecified {
            get {
                return this.vykonDoFieldSpecified;
            }
            set {
                this.vykonDoFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class SpuuZapisType {
        
        private string identifikatorSpuuField;
        
        private int icoField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime preruseniOdField;
        
        private bool preruseniOdFieldSpecified;
        
        private System.DateTime preruseniDoField;
        
        private bool preruseniDoFieldSpecified;
        
        private System.DateTime pozastaveniOdField;
        
        private bool pozastaveniOdFieldSpecified;
        
        private System.DateTime pozastaveniDoField;
        
        private bool pozastaveniDoFieldSpecified;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private string kodOvmEditoraField;
        
        private UstanoveniPpEselOstType[] seznamUstanoveniPpEselField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamUstanoveniPpEsel {
            get {
                return this.seznamUstanoveniPpEselField;
            }
            set {
                this.seznamUstanoveniPpEselField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRpp:v1")]
    [XmlRootAttribute("IszrReklamujUdajeRpp", Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRpp:v1", IsNullable=false)]
    public class IszrReklamujUdajeRppType : IszrZadostAifoIcoIdAdrAbstractType {
        
        private IszrReklamujUdajeRppTypeZadost zadostField;
        
        /// <remarks/>
        public IszrReklamujUdajeRppTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRpp:v1")]
    public class IszrReklamujUdajeRppTypeZadost {
        
        private AisReklamujUdajeRppDataType iszrReklamujUdajeRppDataField;
        
        /// <remarks/>
        public AisReklamujUdajeRppDataType IszrReklamujUdajeRppData {
            get {
                return this.iszrReklamujUdajeRppDataField;
            }
            set {
                this.iszrReklamujUdajeRppDataField = value;
            }
        }
    }
}
