namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecPomerPracovniZalozeniType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public class ZamestnanecPomerPracovniZalozeniType1 {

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

        private SystemizaceMistoIdType systemizaceMistoIdField;

        private CinnostPopisType cinnostPopisField;

        private PomerType1 pomerPracovniField;

        private ZarazeniPlatoveType1 zarazeniPlatoveField;

        private UvazekZkraceniType uvazekZkraceniField;

        private EmailType1 emailField;

        private EmailType notifikaceEmailField;

        private VzdelaniType vzdelaniField;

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

        public SystemizaceMistoIdType SystemizaceMistoId {
            get {
                return this.systemizaceMistoIdField;
            }
            set {
                this.systemizaceMistoIdField = value;
            }
        }

        public CinnostPopisType CinnostPopis {
            get {
                return this.cinnostPopisField;
            }
            set {
                this.cinnostPopisField = value;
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

        public ZarazeniPlatoveType1 ZarazeniPlatove {
            get {
                return this.zarazeniPlatoveField;
            }
            set {
                this.zarazeniPlatoveField = value;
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

        public EmailType1 Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        public EmailType NotifikaceEmail {
            get {
                return this.notifikaceEmailField;
            }
            set {
                this.notifikaceEmailField = value;
            }
        }

        public VzdelaniType Vzdelani {
            get {
                return this.vzdelaniField;
            }
            set {
                this.vzdelaniField = value;
            }
        }
    }
}
