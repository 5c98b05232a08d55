namespace Telvovio.Iszr.Interface.VymennyFormat {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:MomcIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MomcGMLIntType : AbstractFeatureType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private MopIntType mopField;
        
        private ObecIntType obecField;
        
        private SpravObvIntType spravniObvodField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private System.DateTime platiDoField;
        
        private bool platiDoFieldSpecified;
        
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private string vlajkaTextField;
        
        private byte[] vlajkaObrazekField;
        
        private MluvnickeCharakteristikyType mluvnickeCharakteristikyField;
        
        private string znakTextField;
        
        private byte[] znakObrazekField;
        
        private GeometrieMomcIntType geometrieField;
        
        private NespravnyUdajType[] nespravneUdajeField;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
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
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        public MopIntType Mop {
            get {
                return this.mopField;
            }
            set {
                this.mopField = value;
            }
        }
        
        public ObecIntType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        public SpravObvIntType SpravniObvod {
            get {
                return this.spravniObvodField;
            }
            set {
                this.spravniObvodField = value;
            }
        }
        
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        public System.DateTime PlatiDo {
            get {
                return this.platiDoField;
            }
            set {
                this.platiDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiDoSpecified {
            get {
                return this.platiDoFieldSpecified;
            }
            set {
                this.platiDoFieldSpecified = value;
            }
        }
        
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        public string VlajkaText {
            get {
                return this.vlajkaTextField;
            }
            set {
                this.vlajkaTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] VlajkaObrazek {
            get {
                return this.vlajkaObrazekField;
            }
            set {
                this.vlajkaObrazekField = value;
            }
        }
        
        public MluvnickeCharakteristikyType MluvnickeCharakteristiky {
            get {
                return this.mluvnickeCharakteristikyField;
            }
            set {
                this.mluvnickeCharakteristikyField = value;
            }
        }
        
        public string ZnakText {
            get {
                return this.znakTextField;
            }
            set {
                this.znakTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ZnakObrazek {
            get {
                return this.znakObrazekField;
            }
            set {
                this.znakObrazekField = value;
            }
        }
        
        public GeometrieMomcIntType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public NespravnyUdajType[] NespravneUdaje {
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:MopIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MopIntType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private ObecIntType obecField;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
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
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        public ObecIntType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SpravObvIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SpravObvIntType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;

        private int spravniMomcKodField;
        
        private bool spravniMomcKodFieldSpecified;
        
        private ObecIntType obecField;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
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
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }

        public int SpravniMomcKod {
            get {
                return this.spravniMomcKodField;
            }
            set {
                this.spravniMomcKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpravniMomcKodSpecified {
            get {
                return this.spravniMomcKodFieldSpecified;
            }
            set {
                this.spravniMomcKodFieldSpecified = value;
            }
        }
        
        public ObecIntType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:MomcIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GeometrieMomcIntType {
        
        private PointPropertyType definicniBodField;
        
        private MultiSurfacePropertyType originalniHraniceField;
        
        private MultiSurfacePropertyType generalizovaneHranice1Field;
        
        private MultiSurfacePropertyType generalizovaneHranice2Field;
        
        public PointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        public MultiSurfacePropertyType OriginalniHranice {
            get {
                return this.originalniHraniceField;
            }
            set {
                this.originalniHraniceField = value;
            }
        }
        
        public MultiSurfacePropertyType GeneralizovaneHranice1 {
            get {
                return this.generalizovaneHranice1Field;
            }
            set {
                this.generalizovaneHranice1Field = value;
            }
        }
        
        public MultiSurfacePropertyType GeneralizovaneHranice2 {
            get {
                return this.generalizovaneHranice2Field;
            }
            set {
                this.generalizovaneHranice2Field = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavObjIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StavObjGMLIntType : AbstractFeatureType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private int[] cislaDomovniField;
        
        private ParcelaIntType identifikacniParcelaField;
        
        private int typStavebnihoObjektuKodField;
        
        private bool typStavebnihoObjektuKodFieldSpecified;
        
        private int zpusobVyuzitiKodField;
        
        private bool zpusobVyuzitiKodFieldSpecified;
        
        private CastObceIntType castObceField;
        
        private MomcIntType momcField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private System.DateTime platiDoField;
        
        private bool platiDoFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private long isknBudovaIdField;
        
        private bool isknBudovaIdFieldSpecified;
        
        private System.DateTime dokonceniField;
        
        private bool dokonceniFieldSpecified;
        
        private int druhKonstrukceKodField;
        
        private bool druhKonstrukceKodFieldSpecified;
        
        private int obestavenyProstorField;
        
        private bool obestavenyProstorFieldSpecified;
        
        private int pocetBytuField;
        
        private bool pocetBytuFieldSpecified;
        
        private int pocetPodlaziField;
        
        private bool pocetPodlaziFieldSpecified;
        
        private int podlahovaPlochaField;
        
        private bool podlahovaPlochaFieldSpecified;
        
        private int pripojeniKanalizaceKodField;
        
        private bool pripojeniKanalizaceKodFieldSpecified;
        
        private int pripojeniPlynKodField;
        
        private bool pripojeniPlynKodFieldSpecified;
        
        private int pripojeniVodovodKodField;
        
        private bool pripojeniVodovodKodFieldSpecified;
        
        private int vybaveniVytahemKodField;
        
        private bool vybaveniVytahemKodFieldSpecified;
        
        private int zastavenaPlochaField;
        
        private bool zastavenaPlochaFieldSpecified;
        
        private int zpusobVytapeniKodField;
        
        private bool zpusobVytapeniKodFieldSpecified;
        
        private ZpusobOchranyType[] zpusobOchranyField;
        
        private DetailTEAIntType[] detailniTEAField;
        
        private GeometrieStavObjIntType geometrieField;
        
        private NespravnyUdajType[] nespravneUdajeField;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public int[] CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }
        
        public ParcelaIntType IdentifikacniParcela {
            get {
                return this.identifikacniParcelaField;
            }
            set {
                this.identifikacniParcelaField = value;
            }
        }
        
        public int TypStavebnihoObjektuKod {
            get {
                return this.typStavebnihoObjektuKodField;
            }
            set {
                this.typStavebnihoObjektuKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypStavebnihoObjektuKodSpecified {
            get {
                return this.typStavebnihoObjektuKodFieldSpecified;
            }
            set {
                this.typStavebnihoObjektuKodFieldSpecified = value;
            }
        }
        
        public int ZpusobVyuzitiKod {
            get {
                return this.zpusobVyuzitiKodField;
            }
            set {
                this.zpusobVyuzitiKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVyuzitiKodSpecified {
            get {
                return this.zpusobVyuzitiKodFieldSpecified;
            }
            set {
                this.zpusobVyuzitiKodFieldSpecified = value;
            }
        }
        
        public CastObceIntType CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
        
        public MomcIntType Momc {
            get {
                return this.momcField;
            }
            set {
                this.momcField = value;
            }
        }
        
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        public System.DateTime PlatiDo {
            get {
                return this.platiDoField;
            }
            set {
                this.platiDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiDoSpecified {
            get {
                return this.platiDoFieldSpecified;
            }
            set {
                this.platiDoFieldSpecified = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }
        
        public long IsknBudovaId {
            get {
                return this.isknBudovaIdField;
            }
            set {
                this.isknBudovaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsknBudovaIdSpecified {
            get {
                return this.isknBudovaIdFieldSpecified;
            }
            set {
                this.isknBudovaIdFieldSpecified = value;
            }
        }
        
        public System.DateTime Dokonceni {
            get {
                return this.dokonceniField;
            }
            set {
                this.dokonceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokonceniSpecified {
            get {
                return this.dokonceniFieldSpecified;
            }
            set {
                this.dokonceniFieldSpecified = value;
            }
        }
        
        public int DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhKonstrukceKodSpecified {
            get {
                return this.druhKonstrukceKodFieldSpecified;
            }
            set {
                this.druhKonstrukceKodFieldSpecified = value;
            }
        }
        
        public int ObestavenyProstor {
            get {
                return this.obestavenyProstorField;
            }
            set {
                this.obestavenyProstorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObestavenyProstorSpecified {
            get {
                return this.obestavenyProstorFieldSpecified;
            }
            set {
                this.obestavenyProstorFieldSpecified = value;
            }
        }
        
        public int PocetBytu {
            get {
                return this.pocetBytuField;
            }
            set {
                this.pocetBytuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetBytuSpecified {
            get {
                return this.pocetBytuFieldSpecified;
            }
            set {
                this.pocetBytuFieldSpecified = value;
            }
        }
        
        public int PocetPodlazi {
            get {
                return this.pocetPodlaziField;
            }
            set {
                this.pocetPodlaziField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetPodlaziSpecified {
            get {
                return this.pocetPodlaziFieldSpecified;
            }
            set {
                this.pocetPodlaziFieldSpecified = value;
            }
        }
        
        public int PodlahovaPlocha {
            get {
                return this.podlahovaPlochaField;
            }
            set {
                this.podlahovaPlochaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PodlahovaPlochaSpecified {
            get {
                return this.podlahovaPlochaFieldSpecified;
            }
            set {
                this.podlahovaPlochaFieldSpecified = value;
            }
        }
        
        public int PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniKanalizaceKodSpecified {
            get {
                return this.pripojeniKanalizaceKodFieldSpecified;
            }
            set {
                this.pripojeniKanalizaceKodFieldSpecified = value;
            }
        }
        
        public int PripojeniPlynKod {
            get {
                return this.pripojeniPlynKodField;
            }
            set {
                this.pripojeniPlynKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniPlynKodSpecified {
            get {
                return this.pripojeniPlynKodFieldSpecified;
            }
            set {
                this.pripojeniPlynKodFieldSpecified = value;
            }
        }
        
        public int PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniVodovodKodSpecified {
            get {
                return this.pripojeniVodovodKodFieldSpecified;
            }
            set {
                this.pripojeniVodovodKodFieldSpecified = value;
            }
        }
        
        public int VybaveniVytahemKod {
            get {
                return this.vybaveniVytahemKodField;
            }
            set {
                this.vybaveniVytahemKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VybaveniVytahemKodSpecified {
            get {
                return this.vybaveniVytahemKodFieldSpecified;
            }
            set {
                this.vybaveniVytahemKodFieldSpecified = value;
            }
        }
        
        public int ZastavenaPlocha {
            get {
                return this.zastavenaPlochaField;
            }
            set {
                this.zastavenaPlochaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZastavenaPlochaSpecified {
            get {
                return this.zastavenaPlochaFieldSpecified;
            }
            set {
                this.zastavenaPlochaFieldSpecified = value;
            }
        }
        
        public int ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVytapeniKodSpecified {
            get {
                return this.zpusobVytapeniKodFieldSpecified;
            }
            set {
                this.zpusobVytapeniKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ZpusobOchrany", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public ZpusobOchranyType[] ZpusobOchrany {
            get {
                return this.zpusobOchranyField;
            }
            set {
                this.zpusobOchranyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DetailTEA", IsNullable=false)]
        public DetailTEAIntType[] DetailniTEA {
            get {
                return this.detailniTEAField;
            }
            set {
                this.detailniTEAField = value;
            }
        }
        
        public GeometrieStavObjIntType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public NespravnyUdajType[] NespravneUdaje {
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ParcelaIntType {
        
        private long idField;
        
        private bool idFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private int kmenoveCisloField;
        
        private bool kmenoveCisloFieldSpecified;
        
        private int pododdeleniCislaField;
        
        private bool pododdeleniCislaFieldSpecified;
        
        private long vymeraParcelyField;
        
        private bool vymeraParcelyFieldSpecified;
        
        private int zpusobyVyuzitiPozemkuField;
        
        private bool zpusobyVyuzitiPozemkuFieldSpecified;
        
        private int druhCislovaniKodField;
        
        private bool druhCislovaniKodFieldSpecified;
        
        private int druhPozemkuKodField;
        
        private bool druhPozemkuKodFieldSpecified;
        
        private KatUzIntType katastralniUzemiField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        public int KmenoveCislo {
            get {
                return this.kmenoveCisloField;
            }
            set {
                this.kmenoveCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KmenoveCisloSpecified {
            get {
                return this.kmenoveCisloFieldSpecified;
            }
            set {
                this.kmenoveCisloFieldSpecified = value;
            }
        }
        
        public int PododdeleniCisla {
            get {
                return this.pododdeleniCislaField;
            }
            set {
                this.pododdeleniCislaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PododdeleniCislaSpecified {
            get {
                return this.pododdeleniCislaFieldSpecified;
            }
            set {
                this.pododdeleniCislaFieldSpecified = value;
            }
        }
        
        public long VymeraParcely {
            get {
                return this.vymeraParcelyField;
            }
            set {
                this.vymeraParcelyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VymeraParcelySpecified {
            get {
                return this.vymeraParcelyFieldSpecified;
            }
            set {
                this.vymeraParcelyFieldSpecified = value;
            }
        }
        
        public int ZpusobyVyuzitiPozemku {
            get {
                return this.zpusobyVyuzitiPozemkuField;
            }
            set {
                this.zpusobyVyuzitiPozemkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobyVyuzitiPozemkuSpecified {
            get {
                return this.zpusobyVyuzitiPozemkuFieldSpecified;
            }
            set {
                this.zpusobyVyuzitiPozemkuFieldSpecified = value;
            }
        }
        
        public int DruhCislovaniKod {
            get {
                return this.druhCislovaniKodField;
            }
            set {
                this.druhCislovaniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhCislovaniKodSpecified {
            get {
                return this.druhCislovaniKodFieldSpecified;
            }
            set {
                this.druhCislovaniKodFieldSpecified = value;
            }
        }
        
        public int DruhPozemkuKod {
            get {
                return this.druhPozemkuKodField;
            }
            set {
                this.druhPozemkuKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhPozemkuKodSpecified {
            get {
                return this.druhPozemkuKodFieldSpecified;
            }
            set {
                this.druhPozemkuKodFieldSpecified = value;
            }
        }
        
        public KatUzIntType KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObceIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CastObceIntType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private ObecIntType obecField;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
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
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        public ObecIntType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:MomcIntTypy:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MomcIntType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private MopIntType mopField;
        
        private ObecIntType obecField;
        
        private SpravObvIntType spravniObvodField;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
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
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        public MopIntType Mop {
            get {
                return this.mopField;
            }
            set {
                this.mopField = value;
            }
        }
        
        public ObecIntType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        public SpravObvIntType SpravniObvod {
            get {
                return this.spravniObvodField;
            }
            set {
                this.spravniObvodField = value;
            }
        }
    }
}
