namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenVazbyUP:v1")]
    public partial class VazbyUPZmenaType {
        
        private int ucelovyPrvekKodField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private VazbyUPKPrvkumZmenaType parcelyField;
        
        private VazbyUPKPrvkumZmenaType budovyField;
        
        private VazbyUPKPrvkumZmenaType stavebniObjektyField;
        
        private VazbyUPKPrvkumZmenaType adresniMistaField;
        
        /// <remarks/>
        public int UcelovyPrvekKod {
            get {
                return this.ucelovyPrvekKodField;
            }
            set {
                this.ucelovyPrvekKodField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        /// <remarks/>
        public VazbyUPKPrvkumZmenaType Parcely {
            get {
                return this.parcelyField;
            }
            set {
                this.parcelyField = value;
            }
        }
        
        /// <remarks/>
        public VazbyUPKPrvkumZmenaType Budovy {
            get {
                return this.budovyField;
            }
            set {
                this.budovyField = value;
            }
        }
        
        /// <remarks/>
        public VazbyUPKPrvkumZmenaType StavebniObjekty {
            get {
                return this.stavebniObjektyField;
            }
            set {
                this.stavebniObjektyField = value;
            }
        }
        
        /// <remarks/>
        public VazbyUPKPrvkumZmenaType AdresniMista {
            get {
                return this.adresniMistaField;
            }
            set {
                this.adresniMistaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class VazbyUPKPrvkumZmenaType {
        
        private VznikVazebUPType vznikField;
        
        private ZmenaVazebUPType[] zmenaField;
        
        private ZruseniVazebUPType zruseniField;
        
        /// <remarks/>
        public VznikVazebUPType Vznik {
            get {
                return this.vznikField;
            }
            set {
                this.vznikField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Zmena")]
        public ZmenaVazebUPType[] Zmena {
            get {
                return this.zmenaField;
            }
            set {
                this.zmenaField = value;
            }
        }
        
        /// <remarks/>
        public ZruseniVazebUPType Zruseni {
            get {
                return this.zruseniField;
            }
            set {
                this.zruseniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class VznikVazebUPType {
        
        private string vazbyField;
        
        /// <remarks/>
        public string Vazby {
            get {
                return this.vazbyField;
            }
            set {
                this.vazbyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class ZmenaVazebUPType {
        
        private int novyStavField;
        
        private string vazbyIdField;
        
        /// <remarks/>
        public int NovyStav {
            get {
                return this.novyStavField;
            }
            set {
                this.novyStavField = value;
            }
        }
        
        /// <remarks/>
        public string VazbyId {
            get {
                return this.vazbyIdField;
            }
            set {
                this.vazbyIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class ZruseniVazebUPType {
        
        private string vazbyIdField;
        
        /// <remarks/>
        public string VazbyId {
            get {
                return this.vazbyIdField;
            }
            set {
                this.vazbyIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDalsiUdajUP:v1")]
    public partial class DalsiUdajUPZmenaType {
        
        private long idField;
        
        private int ucelovyPrvekKodField;
        
        private string typUdajeKodField;
        
        private HodnotaCisloDalsiUdajUPZmenaType hodnotaCisloField;
        
        private DatumCasZmenaType hodnotaDatumField;
        
        private Text2000ZmenaType hodnotaTextField;
        
        private Kod3ZmenaType poradiField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int UcelovyPrvekKod {
            get {
                return this.ucelovyPrvekKodField;
            }
            set {
                this.ucelovyPrvekKodField = value;
            }
        }
        
        /// <remarks/>
        public string TypUdajeKod {
            get {
                return this.typUdajeKodField;
            }
            set {
                this.typUdajeKodField = value;
            }
        }
        
        /// <remarks/>
        public HodnotaCisloDalsiUdajUPZmenaType HodnotaCislo {
            get {
                return this.hodnotaCisloField;
            }
            set {
                this.hodnotaCisloField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType HodnotaDatum {
            get {
                return this.hodnotaDatumField;
            }
            set {
                this.hodnotaDatumField = value;
            }
        }
        
        /// <remarks/>
        public Text2000ZmenaType HodnotaText {
            get {
                return this.hodnotaTextField;
            }
            set {
                this.hodnotaTextField = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType Poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        /// <remarks/>
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class HodnotaCisloDalsiUdajUPZmenaType {
        
        private decimal puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private decimal novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public decimal PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return this.novaHodnotaFieldSpecified;
            }
            set {
                this.novaHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenNespravnostIsui:v1")]
    public partial class NespravnostISUIType {
        
        private long prvekIdField;
        
        private TypNespravnostiISUIType typPrvkuField;
        
        private AtributType typAtributuField;
        
        private TypZmenyNespravnostiType typZmenyField;
        
        private bool nespravnyField;
        
        private System.DateTime oznacenoDneField;
        
        private string oznacenoInfoField;
        
        /// <remarks/>
        public long PrvekId {
            get {
                return this.prvekIdField;
            }
            set {
                this.prvekIdField = value;
            }
        }
        
        /// <remarks/>
        public TypNespravnostiISUIType TypPrvku {
            get {
                return this.typPrvkuField;
            }
            set {
                this.typPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public AtributType TypAtributu {
            get {
                return this.typAtributuField;
            }
            set {
                this.typAtributuField = value;
            }
        }
        
        /// <remarks/>
        public TypZmenyNespravnostiType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
        
        /// <remarks/>
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime OznacenoDne {
            get {
                return this.oznacenoDneField;
            }
            set {
                this.oznacenoDneField = value;
            }
        }
        
        /// <remarks/>
        public string OznacenoInfo {
            get {
                return this.oznacenoInfoField;
            }
            set {
                this.oznacenoInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPrvekIsui:v1")]
    public partial class NespravnostVazebUPZmenaType {
        
        private string nastavitField;
        
        private string zrusitField;
        
        /// <remarks/>
        public string Nastavit {
            get {
                return this.nastavitField;
            }
            set {
                this.nastavitField = value;
            }
        }
        
        /// <remarks/>
        public string Zrusit {
            get {
                return this.zrusitField;
            }
            set {
                this.zrusitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianZmenPrvekIskn:v1")]
    [XmlRoot("RuianZmenPrvekIskn", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianZmenPrvekIskn:v1", IsNullable=false)]
    public partial class RuianZmenPrvekIsknType : IszrZadostAbstractType {
        
        private RuianZmenPrvekIsknTypeZadost zadostField;
        
        /// <remarks/>
        public RuianZmenPrvekIsknTypeZadost Zadost {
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
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianZmenPrvekIskn:v1")]
    public partial class RuianZmenPrvekIsknTypeZadost {
        
        private EditaceISKNType ruianZmenPrvekIsknDataField;
        
        /// <remarks/>
        public EditaceISKNType RuianZmenPrvekIsknData {
            get {
                return this.ruianZmenPrvekIsknDataField;
            }
            set {
                this.ruianZmenPrvekIsknDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPrvekIskn:v1")]
    public partial class EditaceISKNType {
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private TypEditaceType typEditaceField;
        
        private System.DateTime zplatnenoField;
        
        private bool zplatnenoFieldSpecified;
        
        private PrvekEditaceISKNType[] prvkyField;
        
        private NespravnostISKNType[] nespravnostiField;
        
        /// <remarks/>
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TypEditaceType TypEditace {
            get {
                return this.typEditaceField;
            }
            set {
                this.typEditaceField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Zplatneno {
            get {
                return this.zplatnenoField;
            }
            set {
                this.zplatnenoField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ZplatnenoSpecified {
            get {
                return this.zplatnenoFieldSpecified;
            }
            set {
                this.zplatnenoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Prvek", IsNullable=false)]
        public PrvekEditaceISKNType[] Prvky {
            get {
                return this.prvkyField;
            }
            set {
                this.prvkyField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Nespravnost", Namespace="urn:cz:isvs:ruian:schemas:ZmenNespravnostIskn:v1", IsNullable=false)]
        public NespravnostISKNType[] Nespravnosti {
            get {
                return this.nespravnostiField;
            }
            set {
                this.nespravnostiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPrvekIskn:v1")]
    public partial class PrvekEditaceISKNType {
        
        private TypPrvkuISKNType typPrvkuField;
        
        private TypZmenyPrvkuType typZmenyField;
        
        private BonitovanyDilParcelaZmenaType bonitovanyDilParcelaField;
        
        private DefinicniBodKatUzemiZmenaType definicniBodKatastralniUzemiField;
        
        private DefinicniBodParcelaZmenaType definicniBodParcelaField;
        
        private HraniceKatUzemiZmenaType hraniceKatastralniUzemiField;
        
        private PolygonyParcelaZmenaType polygonyParcelaField;
        
        private PolygonyStavObjektZmenaType polygonyStavebniObjektField;
        
        private KatastralniUzemiZmenaType1 katastralniUzemiField;
        
        private ParcelaZmenaType1 parcelaField;
        
        private PolygonyKatUzemiZmenaType polygonyKatastralniUzemiField;
        
        private StavebniObjektIsknZmenaType stavebniObjektField;
        
        private ZpusobOchranyParcelaZmenaType zpusobOchranyParcelaField;
        
        private ZpusobOchranySOZmenaType zpusobOchranyStavebniObjektField;
        
        private GenHraniceKatUzemiZmenaType genHraniceKatastralniUzemiField;
        
        private GenPolygonyKatUzemiZmenaType genPolygonyKatastralniUzemiField;
        
        /// <remarks/>
        public TypPrvkuISKNType TypPrvku {
            get {
                return this.typPrvkuField;
            }
            set {
                this.typPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public TypZmenyPrvkuType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
        
        /// <remarks/>
        public BonitovanyDilParcelaZmenaType BonitovanyDilParcela {
            get {
                return this.bonitovanyDilParcelaField;
            }
            set {
                this.bonitovanyDilParcelaField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodKatUzemiZmenaType DefinicniBodKatastralniUzemi {
            get {
                return this.definicniBodKatastralniUzemiField;
            }
            set {
                this.definicniBodKatastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodParcelaZmenaType DefinicniBodParcela {
            get {
                return this.definicniBodParcelaField;
            }
            set {
                this.definicniBodParcelaField = value;
            }
        }
        
        /// <remarks/>
        public HraniceKatUzemiZmenaType HraniceKatastralniUzemi {
            get {
                return this.hraniceKatastralniUzemiField;
            }
            set {
                this.hraniceKatastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        public PolygonyParcelaZmenaType PolygonyParcela {
            get {
                return this.polygonyParcelaField;
            }
            set {
                this.polygonyParcelaField = value;
            }
        }
        
        /// <remarks/>
        public PolygonyStavObjektZmenaType PolygonyStavebniObjekt {
            get {
                return this.polygonyStavebniObjektField;
            }
            set {
                this.polygonyStavebniObjektField = value;
            }
        }
        
        /// <remarks/>
        public KatastralniUzemiZmenaType1 KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        public ParcelaZmenaType1 Parcela {
            get {
                return this.parcelaField;
            }
            set {
                this.parcelaField = value;
            }
        }
        
        /// <remarks/>
        public PolygonyKatUzemiZmenaType PolygonyKatastralniUzemi {
            get {
                return this.polygonyKatastralniUzemiField;
            }
            set {
                this.polygonyKatastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        public StavebniObjektIsknZmenaType StavebniObjekt {
            get {
                return this.stavebniObjektField;
            }
            set {
                this.stavebniObjektField = value;
            }
        }
        
        /// <remarks/>
        public ZpusobOchranyParcelaZmenaType ZpusobOchranyParcela {
            get {
                return this.zpusobOchranyParcelaField;
            }
            set {
                this.zpusobOchranyParcelaField = value;
            }
        }
        
        /// <remarks/>
        public ZpusobOchranySOZmenaType ZpusobOchranyStavebniObjekt {
            get {
                return this.zpusobOchranyStavebniObjektField;
            }
            set {
                this.zpusobOchranyStavebniObjektField = value;
            }
        }
        
        /// <remarks/>
        public GenHraniceKatUzemiZmenaType GenHraniceKatastralniUzemi {
            get {
                return this.genHraniceKatastralniUzemiField;
            }
            set {
                this.genHraniceKatastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        public GenPolygonyKatUzemiZmenaType GenPolygonyKatastralniUzemi {
            get {
                return this.genPolygonyKatastralniUzemiField;
            }
            set {
                this.genPolygonyKatastralniUzemiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenBonitovanyDilParcela:v1")]
    public partial class BonitovanyDilParcelaZmenaType {
        
        private long parcelaIdField;
        
        private BonitovanaJednotkaZmenaType bonitovanaJednotkaKodField;
        
        private VymeraDiluZmenaType vymeraField;
        
        private IdRizeniZmenaType rizeniIdField;
        
        /// <remarks/>
        public long ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
            }
        }
        
        /// <remarks/>
        public BonitovanaJednotkaZmenaType BonitovanaJednotkaKod {
            get {
                return this.bonitovanaJednotkaKodField;
            }
            set {
                this.bonitovanaJednotkaKodField = value;
            }
        }
        
        /// <remarks/>
        public VymeraDiluZmenaType Vymera {
            get {
                return this.vymeraField;
            }
            set {
                this.vymeraField = value;
            }
        }
        
        /// <remarks/>
        public IdRizeniZmenaType RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class BonitovanaJednotkaZmenaType {
        
        private int puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private int novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public int PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return this.novaHodnotaFieldSpecified;
            }
            set {
                this.novaHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class VymeraDiluZmenaType {
        
        private long puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private long novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public long PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return this.novaHodnotaFieldSpecified;
            }
            set {
                this.novaHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class IdRizeniZmenaType {
        
        private long puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private long novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public long PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return this.novaHodnotaFieldSpecified;
            }
            set {
                this.novaHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDefinicniBodKatastralniUzemi:v1")]
    public partial class DefinicniBodKatUzemiZmenaType {
        
        private long idField;
        
        private Kod6ZmenaType katastralniUzemiKodField;
        
        private SdoGeometryType1 geometrieField;
        
        private VlastnostiTextuZmenaType vlastnostiTextuField;
        
        private NatoceniZmenaType natoceniField;
        
        private Kod10ZmenaType typPrvkuProstorDatKodField;
        
        private DatumCasZmenaType platiOdField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdRizeniZmenaType rizeniIdField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public Kod6ZmenaType KatastralniUzemiKod {
            get {
                return this.katastralniUzemiKodField;
            }
            set {
                this.katastralniUzemiKodField = value;
            }
        }
        
        /// <remarks/>
        public SdoGeometryType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        /// <remarks/>
        public VlastnostiTextuZmenaType VlastnostiTextu {
            get {
                return this.vlastnostiTextuField;
            }
            set {
                this.vlastnostiTextuField = value;
            }
        }
        
        /// <remarks/>
        public NatoceniZmenaType Natoceni {
            get {
                return this.natoceniField;
            }
            set {
                this.natoceniField = value;
            }
        }
        
        /// <remarks/>
        public Kod10ZmenaType TypPrvkuProstorDatKod {
            get {
                return this.typPrvkuProstorDatKodField;
            }
            set {
                this.typPrvkuProstorDatKodField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        /// <remarks/>
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        public IdRizeniZmenaType RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
    }
}
