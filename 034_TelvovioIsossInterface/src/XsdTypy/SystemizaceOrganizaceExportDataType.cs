namespace Telvovio.Isoss.Interface.XsdTypy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class SystemizaceOrganizaceExportDataType {
        private SystemizaceOrganizaceExportDataInfoType infoField;

        private SystemizaceOrganizaceNavrhPocetZamestnancuType pocetZamestnancuField;

        private SystemizaceOrganizaceNavrhProstredkyFinancniType prostredkyFinancniField;

        private JednotkaOrganizacniAtributyType[] jednotkaOrganizacniSeznamField;

        private MistoSeznamType mistoSeznamField;

        private StrukturaOrganizacniType strukturaOrganizacniField;

        /// <remarks/>
        public SystemizaceOrganizaceExportDataInfoType Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }

        /// <remarks/>
        public SystemizaceOrganizaceNavrhPocetZamestnancuType PocetZamestnancu {
            get {
                return this.pocetZamestnancuField;
            }
            set {
                this.pocetZamestnancuField = value;
            }
        }

        /// <remarks/>
        public SystemizaceOrganizaceNavrhProstredkyFinancniType ProstredkyFinancni {
            get {
                return this.prostredkyFinancniField;
            }
            set {
                this.prostredkyFinancniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("JednotkaOrganizacni", IsNullable = false)]
        public JednotkaOrganizacniAtributyType[] JednotkaOrganizacniSeznam {
            get {
                return this.jednotkaOrganizacniSeznamField;
            }
            set {
                this.jednotkaOrganizacniSeznamField = value;
            }
        }

        /// <remarks/>
        public MistoSeznamType MistoSeznam {
            get {
                return this.mistoSeznamField;
            }
            set {
                this.mistoSeznamField = value;
            }
        }

        /// <remarks/>
        public StrukturaOrganizacniType StrukturaOrganizacni {
            get {
                return this.strukturaOrganizacniField;
            }
            set {
                this.strukturaOrganizacniField = value;
            }
        }
    }
}
