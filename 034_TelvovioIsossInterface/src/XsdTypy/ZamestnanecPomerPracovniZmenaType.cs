namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class ZamestnanecPomerPracovniZmenaType {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private PomerPracovniIdType pomerPracovniIdField;
        
        private OpatreniPomerPracovniType[] opatreniField;
        
        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        public PomerPracovniIdType PomerPracovniId {
            get {
                return this.pomerPracovniIdField;
            }
            set {
                this.pomerPracovniIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Opatreni")]
        public OpatreniPomerPracovniType[] Opatreni {
            get {
                return this.opatreniField;
            }
            set {
                this.opatreniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class OpatreniPomerPracovniType {
        
        private CisloPoradoveType cisloField;
        
        private OpatreniKlicType1 klicField;
        
        private OpatreniTypType typField;
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private PomerDruhType pomerDruhField;
        
        private TitulType titulPredField;
        
        private TitulType titulZaField;
        
        private OpatreniPomerType1 pomerPracovniField;
        
        private OznaceniVedouciType oznaceniVedouciField;
        
        private PusobisteType1[] pusobistePracovniField;
        
        private SluzbaOborIdType[] sluzbaOborIdField;
        
        private ZarazeniPlatoveType1 zarazeniPlatoveField;
        
        private PomerPracovniCinnostKodType cinnostKodField;
        
        private UvazekZkraceniType uvazekZkraceniField;
        
        private EmailType emailField;
        
        private Poznamka180Type poznamkaField;
        
        public CisloPoradoveType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        public OpatreniKlicType1 Klic {
            get {
                return this.klicField;
            }
            set {
                this.klicField = value;
            }
        }
        
        public OpatreniTypType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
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
        
        public PomerDruhType PomerDruh {
            get {
                return this.pomerDruhField;
            }
            set {
                this.pomerDruhField = value;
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
        
        public OpatreniPomerType1 PomerPracovni {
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
        
        public Poznamka180Type Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpatreniPomerType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class OpatreniPomerType1 {
        
        private PomerTypType typField;
        
        private TrvaniDoDatumType trvaniDoDatumField;
        
        private TrvaniDoTextType trvaniDoTextField;
        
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
}
