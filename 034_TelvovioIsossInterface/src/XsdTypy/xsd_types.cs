namespace Telvovio.Isoss.Interface.XsdTypy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZalozeniVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2", IsNullable=false)]
    public partial class ZamestnanecPomerPracovniZalozeniVysledekType {
        
        private CisloPoradoveType cisloField;
        
        private ZamestnanecIdExterniType zamestnanecIdExterniField;
        
        private PomerPracovniIdExterniType pomerPracovniIdExterniField;
        
        private JmenoType jmenoField;
        
        private PrijmeniType prijmeniField;
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private PomerPracovniIdType pomerPracovniIdField;
        
        private HlaseniType hlaseniField;
        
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
        public PomerPracovniIdExterniType PomerPracovniIdExterni {
            get {
                return this.pomerPracovniIdExterniField;
            }
            set {
                this.pomerPracovniIdExterniField = value;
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
        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        /// <remarks/>
        public PomerPracovniIdType PomerPracovniId {
            get {
                return this.pomerPracovniIdField;
            }
            set {
                this.pomerPracovniIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZmenaVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2", IsNullable=false)]
    public partial class ZamestnanecPomerPracovniZmenaVysledekType {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private PomerPracovniIdType pomerPracovniIdField;
        
        private PriznakType provedeniPriznakField;
        
        private HlaseniType hlaseniField;
        
        private OpatreniVysledekType1[] opatreniField;
        
        /// <remarks/>
        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        /// <remarks/>
        public PomerPracovniIdType PomerPracovniId {
            get {
                return this.pomerPracovniIdField;
            }
            set {
                this.pomerPracovniIdField = value;
            }
        }
        
        /// <remarks/>
        public PriznakType ProvedeniPriznak {
            get {
                return this.provedeniPriznakField;
            }
            set {
                this.provedeniPriznakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Opatreni")]
        public OpatreniVysledekType1[] Opatreni {
            get {
                return this.opatreniField;
            }
            set {
                this.opatreniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpatreniVysledekType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class OpatreniVysledekType1 {
        
        private CisloPoradoveType cisloField;
        
        private OpatreniKlicType1 klicField;
        
        private PriznakType provedeniPriznakField;
        
        private HlaseniType hlaseniField;
        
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
        public OpatreniKlicType1 Klic {
            get {
                return this.klicField;
            }
            set {
                this.klicField = value;
            }
        }
        
        /// <remarks/>
        public PriznakType ProvedeniPriznak {
            get {
                return this.provedeniPriznakField;
            }
            set {
                this.provedeniPriznakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpatreniKlicType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class OpatreniKlicType1 {
        
        private ZmenaKlicDruhType druhField;
        
        private ZmenaKlicDuvodType duvodField;
        
        private ZmenaKlicUcinnostDatumType ucinnostDatumField;
        
        /// <remarks/>
        public ZmenaKlicDruhType Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaKlicDuvodType Duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaKlicUcinnostDatumType UcinnostDatum {
            get {
                return this.ucinnostDatumField;
            }
            set {
                this.ucinnostDatumField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZruseniVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2", IsNullable=false)]
    public partial class ZamestnanecPomerPracovniZruseniVysledekType {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private PomerPracovniIdType pomerPracovniIdField;
        
        private PriznakType provedeniPriznakField;
        
        private HlaseniType hlaseniField;
        
        /// <remarks/>
        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        /// <remarks/>
        public PomerPracovniIdType PomerPracovniId {
            get {
                return this.pomerPracovniIdField;
            }
            set {
                this.pomerPracovniIdField = value;
            }
        }
        
        /// <remarks/>
        public PriznakType ProvedeniPriznak {
            get {
                return this.provedeniPriznakField;
            }
            set {
                this.provedeniPriznakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceNavrhData", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public partial class SystemizaceOrganizaceNavrhDataType {
        
        private SystemizaceOrganizaceNavrhInfoType infoField;
        
        private SystemizaceOrganizaceNavrhPocetZamestnancuType pocetZamestnancuField;
        
        private SystemizaceOrganizaceNavrhProstredkyFinancniType prostredkyFinancniField;
        
        private JednotkaOrganizacniAtributyType[] jednotkaOrganizacniSeznamField;
        
        private MistoSeznamType mistoSeznamField;
        
        private object itemField;
        
        /// <remarks/>
        public SystemizaceOrganizaceNavrhInfoType Info {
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
        [System.Xml.Serialization.XmlArrayItemAttribute("JednotkaOrganizacni", IsNullable=false)]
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
        [System.Xml.Serialization.XmlElementAttribute("StrukturaOrganizacni", typeof(StrukturaOrganizacniType))]
        [System.Xml.Serialization.XmlElementAttribute("StrukturaOrganizacniPlocha", typeof(StrukturaOrganizacniPlochaType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("Info", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public partial class SystemizaceOrganizaceNavrhInfoType {
        
        private UradSluzebniIdType1 uradSluzebniIdField;
        
        private IdTechnickeType idExterniField;
        
        private IdTechnickeType idExterniReferenceField;
        
        private ProcesIdType procesIdField;
        
        private UcinnostDatumType ucinnostDatumField;

        private EmailType[] schvalovaniNotifikaceEmailField;
        
        /// <remarks/>
        public UradSluzebniIdType1 UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        /// <remarks/>
        public IdTechnickeType IdExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        /// <remarks/>
        public IdTechnickeType IdExterniReference {
            get {
                return this.idExterniReferenceField;
            }
            set {
                this.idExterniReferenceField = value;
            }
        }
        
        /// <remarks/>
        public ProcesIdType ProcesId {
            get {
                return this.procesIdField;
            }
            set {
                this.procesIdField = value;
            }
        }
        
        /// <remarks/>
        public UcinnostDatumType UcinnostDatum {
            get {
                return this.ucinnostDatumField;
            }
            set {
                this.ucinnostDatumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SchvalovaniNotifikaceEmail")]
        public EmailType[] SchvalovaniNotifikaceEmail {
            get {
                return this.schvalovaniNotifikaceEmailField;
            }
            set {
                this.schvalovaniNotifikaceEmailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("PocetZamestnancu", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public partial class SystemizaceOrganizaceNavrhPocetZamestnancuType {
        
        private NavrhPocetZamestnancuType mistoSluzebniPocetField;
        
        private NavrhPocetZamestnancuType mistoSluzebniFinancovaniEUPocetField;
        
        private NavrhPocetZamestnancuType mistoSluzebniFinancovaniZdrojeOstatniPocetField;
        
        private NavrhPocetZamestnancuType mistoPracovniPocetField;
        
        private NavrhPocetZamestnancuType mistoPracovniFinancovaniEUPocetField;
        
        private NavrhPocetZamestnancuType mistoPracovniFinancovaniZdrojeOstatniPocetField;
        
        /// <remarks/>
        public NavrhPocetZamestnancuType MistoSluzebniPocet {
            get {
                return this.mistoSluzebniPocetField;
            }
            set {
                this.mistoSluzebniPocetField = value;
            }
        }
        
        /// <remarks/>
        public NavrhPocetZamestnancuType MistoSluzebniFinancovaniEUPocet {
            get {
                return this.mistoSluzebniFinancovaniEUPocetField;
            }
            set {
                this.mistoSluzebniFinancovaniEUPocetField = value;
            }
        }
        
        /// <remarks/>
        public NavrhPocetZamestnancuType MistoSluzebniFinancovaniZdrojeOstatniPocet {
            get {
                return this.mistoSluzebniFinancovaniZdrojeOstatniPocetField;
            }
            set {
                this.mistoSluzebniFinancovaniZdrojeOstatniPocetField = value;
            }
        }
        
        /// <remarks/>
        public NavrhPocetZamestnancuType MistoPracovniPocet {
            get {
                return this.mistoPracovniPocetField;
            }
            set {
                this.mistoPracovniPocetField = value;
            }
        }
        
        /// <remarks/>
        public NavrhPocetZamestnancuType MistoPracovniFinancovaniEUPocet {
            get {
                return this.mistoPracovniFinancovaniEUPocetField;
            }
            set {
                this.mistoPracovniFinancovaniEUPocetField = value;
            }
        }
        
        /// <remarks/>
        public NavrhPocetZamestnancuType MistoPracovniFinancovaniZdrojeOstatniPocet {
            get {
                return this.mistoPracovniFinancovaniZdrojeOstatniPocetField;
            }
            set {
                this.mistoPracovniFinancovaniZdrojeOstatniPocetField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class NavrhPocetZamestnancuType : NumerickaHodnotaType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavrhPocetZamestnancuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcentoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UvazekType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UvazekZkraceniType))]
    public partial class NumerickaHodnotaType {
        
        private string objektIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Types:v1")]
    public partial class UvazekType : NumerickaHodnotaType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UvazekZkraceniType))]
    public partial class ProcentoType : NumerickaHodnotaType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Types:v1")]
    public partial class UvazekZkraceniType : ProcentoType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("ProstredkyFinancni", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public partial class SystemizaceOrganizaceNavrhProstredkyFinancniType {
        
        private NavrhProstredkyFinancniCastkaType mistoSluzebniCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoSluzebniFinancovaniEUCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoSluzebniFinancovaniZdrojeOstatniCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoPracovniCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoPracovniFinancovaniEUCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoPracovniFinancovaniZdrojeOstatniCastkaField;
        
        /// <remarks/>
        public NavrhProstredkyFinancniCastkaType MistoSluzebniCastka {
            get {
                return this.mistoSluzebniCastkaField;
            }
            set {
                this.mistoSluzebniCastkaField = value;
            }
        }
        
        /// <remarks/>
        public NavrhProstredkyFinancniCastkaType MistoSluzebniFinancovaniEUCastka {
            get {
                return this.mistoSluzebniFinancovaniEUCastkaField;
            }
            set {
                this.mistoSluzebniFinancovaniEUCastkaField = value;
            }
        }
        
        /// <remarks/>
        public NavrhProstredkyFinancniCastkaType MistoSluzebniFinancovaniZdrojeOstatniCastka {
            get {
                return this.mistoSluzebniFinancovaniZdrojeOstatniCastkaField;
            }
            set {
                this.mistoSluzebniFinancovaniZdrojeOstatniCastkaField = value;
            }
        }
        
        /// <remarks/>
        public NavrhProstredkyFinancniCastkaType MistoPracovniCastka {
            get {
                return this.mistoPracovniCastkaField;
            }
            set {
                this.mistoPracovniCastkaField = value;
            }
        }
        
        /// <remarks/>
        public NavrhProstredkyFinancniCastkaType MistoPracovniFinancovaniEUCastka {
            get {
                return this.mistoPracovniFinancovaniEUCastkaField;
            }
            set {
                this.mistoPracovniFinancovaniEUCastkaField = value;
            }
        }
        
        /// <remarks/>
        public NavrhProstredkyFinancniCastkaType MistoPracovniFinancovaniZdrojeOstatniCastka {
            get {
                return this.mistoPracovniFinancovaniZdrojeOstatniCastkaField;
            }
            set {
                this.mistoPracovniFinancovaniZdrojeOstatniCastkaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class JednotkaOrganizacniAtributyType {
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string zkratkaField;
        
        private string oznaceniField;
        
        private string nazevField;
        
        private string urovenOrganizacniField;
        
        private bool zastupcePodrizenyField;
        
        private bool zastupcePodrizenyFieldSpecified;
        
        private string organizaceVyjimkaField;
        
        private string statField;
        
        private string regionField;
        
        private string obecField;
        
        private string obecZahraniciField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zkratka {
            get {
                return this.zkratkaField;
            }
            set {
                this.zkratkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oznaceni {
            get {
                return this.oznaceniField;
            }
            set {
                this.oznaceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string urovenOrganizacni {
            get {
                return this.urovenOrganizacniField;
            }
            set {
                this.urovenOrganizacniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zastupcePodrizeny {
            get {
                return this.zastupcePodrizenyField;
            }
            set {
                this.zastupcePodrizenyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zastupcePodrizenySpecified {
            get {
                return this.zastupcePodrizenyFieldSpecified;
            }
            set {
                this.zastupcePodrizenyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string organizaceVyjimka {
            get {
                return this.organizaceVyjimkaField;
            }
            set {
                this.organizaceVyjimkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSeznam", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public partial class MistoSeznamType {
        
        private MistoSluzebniAtributyType[] mistoSluzebniField;
        
        private MistoPracovniAtributyType[] mistoPracovniField;
        
        private MistoSpecialniAtributyType[] mistoSpecialniField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebni")]
        public MistoSluzebniAtributyType[] MistoSluzebni {
            get {
                return this.mistoSluzebniField;
            }
            set {
                this.mistoSluzebniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MistoPracovni")]
        public MistoPracovniAtributyType[] MistoPracovni {
            get {
                return this.mistoPracovniField;
            }
            set {
                this.mistoPracovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MistoSpecialni")]
        public MistoSpecialniAtributyType[] MistoSpecialni {
            get {
                return this.mistoSpecialniField;
            }
            set {
                this.mistoSpecialniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class MistoSluzebniAtributyType : MistoAtributyType {
        
        private SluzbaOborIdType[] sluzbaOborIdField;
        
        private string oznaceniField;
        
        private string cinnostField;
        
        private string predstavenyTypField;
        
        private string zastupceTypField;
        
        private bool klicoveField;
        
        private bool klicoveFieldSpecified;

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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oznaceni {
            get {
                return this.oznaceniField;
            }
            set {
                this.oznaceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cinnost {
            get {
                return this.cinnostField;
            }
            set {
                this.cinnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string predstavenyTyp {
            get {
                return this.predstavenyTypField;
            }
            set {
                this.predstavenyTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zastupceTyp {
            get {
                return this.zastupceTypField;
            }
            set {
                this.zastupceTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool klicove {
            get {
                return this.klicoveField;
            }
            set {
                this.klicoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool klicoveSpecified {
            get {
                return this.klicoveFieldSpecified;
            }
            set {
                this.klicoveFieldSpecified = value;
            }
        }
    }
}
