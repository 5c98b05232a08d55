namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class ZamestnanecPomerPracovniZalozeniType {

        private CisloPoradoveType cisloField;

        private IdentifikatorType itemField;

        private PomerPracovniIdExterniType pomerPracovniIdExterniField;

        private UradSluzebniIdType uradSluzebniIdField;

        private JmenoType jmenoField;

        private PrijmeniType prijmeniField;

        private TitulType titulPredField;

        private TitulType titulZaField;

        private NarozeniDatumType narozeniDatumField;

        private TotoznostDokladType2 totoznostDokladField;

        private PomerDruhType pomerDruhField;

        private PomerType2 pomerPracovniField;

        private OznaceniVedouciType oznaceniVedouciField;

        private PusobisteType1[] pusobistePracovniField;

        private SluzbaOborIdType[] sluzbaOborIdField;

        private ZarazeniPlatoveType2 zarazeniPlatoveField;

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

        public TotoznostDokladType2 TotoznostDoklad {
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

        public PomerType2 PomerPracovni {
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

        public ZarazeniPlatoveType2 ZarazeniPlatove {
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
}
