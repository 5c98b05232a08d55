#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpatreniType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class OpatreniType1 {
        private CisloPoradoveType cisloField;

        private OpatreniKlicType3 klicField;

        private OpatreniTypType typField;

        private UradSluzebniIdType uradSluzebniIdField;

        private SouhlasDatumType souhlasDatumField;

        private TrvaniType trvaniField;

        private Poznamka180Type poznamkaField;

        private SystemizaceMistoIdType systemizaceMistoIdField;

        private CinnostPopisType cinnostPopisField;

        private UradSluzebniIdType uradSluzebniIdPrelozeniField;

        private TitulType titulPredField;

        private TitulType titulZaField;

        private OznaceniSluzebniType oznaceniSluzebniField;

        private OznaceniPredstavenyType2 oznaceniPredstavenyField;

        private OznaceniSluzebniType oznaceniZastupceField;

        private SystemizaceMistoIdType systemizaceMistoIdZastupceField;

        private OpatreniPomerType1 pomerSluzebniField;

        private ZarazeniPlatoveType1 zarazeniPlatoveField;

        private UvazekZkraceniType uvazekZkraceniField;

        private EmailType1 emailField;

        private EmailType notifikaceEmailField;

        private VzdelaniType vzdelaniField;

        private StudiumType studiumField;

        private OdbytneType odbytneField;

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
        public OpatreniKlicType3 Klic {
            get {
                return this.klicField;
            }
            set {
                this.klicField = value;
            }
        }
        
        /// <remarks/>
        public OpatreniTypType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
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
        public SouhlasDatumType SouhlasDatum {
            get {
                return this.souhlasDatumField;
            }
            set {
                this.souhlasDatumField = value;
            }
        }
        
        /// <remarks/>
        public TrvaniType Trvani {
            get {
                return this.trvaniField;
            }
            set {
                this.trvaniField = value;
            }
        }
        
        /// <remarks/>
        public Poznamka180Type Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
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
        public UradSluzebniIdType UradSluzebniIdPrelozeni {
            get {
                return this.uradSluzebniIdPrelozeniField;
            }
            set {
                this.uradSluzebniIdPrelozeniField = value;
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
        public OznaceniSluzebniType OznaceniSluzebni {
            get {
                return this.oznaceniSluzebniField;
            }
            set {
                this.oznaceniSluzebniField = value;
            }
        }
        
        /// <remarks/>
        public OznaceniPredstavenyType2 OznaceniPredstaveny {
            get {
                return this.oznaceniPredstavenyField;
            }
            set {
                this.oznaceniPredstavenyField = value;
            }
        }
        
        /// <remarks/>
        public OznaceniSluzebniType OznaceniZastupce {
            get {
                return this.oznaceniZastupceField;
            }
            set {
                this.oznaceniZastupceField = value;
            }
        }
        
        /// <remarks/>
        public SystemizaceMistoIdType SystemizaceMistoIdZastupce {
            get {
                return this.systemizaceMistoIdZastupceField;
            }
            set {
                this.systemizaceMistoIdZastupceField = value;
            }
        }
        
        /// <remarks/>
        public OpatreniPomerType1 PomerSluzebni {
            get {
                return this.pomerSluzebniField;
            }
            set {
                this.pomerSluzebniField = value;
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
        public StudiumType Studium {
            get {
                return this.studiumField;
            }
            set {
                this.studiumField = value;
            }
        }
        
        /// <remarks/>
        public OdbytneType Odbytne {
            get {
                return this.odbytneField;
            }
            set {
                this.odbytneField = value;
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

#pragma warning restore 1591
