namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZalozeniType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class ZamestnanecZalozeniType1 {
        
        private CisloPoradoveType cisloField;
        
        private ZamestnanecIdExterniType zamestnanecIdExterniField;
        
        private JmenoType jmenoField;
        
        private PrijmeniType prijmeniField;
        
        private TitulType titulPredField;
        
        private TitulType titulZaField;
        
        private NarozeniDatumType narozeniDatumField;
        
        private StatType obcanstviStatniField;
        
        private TotoznostDokladType1 totoznostDokladField;
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private OznaceniSluzebniType oznaceniSluzebniField;
        
        private SystemizaceMistoIdType systemizaceMistoIdField;
        
        private CinnostPopisType cinnostPopisField;
        
        private PomerType1 pomerSluzebniField;
        
        private ZkouskaUredniIdType[] zkouskaUredniIdField;
        
        private ZarazeniPlatoveType1 zarazeniPlatoveField;
        
        private UvazekZkraceniType uvazekZkraceniField;
        
        private EmailType1 emailField;
        
        private EmailType notifikaceEmailField;
        
        private VzdelaniType vzdelaniField;
        
        private OdbytneCastkaType odbytneVraceneCastkaField;
        
        /// <remarks/>
        public CisloPoradoveType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnanecIdExterniType ZamestnanecIdExterni {
            get {
                return this.zamestnanecIdExterniField;
            }
            set {
                this.zamestnanecIdExterniField = value;
            }
        }
        
        /// <remarks/>
        public JmenoType Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public PrijmeniType Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public TitulType TitulPred {
            get {
                return this.titulPredField;
            }
            set {
                this.titulPredField = value;
            }
        }
        
        /// <remarks/>
        public TitulType TitulZa {
            get {
                return this.titulZaField;
            }
            set {
                this.titulZaField = value;
            }
        }
        
        /// <remarks/>
        public NarozeniDatumType NarozeniDatum {
            get {
                return this.narozeniDatumField;
            }
            set {
                this.narozeniDatumField = value;
            }
        }
        
        /// <remarks/>
        public StatType ObcanstviStatni {
            get {
                return this.obcanstviStatniField;
            }
            set {
                this.obcanstviStatniField = value;
            }
        }
        
        /// <remarks/>
        public TotoznostDokladType1 TotoznostDoklad {
            get {
                return this.totoznostDokladField;
            }
            set {
                this.totoznostDokladField = value;
            }
        }
        
        /// <remarks/>
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        /// <remarks/>
        public OznaceniSluzebniType OznaceniSluzebni {
            get {
                return this.oznaceniSluzebniField;
            }
            set {
                this.oznaceniSluzebniField = value;
            }
        }
        
        /// <remarks/>
        public SystemizaceMistoIdType SystemizaceMistoId {
            get {
                return this.systemizaceMistoIdField;
            }
            set {
                this.systemizaceMistoIdField = value;
            }
        }
        
        /// <remarks/>
        public CinnostPopisType CinnostPopis {
            get {
                return this.cinnostPopisField;
            }
            set {
                this.cinnostPopisField = value;
            }
        }
        
        /// <remarks/>
        public PomerType1 PomerSluzebni {
            get {
                return this.pomerSluzebniField;
            }
            set {
                this.pomerSluzebniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZkouskaUredniId")]
        public ZkouskaUredniIdType[] ZkouskaUredniId {
            get {
                return this.zkouskaUredniIdField;
            }
            set {
                this.zkouskaUredniIdField = value;
            }
        }
        
        /// <remarks/>
        public ZarazeniPlatoveType1 ZarazeniPlatove {
            get {
                return this.zarazeniPlatoveField;
            }
            set {
                this.zarazeniPlatoveField = value;
            }
        }
        
        /// <remarks/>
        public UvazekZkraceniType UvazekZkraceni {
            get {
                return this.uvazekZkraceniField;
            }
            set {
                this.uvazekZkraceniField = value;
            }
        }
        
        /// <remarks/>
        public EmailType1 Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public EmailType NotifikaceEmail {
            get {
                return this.notifikaceEmailField;
            }
            set {
                this.notifikaceEmailField = value;
            }
        }
        
        /// <remarks/>
        public VzdelaniType Vzdelani {
            get {
                return this.vzdelaniField;
            }
            set {
                this.vzdelaniField = value;
            }
        }
        
        /// <remarks/>
        public OdbytneCastkaType OdbytneVraceneCastka {
            get {
                return this.odbytneVraceneCastkaField;
            }
            set {
                this.odbytneVraceneCastkaField = value;
            }
        }
    }
}
