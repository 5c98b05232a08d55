namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class OpatreniType {
        
        private CisloPoradoveType cisloField;
        
        private OpatreniKlicType2 klicField;
        
        private OpatreniTypType typField;
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private SouhlasDatumType souhlasDatumField;
        
        private TrvaniType trvaniField;
        
        private PusobisteType[] pusobisteSluzebniField;
        
        private UradSluzebniIdType uradSluzebniIdPrelozeniField;
        
        private Poznamka180Type poznamkaField;
        
        private TitulType titulPredField;
        
        private TitulType titulZaField;
        
        private OznaceniSluzebniType oznaceniSluzebniField;
        
        private OznaceniPredstavenyType1 oznaceniPredstavenyField;
        
        private OznaceniSluzebniType oznaceniZastupceField;
        
        private OpatreniPomerType pomerSluzebniField;
        
        private SluzbaOborIdType[] sluzbaOborIdField;
        
        private ZarazeniPlatoveType zarazeniPlatoveField;
        
        private UvazekZkraceniType uvazekZkraceniField;
        
        private EmailType emailField;
        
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
        public OpatreniKlicType2 Klic {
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
        [System.Xml.Serialization.XmlElementAttribute("PusobisteSluzebni")]
        public PusobisteType[] PusobisteSluzebni {
            get {
                return this.pusobisteSluzebniField;
            }
            set {
                this.pusobisteSluzebniField = value;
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
        public Poznamka180Type Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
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
        public OznaceniPredstavenyType1 OznaceniPredstaveny {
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
        public OpatreniPomerType PomerSluzebni {
            get {
                return this.pomerSluzebniField;
            }
            set {
                this.pomerSluzebniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SluzbaOborId")]
        public SluzbaOborIdType[] SluzbaOborId {
            get {
                return this.sluzbaOborIdField;
            }
            set {
                this.sluzbaOborIdField = value;
            }
        }
        
        /// <remarks/>
        public ZarazeniPlatoveType ZarazeniPlatove {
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
        public EmailType Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
