namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class OpatreniPomerPracovniType {

        private CisloPoradoveType cisloField;

        private OpatreniKlicType1 klicField;

        private OpatreniTypType typField;

        private UradSluzebniIdType uradSluzebniIdField;

        private PomerDruhType pomerDruhField;

        private TitulType titulPredField;

        private TitulType titulZaField;

        private OpatreniPomerType2 pomerPracovniField;

        private OznaceniVedouciType oznaceniVedouciField;

        private PusobisteType1[] pusobistePracovniField;

        private SluzbaOborIdType[] sluzbaOborIdField;

        private ZarazeniPlatoveType2 zarazeniPlatoveField;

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

        public OpatreniPomerType2 PomerPracovni {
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

        public Poznamka180Type Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
    }
}
