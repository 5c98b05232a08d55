namespace Telvovio.Isoss.Interface.XsdTypyV2
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OpatreniPomerPracovniType", Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class OpatreniPomerPracovniType1
    {

        private CisloPoradoveType cisloField;

        private OpatreniKlicType3 klicField;

        private OpatreniTypType typField;

        private UradSluzebniIdType uradSluzebniIdField;

        private Poznamka180Type poznamkaField;

        private SystemizaceMistoIdType systemizaceMistoIdField;

        private CinnostPopisType cinnostPopisField;

        private TitulType titulPredField;

        private TitulType titulZaField;

        private OpatreniPomerType1 pomerPracovniField;

        private OznaceniVedouciType1 oznaceniVedouciField;

        private ZarazeniPlatoveType1 zarazeniPlatoveField;

        private UvazekZkraceniType uvazekZkraceniField;

        private EmailType1 emailField;

        private EmailType notifikaceEmailField;

        private VzdelaniType vzdelaniField;

        private StudiumType studiumField;

        public CisloPoradoveType Cislo
        {
            get
            {
                return this.cisloField;
            }
            set
            {
                this.cisloField = value;
            }
        }

        public OpatreniKlicType3 Klic
        {
            get
            {
                return this.klicField;
            }
            set
            {
                this.klicField = value;
            }
        }

        public OpatreniTypType Typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }

        public UradSluzebniIdType UradSluzebniId
        {
            get
            {
                return this.uradSluzebniIdField;
            }
            set
            {
                this.uradSluzebniIdField = value;
            }
        }

        public Poznamka180Type Poznamka
        {
            get
            {
                return this.poznamkaField;
            }
            set
            {
                this.poznamkaField = value;
            }
        }

        public SystemizaceMistoIdType SystemizaceMistoId
        {
            get
            {
                return this.systemizaceMistoIdField;
            }
            set
            {
                this.systemizaceMistoIdField = value;
            }
        }

        public CinnostPopisType CinnostPopis
        {
            get
            {
                return this.cinnostPopisField;
            }
            set
            {
                this.cinnostPopisField = value;
            }
        }

        public TitulType TitulPred
        {
            get
            {
                return this.titulPredField;
            }
            set
            {
                this.titulPredField = value;
            }
        }

        public TitulType TitulZa
        {
            get
            {
                return this.titulZaField;
            }
            set
            {
                this.titulZaField = value;
            }
        }

        public OpatreniPomerType1 PomerPracovni
        {
            get
            {
                return this.pomerPracovniField;
            }
            set
            {
                this.pomerPracovniField = value;
            }
        }

        public OznaceniVedouciType1 OznaceniVedouci
        {
            get
            {
                return this.oznaceniVedouciField;
            }
            set
            {
                this.oznaceniVedouciField = value;
            }
        }

        public ZarazeniPlatoveType1 ZarazeniPlatove
        {
            get
            {
                return this.zarazeniPlatoveField;
            }
            set
            {
                this.zarazeniPlatoveField = value;
            }
        }

        public UvazekZkraceniType UvazekZkraceni
        {
            get
            {
                return this.uvazekZkraceniField;
            }
            set
            {
                this.uvazekZkraceniField = value;
            }
        }

        public EmailType1 Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        public EmailType NotifikaceEmail
        {
            get
            {
                return this.notifikaceEmailField;
            }
            set
            {
                this.notifikaceEmailField = value;
            }
        }

        public VzdelaniType Vzdelani
        {
            get
            {
                return this.vzdelaniField;
            }
            set
            {
                this.vzdelaniField = value;
            }
        }

        public StudiumType Studium
        {
            get
            {
                return this.studiumField;
            }
            set
            {
                this.studiumField = value;
            }
        }
    }
}
