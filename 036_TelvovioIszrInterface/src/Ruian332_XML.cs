namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiGML:v2")]
    [System.Xml.Serialization.XmlRootAttribute("KatastralniUzemi", Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v2", IsNullable=false)]
    public partial class KatastralniUzemiGMLType : AbstractFeatureType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private bool existujeDigitalniMapaField;
        
        private bool existujeDigitalniMapaFieldSpecified;
        
        private ObecType obecField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private long rizeniIdField;
        
        private bool rizeniIdFieldSpecified;
        
        private MluvnickeCharakteristikyType mluvnickeCharakteristikyField;
        
        private GeometrieKatastralniUzemiType geometrieField;
        
        private NespravnyUdajType[] nespravneUdajeField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v2")]
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v2")]
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v2")]
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v2")]
        public bool ExistujeDigitalniMapa {
            get {
                return this.existujeDigitalniMapaField;
            }
            set {
                this.existujeDigitalniMapaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExistujeDigitalniMapaSpecified {
            get {
                return this.existujeDigitalniMapaFieldSpecified;
            }
            set {
                this.existujeDigitalniMapaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v2")]
        public ObecType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RizeniIdSpecified {
            get {
                return this.rizeniIdFieldSpecified;
            }
            set {
                this.rizeniIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MluvnickeCharakteristikyType MluvnickeCharakteristiky {
            get {
                return this.mluvnickeCharakteristikyField;
            }
            set {
                this.mluvnickeCharakteristikyField = value;
            }
        }
        
        /// <remarks/>
        public GeometrieKatastralniUzemiType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public NespravnyUdajType[] NespravneUdaje {
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }
        
        /// <remarks/>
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiGML:v2")]
    public partial class GeometrieKatastralniUzemiType {
        
        private MultiPointPropertyType definicniBodField;
        
        private HraniceKatastralniUzemiType hraniceField;
        
        /// <remarks/>
        public MultiPointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        /// <remarks/>
        public HraniceKatastralniUzemiType Hranice {
            get {
                return this.hraniceField;
            }
            set {
                this.hraniceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObceGML:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CastObce", Namespace="urn:cz:isvs:ruian:schemas:CtiCastObce:v2", IsNullable=false)]
    public partial class CastObceGMLType : AbstractFeatureType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private ObecType obecField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private MluvnickeCharakteristikyType mluvnickeCharakteristikyField;
        
        private GeometrieCastObceType geometrieField;
        
        private NespravnyUdajType[] nespravneUdajeField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObce:v2")]
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObce:v2")]
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObce:v2")]
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObce:v2")]
        public ObecType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MluvnickeCharakteristikyType MluvnickeCharakteristiky {
            get {
                return this.mluvnickeCharakteristikyField;
            }
            set {
                this.mluvnickeCharakteristikyField = value;
            }
        }
        
        /// <remarks/>
        public GeometrieCastObceType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public NespravnyUdajType[] NespravneUdaje {
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }
        
        /// <remarks/>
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObceGML:v2")]
    public partial class GeometrieCastObceType {
        
        private PointPropertyType definicniBodField;
        
        /// <remarks/>
        public PointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMistoGML:v2")]
    [System.Xml.Serialization.XmlRootAttribute("AdresniMisto", Namespace="urn:cz:isvs:ruian:schemas:CtiAdresniMisto:v2", IsNullable=false)]
    public partial class AdresniMistoGMLType : AbstractFeatureType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private int cisloDomovniField;
        
        private bool cisloDomovniFieldSpecified;
        
        private int cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniPismenoField;
        
        private int pscField;
        
        private bool pscFieldSpecified;
        
        private StavebniObjektType stavebniObjektField;
        
        private UliceType uliceField;
        
        private int vOKodField;
        
        private bool vOKodFieldSpecified;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private GeometrieAdresniMistoType geometrieField;
        
        private NespravnyUdajType[] nespravneUdajeField;
        
        private VazbaNaUupType[] vazbyNaUcelovePrvkyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomovniSpecified {
            get {
                return this.cisloDomovniFieldSpecified;
            }
            set {
                this.cisloDomovniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public int CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloOrientacniSpecified {
            get {
                return this.cisloOrientacniFieldSpecified;
            }
            set {
                this.cisloOrientacniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public string CisloOrientacniPismeno {
            get {
                return this.cisloOrientacniPismenoField;
            }
            set {
                this.cisloOrientacniPismenoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public int Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PscSpecified {
            get {
                return this.pscFieldSpecified;
            }
            set {
                this.pscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public StavebniObjektType StavebniObjekt {
            get {
                return this.stavebniObjektField;
            }
            set {
                this.stavebniObjektField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public UliceType Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMisto:v2")]
        public int VOKod {
            get {
                return this.vOKodField;
            }
            set {
                this.vOKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VOKodSpecified {
            get {
                return this.vOKodFieldSpecified;
            }
            set {
                this.vOKodFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public GeometrieAdresniMistoType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public NespravnyUdajType[] NespravneUdaje {
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Vazba", Namespace="urn:cz:isvs:ruian:schemas:Uup:v2", IsNullable=false)]
        public VazbaNaUupType[] VazbyNaUcelovePrvky {
            get {
                return this.vazbyNaUcelovePrvkyField;
            }
            set {
                this.vazbyNaUcelovePrvkyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjekt:v2")]
    [System.Xml.Serialization.XmlRootAttribute("StavebniObjekt", Namespace="urn:cz:isvs:ruian:schemas:StavebniObjekt:v2", IsNullable=false)]
    public partial class StavebniObjektType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private int[] cislaDomovniField;
        
        private ParcelaType1 identifikacniParcelaField;
        
        private int typStavebnihoObjektuKodField;
        
        private bool typStavebnihoObjektuKodFieldSpecified;
        
        private CastObceType castObceField;
        
        private MomcType momcField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public int[] CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }
        
        /// <remarks/>
        public ParcelaType1 IdentifikacniParcela {
            get {
                return this.identifikacniParcelaField;
            }
            set {
                this.identifikacniParcelaField = value;
            }
        }
        
        /// <remarks/>
        public int TypStavebnihoObjektuKod {
            get {
                return this.typStavebnihoObjektuKodField;
            }
            set {
                this.typStavebnihoObjektuKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypStavebnihoObjektuKodSpecified {
            get {
                return this.typStavebnihoObjektuKodFieldSpecified;
            }
            set {
                this.typStavebnihoObjektuKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CastObceType CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
        
        /// <remarks/>
        public MomcType Momc {
            get {
                return this.momcField;
            }
            set {
                this.momcField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:Ulice:v2")]
    [System.Xml.Serialization.XmlRootAttribute("Ulice", Namespace="urn:cz:isvs:ruian:schemas:Ulice:v2", IsNullable=false)]
    public partial class UliceType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private ObecType obecField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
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
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ObecType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdresniMistoGML:v2")]
    public partial class GeometrieAdresniMistoType {
        
        private DefinicniBodAdmType1 definicniBodField;
        
        /// <remarks/>
        public DefinicniBodAdmType1 DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DefinicniBodAdmType", Namespace="urn:cz:isvs:ruian:schemas:AdresniMistoGML:v2")]
    public partial class DefinicniBodAdmType1 {
        
        private PointPropertyType adresniBodField;
        
        private PointPropertyType zachrankaField;
        
        private PointPropertyType hasiciField;
        
        /// <remarks/>
        public PointPropertyType AdresniBod {
            get {
                return this.adresniBodField;
            }
            set {
                this.adresniBodField = value;
            }
        }
        
        /// <remarks/>
        public PointPropertyType Zachranka {
            get {
                return this.zachrankaField;
            }
            set {
                this.zachrankaField = value;
            }
        }
        
        /// <remarks/>
        public PointPropertyType Hasici {
            get {
                return this.hasiciField;
            }
            set {
                this.hasiciField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    public partial class UcelovyPrvekZmenaExtNZType : AbstractFeatureType {
        
        private UcelovyPrvekIdentifikaceType identifikaceField;
        
        private string nazevField;
        
        private GeometrieUUPZmenaExType geometrieField;
        
        private DatumZmenaExType datumVznikuField;
        
        private Nazev50ZmenaExType cisloField;
        
        private Text2000ZmenaExType popisField;
        
        private Kod4ZmenaExType stavUUPField;
        
        private Kod4ZmenaExType subTypField;
        
        private Kod4ZmenaExType zpusobVymezeniField;
        
        private PresnostVytyceniZmenaExType presnostVymezeniField;
        
        private DalsiUdajeUUPZmenaExType dalsiUdajeField;
        
        private NespravnyUdajZmenaType[] nespravneUdajeField;
        
        private NespravnaVazbaUupZmenaType[] nespravnostVazebField;
        
        /// <remarks/>
        public UcelovyPrvekIdentifikaceType Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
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
        public GeometrieUUPZmenaExType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        /// <remarks/>
        public DatumZmenaExType DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        /// <remarks/>
        public Nazev50ZmenaExType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public Text2000ZmenaExType Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType StavUUP {
            get {
                return this.stavUUPField;
            }
            set {
                this.stavUUPField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType SubTyp {
            get {
                return this.subTypField;
            }
            set {
                this.subTypField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType ZpusobVymezeni {
            get {
                return this.zpusobVymezeniField;
            }
            set {
                this.zpusobVymezeniField = value;
            }
        }
        
        /// <remarks/>
        public PresnostVytyceniZmenaExType PresnostVymezeni {
            get {
                return this.presnostVymezeniField;
            }
            set {
                this.presnostVymezeniField = value;
            }
        }
        
        /// <remarks/>
        public DalsiUdajeUUPZmenaExType DalsiUdaje {
            get {
                return this.dalsiUdajeField;
            }
            set {
                this.dalsiUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1", IsNullable=false)]
        public NespravnyUdajZmenaType[] NespravneUdaje {
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnostVazby", IsNullable=false)]
        public NespravnaVazbaUupZmenaType[] NespravnostVazeb {
            get {
                return this.nespravnostVazebField;
            }
            set {
                this.nespravnostVazebField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    public partial class UcelovyPrvekIdentifikaceType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private int typUUPField;
        
        private bool typUUPFieldSpecified;
        
        private string externiIDField;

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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int TypUUP {
            get {
                return this.typUUPField;
            }
            set {
                this.typUUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypUUPSpecified {
            get {
                return this.typUUPFieldSpecified;
            }
            set {
                this.typUUPFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ExterniID {
            get {
                return this.externiIDField;
            }
            set {
                this.externiIDField = value;
            }
        }
    }
}
