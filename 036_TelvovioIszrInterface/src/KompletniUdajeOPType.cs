namespace Telvovio.Iszr.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class KompletniUdajeOPType {
        
        private JmenoType jmenoField;
        
        private PrijmeniType prijmeniField;
        
        private RodneCisloType rodneCisloField;
        
        private DatumNarozeniType datumNarozeniField;
        
        private MistoType1 mistoNarozeniField;
        
        private StavOsobyType stavOsobyField;
        
        private DatumUmrtiType datumUmrtiField;
        
        private PohlaviType1 pohlaviField;
        
        private ObcanstviType obcanstviField;
        
        private KompletniUdajeOPTypeAdresa adresaField;
        
        private RodStavType rodinnyStavField;
        
        private SvepravnostType svepravnostField;
        
        private KompletniUdajeOPTypeTituly titulyField;
        
        private DatovaSchrankaType1 datovaSchrankaField;
        
        private KompletniUdajeOPTypeObcanskyPrukaz[] obcanskyPrukazField;
        
        private KompletniUdajeOPTypeNeplatnyOP[] neplatnyOPField;
        
        private KompletniUdajeOPTypeOPPotvrzeni[] oPPotvrzeniField;
        
        private KompletniUdajeOPTypeKomunikace[] komunikaceField;
        
        private KompletniUdajeOPTypeElektronickaIdentifikace[] elektronickaIdentifikaceField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JmenoType Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PrijmeniType Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RodneCisloType RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DatumNarozeniType DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MistoType1 MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StavOsobyType StavOsoby {
            get {
                return this.stavOsobyField;
            }
            set {
                this.stavOsobyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DatumUmrtiType DatumUmrti {
            get {
                return this.datumUmrtiField;
            }
            set {
                this.datumUmrtiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PohlaviType1 Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ObcanstviType Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KompletniUdajeOPTypeAdresa Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RodStavType RodinnyStav {
            get {
                return this.rodinnyStavField;
            }
            set {
                this.rodinnyStavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SvepravnostType Svepravnost {
            get {
                return this.svepravnostField;
            }
            set {
                this.svepravnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KompletniUdajeOPTypeTituly Tituly {
            get {
                return this.titulyField;
            }
            set {
                this.titulyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DatovaSchrankaType1 DatovaSchranka {
            get {
                return this.datovaSchrankaField;
            }
            set {
                this.datovaSchrankaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObcanskyPrukaz", IsNullable=true)]
        public KompletniUdajeOPTypeObcanskyPrukaz[] ObcanskyPrukaz {
            get {
                return this.obcanskyPrukazField;
            }
            set {
                this.obcanskyPrukazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NeplatnyOP", IsNullable=true)]
        public KompletniUdajeOPTypeNeplatnyOP[] NeplatnyOP {
            get {
                return this.neplatnyOPField;
            }
            set {
                this.neplatnyOPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OPPotvrzeni", IsNullable=true)]
        public KompletniUdajeOPTypeOPPotvrzeni[] OPPotvrzeni {
            get {
                return this.oPPotvrzeniField;
            }
            set {
                this.oPPotvrzeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Komunikace", IsNullable=true)]
        public KompletniUdajeOPTypeKomunikace[] Komunikace {
            get {
                return this.komunikaceField;
            }
            set {
                this.komunikaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ElektronickaIdentifikace", IsNullable=true)]
        public KompletniUdajeOPTypeElektronickaIdentifikace[] ElektronickaIdentifikace {
            get {
                return this.elektronickaIdentifikaceField;
            }
            set {
                this.elektronickaIdentifikaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class KompletniUdajeOPTypeAdresa : AdresaType1 {
        
        private bool uredniAdresaField;
        
        private bool uredniAdresaFieldSpecified;
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UredniAdresa {
            get {
                return this.uredniAdresaField;
            }
            set {
                this.uredniAdresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UredniAdresaSpecified {
            get {
                return this.uredniAdresaFieldSpecified;
            }
            set {
                this.uredniAdresaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class RodStavType {
        
        private string kodField;
        
        private string nazevField;
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class KompletniUdajeOPTypeTituly : TitulyType {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class TitulyType {
        
        private TitulyTypeTitul[] titulField;
        
        [System.Xml.Serialization.XmlElementAttribute("Titul", IsNullable=true)]
        public TitulyTypeTitul[] Titul {
            get {
                return this.titulField;
            }
            set {
                this.titulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class KompletniUdajeOPTypeObcanskyPrukaz : OPType {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class OPType {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private OPTypeOPCislo oPCisloField;
        
        private OPTypeOPSerie oPSerieField;
        
        private System.Nullable<long> zadostCisloField;
        
        private bool zadostCisloFieldSpecified;
        
        private OPTypeDatumVydani datumVydaniField;
        
        private OPTypeDatumPlatnosti datumPlatnostiField;
        
        private System.Nullable<System.DateTime> datumPrevzetiField;
        
        private bool datumPrevzetiFieldSpecified;
        
        private System.Nullable<System.DateTime> datumSkartaceField;
        
        private bool datumSkartaceFieldSpecified;
        
        private UradType uradVydalField;
        
        private System.Nullable<System.DateTime> datumUkonceniPlatnostiField;
        
        private bool datumUkonceniPlatnostiFieldSpecified;
        
        private string stavDokladuKodField;
        
        private string stavDokladuTextField;
        
        private string cisloCipuField;
        
        private OPZadostType zadostField;
        
        private OPTypeBOK bOKField;
        
        private CertifikatType1 certifikatField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPTypeOPCislo OPCislo {
            get {
                return this.oPCisloField;
            }
            set {
                this.oPCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPTypeOPSerie OPSerie {
            get {
                return this.oPSerieField;
            }
            set {
                this.oPSerieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ZadostCislo {
            get {
                return this.zadostCisloField;
            }
            set {
                this.zadostCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostCisloSpecified {
            get {
                return this.zadostCisloFieldSpecified;
            }
            set {
                this.zadostCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPTypeDatumVydani DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPTypeDatumPlatnosti DatumPlatnosti {
            get {
                return this.datumPlatnostiField;
            }
            set {
                this.datumPlatnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumPrevzeti {
            get {
                return this.datumPrevzetiField;
            }
            set {
                this.datumPrevzetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPrevzetiSpecified {
            get {
                return this.datumPrevzetiFieldSpecified;
            }
            set {
                this.datumPrevzetiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumSkartace {
            get {
                return this.datumSkartaceField;
            }
            set {
                this.datumSkartaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSkartaceSpecified {
            get {
                return this.datumSkartaceFieldSpecified;
            }
            set {
                this.datumSkartaceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradVydal {
            get {
                return this.uradVydalField;
            }
            set {
                this.uradVydalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumUkonceniPlatnosti {
            get {
                return this.datumUkonceniPlatnostiField;
            }
            set {
                this.datumUkonceniPlatnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniPlatnostiSpecified {
            get {
                return this.datumUkonceniPlatnostiFieldSpecified;
            }
            set {
                this.datumUkonceniPlatnostiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StavDokladuKod {
            get {
                return this.stavDokladuKodField;
            }
            set {
                this.stavDokladuKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StavDokladuText {
            get {
                return this.stavDokladuTextField;
            }
            set {
                this.stavDokladuTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CisloCipu {
            get {
                return this.cisloCipuField;
            }
            set {
                this.cisloCipuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPZadostType Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPTypeBOK BOK {
            get {
                return this.bOKField;
            }
            set {
                this.bOKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CertifikatType1 Certifikat {
            get {
                return this.certifikatField;
            }
            set {
                this.certifikatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class OPTypeDatumVydani {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class OPTypeDatumPlatnosti {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public partial class OPZadostType {
        
        private System.Nullable<long> zadostCisloField;
        
        private bool zadostCisloFieldSpecified;
        
        private UdajeOsobyZadostType udajeOsobyField;
        
        private System.Nullable<System.DateTime> zadostPodaniField;
        
        private bool zadostPodaniFieldSpecified;
        
        private string mistoPodaniField;
        
        private string totoznostPrijetiField;
        
        private string totoznostPrijetiTypField;
        
        private System.Nullable<System.DateTime> zadostPrijataField;
        
        private bool zadostPrijataFieldSpecified;
        
        private string mistoPrijetiField;
        
        private System.Nullable<int> druhDokladuField;
        
        private bool druhDokladuFieldSpecified;
        
        private UradType uradPrijalField;
        
        private UrednikType urednikPrijalField;
        
        private UradType uradVydavaField;
        
        private UradType uradPredavaField;
        
        private System.Nullable<int> cisloDokladuField;
        
        private bool cisloDokladuFieldSpecified;
        
        private System.Nullable<System.DateTime> datumVydaniDokladuField;
        
        private bool datumVydaniDokladuFieldSpecified;
        
        private string uradVydalField;
        
        private System.Nullable<System.DateTime> dokladPlatnostDoField;
        
        private bool dokladPlatnostDoFieldSpecified;
        
        private string uredniZaznamyField;
        
        private string mistoPrevzetiField;
        
        private System.Nullable<System.DateTime> dokladPrevzatField;
        
        private bool dokladPrevzatFieldSpecified;
        
        private string typZadostField;
        
        private string puvodniZadostField;
        
        private ZadostZastupceType[] zadostZastupceField;
        
        private KomunikaceSOsobouType komunikaceSOsobouField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ZadostCislo {
            get {
                return this.zadostCisloField;
            }
            set {
                this.zadostCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostCisloSpecified {
            get {
                return this.zadostCisloFieldSpecified;
            }
            set {
                this.zadostCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UdajeOsobyZadostType UdajeOsoby {
            get {
                return this.udajeOsobyField;
            }
            set {
                this.udajeOsobyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ZadostPodani {
            get {
                return this.zadostPodaniField;
            }
            set {
                this.zadostPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostPodaniSpecified {
            get {
                return this.zadostPodaniFieldSpecified;
            }
            set {
                this.zadostPodaniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoPodani {
            get {
                return this.mistoPodaniField;
            }
            set {
                this.mistoPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPrijeti {
            get {
                return this.totoznostPrijetiField;
            }
            set {
                this.totoznostPrijetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPrijetiTyp {
            get {
                return this.totoznostPrijetiTypField;
            }
            set {
                this.totoznostPrijetiTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ZadostPrijata {
            get {
                return this.zadostPrijataField;
            }
            set {
                this.zadostPrijataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostPrijataSpecified {
            get {
                return this.zadostPrijataFieldSpecified;
            }
            set {
                this.zadostPrijataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoPrijeti {
            get {
                return this.mistoPrijetiField;
            }
            set {
                this.mistoPrijetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DruhDokladu {
            get {
                return this.druhDokladuField;
            }
            set {
                this.druhDokladuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhDokladuSpecified {
            get {
                return this.druhDokladuFieldSpecified;
            }
            set {
                this.druhDokladuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradPrijal {
            get {
                return this.uradPrijalField;
            }
            set {
                this.uradPrijalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UrednikType UrednikPrijal {
            get {
                return this.urednikPrijalField;
            }
            set {
                this.urednikPrijalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradVydava {
            get {
                return this.uradVydavaField;
            }
            set {
                this.uradVydavaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradPredava {
            get {
                return this.uradPredavaField;
            }
            set {
                this.uradPredavaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CisloDokladu {
            get {
                return this.cisloDokladuField;
            }
            set {
                this.cisloDokladuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDokladuSpecified {
            get {
                return this.cisloDokladuFieldSpecified;
            }
            set {
                this.cisloDokladuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumVydaniDokladu {
            get {
                return this.datumVydaniDokladuField;
            }
            set {
                this.datumVydaniDokladuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVydaniDokladuSpecified {
            get {
                return this.datumVydaniDokladuFieldSpecified;
            }
            set {
                this.datumVydaniDokladuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UradVydal {
            get {
                return this.uradVydalField;
            }
            set {
                this.uradVydalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DokladPlatnostDo {
            get {
                return this.dokladPlatnostDoField;
            }
            set {
                this.dokladPlatnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokladPlatnostDoSpecified {
            get {
                return this.dokladPlatnostDoFieldSpecified;
            }
            set {
                this.dokladPlatnostDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UredniZaznamy {
            get {
                return this.uredniZaznamyField;
            }
            set {
                this.uredniZaznamyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoPrevzeti {
            get {
                return this.mistoPrevzetiField;
            }
            set {
                this.mistoPrevzetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DokladPrevzat {
            get {
                return this.dokladPrevzatField;
            }
            set {
                this.dokladPrevzatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokladPrevzatSpecified {
            get {
                return this.dokladPrevzatFieldSpecified;
            }
            set {
                this.dokladPrevzatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypZadost {
            get {
                return this.typZadostField;
            }
            set {
                this.typZadostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PuvodniZadost {
            get {
                return this.puvodniZadostField;
            }
            set {
                this.puvodniZadostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZadostZastupce", IsNullable=true)]
        public ZadostZastupceType[] ZadostZastupce {
            get {
                return this.zadostZastupceField;
            }
            set {
                this.zadostZastupceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KomunikaceSOsobouType KomunikaceSOsobou {
            get {
                return this.komunikaceSOsobouField;
            }
            set {
                this.komunikaceSOsobouField = value;
            }
        }
    }
}
