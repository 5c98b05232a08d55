namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class ZamestnanecPomerPracovniZalozeniType {
        
        private CisloPoradoveType cisloField;
        
        private IdentifikatorType itemField;
        
        private PomerPracovniIdExterniType pomerPracovniIdExterniField;
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private JmenoType jmenoField;
        
        private PrijmeniType prijmeniField;
        
        private TitulType titulPredField;
        
        private TitulType titulZaField;
        
        private NarozeniDatumType narozeniDatumField;
        
        private TotoznostDokladType1 totoznostDokladField;
        
        private PomerDruhType pomerDruhField;
        
        private PomerType1 pomerPracovniField;
        
        private OznaceniVedouciType oznaceniVedouciField;
        
        private PusobisteType1[] pusobistePracovniField;
        
        private SluzbaOborIdType[] sluzbaOborIdField;
        
        private ZarazeniPlatoveType1 zarazeniPlatoveField;
        
        private PomerPracovniCinnostKodType cinnostKodField;
        
        private UvazekZkraceniType uvazekZkraceniField;
        
        private EmailType emailField;
        
        public CisloPoradoveType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecId", typeof(ZamestnanecIdType))]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecIdExterni", typeof(ZamestnanecIdExterniType))]
        public IdentifikatorType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public PomerPracovniIdExterniType PomerPracovniIdExterni {
            get {
                return this.pomerPracovniIdExterniField;
            }
            set {
                this.pomerPracovniIdExterniField = value;
            }
        }
        
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        public JmenoType Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        public PrijmeniType Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        public TitulType TitulPred {
            get {
                return this.titulPredField;
            }
            set {
                this.titulPredField = value;
            }
        }
        
        public TitulType TitulZa {
            get {
                return this.titulZaField;
            }
            set {
                this.titulZaField = value;
            }
        }
        
        public NarozeniDatumType NarozeniDatum {
            get {
                return this.narozeniDatumField;
            }
            set {
                this.narozeniDatumField = value;
            }
        }
        
        public TotoznostDokladType1 TotoznostDoklad {
            get {
                return this.totoznostDokladField;
            }
            set {
                this.totoznostDokladField = value;
            }
        }
        
        public PomerDruhType PomerDruh {
            get {
                return this.pomerDruhField;
            }
            set {
                this.pomerDruhField = value;
            }
        }
        
        public PomerType1 PomerPracovni {
            get {
                return this.pomerPracovniField;
            }
            set {
                this.pomerPracovniField = value;
            }
        }
        
        public OznaceniVedouciType OznaceniVedouci {
            get {
                return this.oznaceniVedouciField;
            }
            set {
                this.oznaceniVedouciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PusobistePracovni")]
        public PusobisteType1[] PusobistePracovni {
            get {
                return this.pusobistePracovniField;
            }
            set {
                this.pusobistePracovniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SluzbaOborId")]
        public SluzbaOborIdType[] SluzbaOborId {
            get {
                return this.sluzbaOborIdField;
            }
            set {
                this.sluzbaOborIdField = value;
            }
        }
        
        public ZarazeniPlatoveType1 ZarazeniPlatove {
            get {
                return this.zarazeniPlatoveField;
            }
            set {
                this.zarazeniPlatoveField = value;
            }
        }
        
        public PomerPracovniCinnostKodType CinnostKod {
            get {
                return this.cinnostKodField;
            }
            set {
                this.cinnostKodField = value;
            }
        }
        
        public UvazekZkraceniType UvazekZkraceni {
            get {
                return this.uvazekZkraceniField;
            }
            set {
                this.uvazekZkraceniField = value;
            }
        }
        
        public EmailType Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotoznostDokladType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class TotoznostDokladType1 {
        
        private TotoznostDokladDruhType druhField;
        
        private TotoznostDokladCisloType cisloField;
        
        public TotoznostDokladDruhType Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        public TotoznostDokladCisloType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PomerType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class PomerType1 {
        
        private PomerVznikDatumType vznikDatumField;
        
        private PomerTypType typField;
        
        private TrvaniDoDatumType trvaniDoDatumField;
        
        private TrvaniDoTextType trvaniDoTextField;
        
        public PomerVznikDatumType VznikDatum {
            get {
                return this.vznikDatumField;
            }
            set {
                this.vznikDatumField = value;
            }
        }
        
        public PomerTypType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public TrvaniDoDatumType TrvaniDoDatum {
            get {
                return this.trvaniDoDatumField;
            }
            set {
                this.trvaniDoDatumField = value;
            }
        }
        
        public TrvaniDoTextType TrvaniDoText {
            get {
                return this.trvaniDoTextField;
            }
            set {
                this.trvaniDoTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class OznaceniVedouciType {
        
        private OznaceniPredstavenyType kodField;
        
        private TrvaniDoDatumType trvaniDoDatumField;
        
        private TrvaniDoTextType trvaniDoTextField;
        
        public OznaceniPredstavenyType Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public TrvaniDoDatumType TrvaniDoDatum {
            get {
                return this.trvaniDoDatumField;
            }
            set {
                this.trvaniDoDatumField = value;
            }
        }
        
        public TrvaniDoTextType TrvaniDoText {
            get {
                return this.trvaniDoTextField;
            }
            set {
                this.trvaniDoTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PusobisteType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class PusobisteType1 {
        
        private StatType statField;
        
        private RegionType regionField;
        
        private ObecKodType obecField;
        
        private ObecZahraniciType obecZahraniciField;
        
        public StatType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        public RegionType Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public ObecKodType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        public ObecZahraniciType ObecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZarazeniPlatoveType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class ZarazeniPlatoveType1 {
        
        private TridaPlatovaType tridaField;
        
        private StupenPlatovyType stupenField;
        
        public TridaPlatovaType Trida {
            get {
                return this.tridaField;
            }
            set {
                this.tridaField = value;
            }
        }
        
        public StupenPlatovyType Stupen {
            get {
                return this.stupenField;
            }
            set {
                this.stupenField = value;
            }
        }
    }
}
