namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAbstract:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppZmenOvmSpuuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVlozOvmSpuuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrReklamujUdajeRppType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class IszrZadostAifoIcoIdAdrAbstractType : IszrZadostAbstractType {
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIcoTypeIco[] seznamIcoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        /// <remarks/>
        public MapaAifoType MapaAifo {
            get {
                return this.mapaAifoField;
            }
            set {
                this.mapaAifoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ico", Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1", IsNullable=false)]
        public SeznamIcoTypeIco[] SeznamIco {
            get {
                return this.seznamIcoField;
            }
            set {
                this.seznamIcoField = value;
            }
        }
        
        /// <remarks/>
        public SeznamIdAdresType SeznamIdAdres {
            get {
                return this.seznamIdAdresField;
            }
            set {
                this.seznamIdAdresField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenOvmSpuu:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenOvmSpuu", Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenOvmSpuu:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RppZmenOvmSpuuType : IszrZadostAifoIcoIdAdrAbstractType {
        
        private RppZmenOvmSpuuTypeZadost zadostField;
        
        /// <remarks/>
        public RppZmenOvmSpuuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenOvmSpuu:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RppZmenOvmSpuuTypeZadost {
        
        private RppZmenOvmSpuuDataType rppZmenOvmSpuuDataField;
        
        /// <remarks/>
        public RppZmenOvmSpuuDataType RppZmenOvmSpuuData {
            get {
                return this.rppZmenOvmSpuuDataField;
            }
            set {
                this.rppZmenOvmSpuuDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenOvmSpuuData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RppZmenOvmSpuuDataType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UdajeOvm", typeof(KompletniOvmZmenaType))]
        [System.Xml.Serialization.XmlElementAttribute("UdajeSpuu", typeof(KompletniSpuuZmenaType))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KompletniOvmZmenaType {
        
        private string identifikatorOvmField;
        
        private string identifikatorOvmEditoraField;
        
        private TypOvmType typOvmField;
        
        private bool typOvmFieldSpecified;
        
        private string nazevOvmField;
        
        private bool organizacniJednotkaStatuField;
        
        private bool organizacniJednotkaStatuFieldSpecified;
        
        private int icoField;
        
        private bool icoFieldSpecified;
        
        private LokalniAifoType aifoField;
        
        private int odkazRuianField;
        
        private bool odkazRuianFieldSpecified;
        
        private string adresaTextemField;
        
        private int kodPravniFormyField;
        
        private bool kodPravniFormyFieldSpecified;
        
        private string kodAgendyEditoraField;
        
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
        
        private OsobaOvmType1[] seznamOsobVCeleField;
        
        private DatovaSchrankaStavType2[] seznamDatovychSchranekField;
        
        private PracovisteType[] seznamPracovistField;
        
        private StavRppType stavPravnichPredpisuField;
        
        private bool stavPravnichPredpisuFieldSpecified;
        
        private StavRppType stavSubjektuOvmField;
        
        private bool stavSubjektuOvmFieldSpecified;
        
        private StavRppType stavPreruseniOdField;
        
        private bool stavPreruseniOdFieldSpecified;
        
        private StavRppType stavPreruseniDoField;
        
        private bool stavPreruseniDoFieldSpecified;
        
        private StavRppType stavPozastaveniOdField;
        
        private bool stavPozastaveniOdFieldSpecified;
        
        private StavRppType stavPozastaveniDoField;
        
        private bool stavPozastaveniDoFieldSpecified;
        
        private StavRppType stavPusobnostOdField;
        
        private bool stavPusobnostOdFieldSpecified;
        
        private StavRppType stavPusobnostDoField;
        
        private bool stavPusobnostDoFieldSpecified;
        
        private StavRppType stavNazevField;
        
        private bool stavNazevFieldSpecified;
        
        private StavRppType stavOrgJednStatuField;
        
        private bool stavOrgJednStatuFieldSpecified;
        
        private StavRppType stavOdkazRuianField;
        
        private bool stavOdkazRuianFieldSpecified;
        
        private StavRppType stavAdresaTextemField;
        
        private bool stavAdresaTextemFieldSpecified;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypOvmSpecified {
            get {
                return this.typOvmFieldSpecified;
            }
            set {
                this.typOvmFieldSpecified = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Pracoviste", IsNullable=false)]
        public PracovisteType[] SeznamPracovist {
            get {
                return this.seznamPracovistField;
            }
            set {
                this.seznamPracovistField = value;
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
        public StavRppType stavPusobnostOd {
            get {
                return this.stavPusobnostOdField;
            }
            set {
                this.stavPusobnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostOdSpecified {
            get {
                return this.stavPusobnostOdFieldSpecified;
            }
            set {
                this.stavPusobnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnostDo {
            get {
                return this.stavPusobnostDoField;
            }
            set {
                this.stavPusobnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostDoSpecified {
            get {
                return this.stavPusobnostDoFieldSpecified;
            }
            set {
                this.stavPusobnostDoFieldSpecified = value;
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
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OsobaOvmType", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OsobaOvmType1 {
        
        private LokalniAifoType aifoField;
        
        private string foTextemField;
        
        private string adresaTextemField;
        
        private int odkazRuianField;
        
        private bool odkazRuianFieldSpecified;
        
        private StavRppType stavField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PracovisteType {
        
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
        
        private StavRppType stavField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
    }
}
