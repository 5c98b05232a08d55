namespace Telvovio.Iszr.Interface {
    // 
    // Tento zdrojový kód byl vygenerován pomocí nástroje xsd, verze 4.8.3928.0.
    // 
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianZmenPrvekIsui:v1")]
    public class RuianZmenPrvekIsuiTypeZadost {
        
        private EditaceISUIType ruianZmenPrvekIsuiDataField;
        
        /// <remarks/>
        public EditaceISUIType RuianZmenPrvekIsuiData {
            get {
                return this.ruianZmenPrvekIsuiDataField;
            }
            set {
                this.ruianZmenPrvekIsuiDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPrvekIsui:v1")]
    public class EditaceISUIType {
        
        private long globalniIdNavrhuZmenyField;
        
        private TypEditaceType typEditaceField;
        
        private System.DateTime zplatnenoField;
        
        private PrvekEditaceISUIType[] prvkyField;
        
        private NespravnostISUIType[] nespravnostiField;
        
        private NespravnostVazebUPZmenaType nespravnostVazebUupField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Prvek", IsNullable=false)]
        public PrvekEditaceISUIType[] Prvky {
            get {
                return this.prvkyField;
            }
            set {
                this.prvkyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Nespravnost", Namespace="urn:cz:isvs:ruian:schemas:ZmenNespravnostIsui:v1", IsNullable=false)]
        public NespravnostISUIType[] Nespravnosti {
            get {
                return this.nespravnostiField;
            }
            set {
                this.nespravnostiField = value;
            }
        }
        
        /// <remarks/>
        public NespravnostVazebUPZmenaType NespravnostVazebUup {
            get {
                return this.nespravnostVazebUupField;
            }
            set {
                this.nespravnostVazebUupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPrvekIsui:v1")]
    public class PrvekEditaceISUIType {
        
        private TypPrvkuISUIType typPrvkuField;
        
        private TypZmenyPrvkuType typZmenyField;
        
        private StatZmenaType statField;
        
        private RegionSoudrznostiZmenaType regionSoudrznostiField;
        
        private KrajZmenaType krajField;
        
        private VuscZmenaType vuscField;
        
        private OkresZmenaType okresField;
        
        private OrpZmenaType orpField;
        
        private PouZmenaType pouField;
        
        private ObecZmenaType obecField;
        
        private SpravniObvodZmenaType spravniObvodField;
        
        private MopZmenaType mopField;
        
        private MomcZmenaType momcField;
        
        private CastObceZmenaType castObceField;
        
        private KatastralniUzemiISUIZmenaType katastralniUzemiField;
        
        private ZsjZmenaType zsjField;
        
        private UliceZmenaType uliceField;
        
        private StavebniObjektZmenaType stavebniObjektField;
        
        private AdresniMistoZmenaType adresniMistoField;
        
        private AdresniPostaZmenaType adresniPostaField;
        
        private VOZmenaType volebniOkrsekField;
        
        private DetailTEAZmenaType detailTEAField;
        
        private DefinicniCaraUliceZmenaType definicniCaraUliceField;
        
        private DefinicniBodVucZmenaType definicniBodVucField;
        
        private DefinicniBodSOZmenaType definicniBodStavebniObjektField;
        
        private DefinicniBodAdmZmenaType definicniBodAdresniMistoField;
        
        private HraniceObecZmenaType hraniceObecField;
        
        private HraniceMomcZmenaType hraniceMomcField;
        
        private PolygonyZsjZmenaType polygonyZsjField;
        
        private PolygonyMomcZmenaType polygonyMomcField;
        
        private PolygonyVOZmenaType polygonyVOField;
        
        private GenHraniceObecZmenaType genHraniceObecField;
        
        private PrvekHromZmenaType hZPrvkuField;
        
        private UcelovyPrvekZmenaType ucelovyPrvekField;
        
        private VymezeniUPZmenaType vymezeniUcelovehoPrvkuField;
        
        private DefinicniBodUPZmenaType definicniBodUcelovehoPrvkuField;
        
        private GenPolygonUPZmenaType genPolygonUcelovehoPrvkuField;
        
        private VazbyUPZmenaType vazbyUcelovehoPrvkuField;
        
        private DalsiUdajUPZmenaType dalsiUdajUcelovehoPrvkuField;
        
        /// <remarks/>
        public TypPrvkuISUIType TypPrvku {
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
        public StatZmenaType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        /// <remarks/>
        public RegionSoudrznostiZmenaType RegionSoudrznosti {
            get {
                return this.regionSoudrznostiField;
            }
            set {
                this.regionSoudrznostiField = value;
            }
        }
        
        /// <remarks/>
        public KrajZmenaType Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        /// <remarks/>
        public VuscZmenaType Vusc {
            get {
                return this.vuscField;
            }
            set {
                this.vuscField = value;
            }
        }
        
        /// <remarks/>
        public OkresZmenaType Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
        
        /// <remarks/>
        public OrpZmenaType Orp {
            get {
                return this.orpField;
            }
            set {
                this.orpField = value;
            }
        }
        
        /// <remarks/>
        public PouZmenaType Pou {
            get {
                return this.pouField;
            }
            set {
                this.pouField = value;
            }
        }
        
        /// <remarks/>
        public ObecZmenaType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        public SpravniObvodZmenaType SpravniObvod {
            get {
                return this.spravniObvodField;
            }
            set {
                this.spravniObvodField = value;
            }
        }
        
        /// <remarks/>
        public MopZmenaType Mop {
            get {
                return this.mopField;
            }
            set {
                this.mopField = value;
            }
        }
        
        /// <remarks/>
        public MomcZmenaType Momc {
            get {
                return this.momcField;
            }
            set {
                this.momcField = value;
            }
        }
        
        /// <remarks/>
        public CastObceZmenaType CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
        
        /// <remarks/>
        public KatastralniUzemiISUIZmenaType KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        public ZsjZmenaType Zsj {
            get {
                return this.zsjField;
            }
            set {
                this.zsjField = value;
            }
        }
        
        /// <remarks/>
        public UliceZmenaType Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        /// <remarks/>
        public StavebniObjektZmenaType StavebniObjekt {
            get {
                return this.stavebniObjektField;
            }
            set {
                this.stavebniObjektField = value;
            }
        }
        
        /// <remarks/>
        public AdresniMistoZmenaType AdresniMisto {
            get {
                return this.adresniMistoField;
            }
            set {
                this.adresniMistoField = value;
            }
        }
        
        /// <remarks/>
        public AdresniPostaZmenaType AdresniPosta {
            get {
                return this.adresniPostaField;
            }
            set {
                this.adresniPostaField = value;
            }
        }
        
        /// <remarks/>
        public VOZmenaType VolebniOkrsek {
            get {
                return this.volebniOkrsekField;
            }
            set {
                this.volebniOkrsekField = value;
            }
        }
        
        /// <remarks/>
        public DetailTEAZmenaType DetailTEA {
            get {
                return this.detailTEAField;
            }
            set {
                this.detailTEAField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniCaraUliceZmenaType DefinicniCaraUlice {
            get {
                return this.definicniCaraUliceField;
            }
            set {
                this.definicniCaraUliceField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodVucZmenaType DefinicniBodVuc {
            get {
                return this.definicniBodVucField;
            }
            set {
                this.definicniBodVucField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodSOZmenaType DefinicniBodStavebniObjekt {
            get {
                return this.definicniBodStavebniObjektField;
            }
            set {
                this.definicniBodStavebniObjektField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodAdmZmenaType DefinicniBodAdresniMisto {
            get {
                return this.definicniBodAdresniMistoField;
            }
            set {
                this.definicniBodAdresniMistoField = value;
            }
        }
        
        /// <remarks/>
        public HraniceObecZmenaType HraniceObec {
            get {
                return this.hraniceObecField;
            }
            set {
                this.hraniceObecField = value;
            }
        }
        
        /// <remarks/>
        public HraniceMomcZmenaType HraniceMomc {
            get {
                return this.hraniceMomcField;
            }
            set {
                this.hraniceMomcField = value;
            }
        }
        
        /// <remarks/>
        public PolygonyZsjZmenaType PolygonyZsj {
            get {
                return this.polygonyZsjField;
            }
            set {
                this.polygonyZsjField = value;
            }
        }
        
        /// <remarks/>
        public PolygonyMomcZmenaType PolygonyMomc {
            get {
                return this.polygonyMomcField;
            }
            set {
                this.polygonyMomcField = value;
            }
        }
        
        /// <remarks/>
        public PolygonyVOZmenaType PolygonyVO {
            get {
                return this.polygonyVOField;
            }
            set {
                this.polygonyVOField = value;
            }
        }
        
        /// <remarks/>
        public GenHraniceObecZmenaType GenHraniceObec {
            get {
                return this.genHraniceObecField;
            }
            set {
                this.genHraniceObecField = value;
            }
        }
        
        /// <remarks/>
        public PrvekHromZmenaType HZPrvku {
            get {
                return this.hZPrvkuField;
            }
            set {
                this.hZPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public UcelovyPrvekZmenaType UcelovyPrvek {
            get {
                return this.ucelovyPrvekField;
            }
            set {
                this.ucelovyPrvekField = value;
            }
        }
        
        /// <remarks/>
        public VymezeniUPZmenaType VymezeniUcelovehoPrvku {
            get {
                return this.vymezeniUcelovehoPrvkuField;
            }
            set {
                this.vymezeniUcelovehoPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodUPZmenaType DefinicniBodUcelovehoPrvku {
            get {
                return this.definicniBodUcelovehoPrvkuField;
            }
            set {
                this.definicniBodUcelovehoPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public GenPolygonUPZmenaType GenPolygonUcelovehoPrvku {
            get {
                return this.genPolygonUcelovehoPrvkuField;
            }
            set {
                this.genPolygonUcelovehoPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public VazbyUPZmenaType VazbyUcelovehoPrvku {
            get {
                return this.vazbyUcelovehoPrvkuField;
            }
            set {
                this.vazbyUcelovehoPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public DalsiUdajUPZmenaType DalsiUdajUcelovehoPrvku {
            get {
                return this.dalsiUdajUcelovehoPrvkuField;
            }
            set {
                this.dalsiUdajUcelovehoPrvkuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenStat:v1")]
    public class StatZmenaType {
        
        private int kodField;
        
        private Nazev32ZmenaType nazevField;
        
        private NespravnyZmenaType nespravnyField;
        
        private NutsLauKodZmenaType nutsLauField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private DatumCasZmenaType datumVznikuField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public Nazev32ZmenaType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
        public NutsLauKodZmenaType NutsLau {
            get {
                return this.nutsLauField;
            }
            set {
                this.nutsLauField = value;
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
        
        /// <remarks/>
        public ZmenaGrafikyZmenaType ZmenaGrafiky {
            get {
                return this.zmenaGrafikyField;
            }
            set {
                this.zmenaGrafikyField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class Nazev32ZmenaType {
        
        private string puvodniHodnotaField;
        
        private string novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public string PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class NespravnyZmenaType {
        
        private bool puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private bool novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public bool PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class NutsLauKodZmenaType {
        
        private string puvodniHodnotaField;
        
        private string novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public string PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class DatumCasZmenaType {
        
        private System.DateTime puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private System.DateTime novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public System.DateTime PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class IdNavrhuZmenyZmenaType {
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class ZmenaGrafikyZmenaType {
        
        private bool puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private bool novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public bool PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenRegion:v1")]
    public class RegionSoudrznostiZmenaType {
        
        private int kodField;
        
        private Nazev32ZmenaType nazevField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Kod2ZmenaType statKodField;
        
        private NutsLauKodZmenaType nutsLauField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private DatumCasZmenaType datumVznikuField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public Nazev32ZmenaType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
        public Kod2ZmenaType StatKod {
            get {
                return this.statKodField;
            }
            set {
                this.statKodField = value;
            }
        }
        
        /// <remarks/>
        public NutsLauKodZmenaType NutsLau {
            get {
                return this.nutsLauField;
            }
            set {
                this.nutsLauField = value;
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
        
        /// <remarks/>
        public ZmenaGrafikyZmenaType ZmenaGrafiky {
            get {
                return this.zmenaGrafikyField;
            }
            set {
                this.zmenaGrafikyField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class Kod2ZmenaType {
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenKraj:v1")]
    public class KrajZmenaType {
        
        private int kodField;
        
        private Nazev32ZmenaType nazevField;
        
        private DatumCasZmenaType platiOdField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private Kod2ZmenaType statKodField;
        
        private DatumCasZmenaType datumVznikuField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public Nazev32ZmenaType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaGrafikyZmenaType ZmenaGrafiky {
            get {
                return this.zmenaGrafikyField;
            }
            set {
                this.zmenaGrafikyField = value;
            }
        }
        
        /// <remarks/>
        public Kod2ZmenaType StatKod {
            get {
                return this.statKodField;
            }
            set {
                this.statKodField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenVusc:v1")]
    public class VuscZmenaType {
        
        private int kodField;
        
        private Nazev32ZmenaType nazevField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Kod3ZmenaType regionSoudrznostiKodField;
        
        private NutsLauKodZmenaType nutsLauField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private DatumCasZmenaType datumVznikuField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public Nazev32ZmenaType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
        public Kod3ZmenaType RegionSoudrznostiKod {
            get {
                return this.regionSoudrznostiKodField;
            }
            set {
                this.regionSoudrznostiKodField = value;
            }
        }
        
        /// <remarks/>
        public NutsLauKodZmenaType NutsLau {
            get {
                return this.nutsLauField;
            }
            set {
                this.nutsLauField = value;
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
        
        /// <remarks/>
        public ZmenaGrafikyZmenaType ZmenaGrafiky {
            get {
                return this.zmenaGrafikyField;
            }
            set {
                this.zmenaGrafikyField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
    }
}
