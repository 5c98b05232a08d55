namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDZadostType {
        
        private System.Nullable<long> zadostCisloField;
        
        private bool zadostCisloFieldSpecified;
        
        private CDUdajeOsobyZadostType udajeOsobyField;
        
        private string cisloJednaciField;
        
        private UradType uradPrijalField;
        
        private UradType uradVydavaField;
        
        private UradType uradPredavaField;
        
        private System.Nullable<int> cDCisloDokladuField;
        
        private bool cDCisloDokladuFieldSpecified;
        
        private System.Nullable<int> cDDruhDokladuField;
        
        private bool cDDruhDokladuFieldSpecified;
        
        private System.Nullable<System.DateTime> cDDatumVydaniField;
        
        private bool cDDatumVydaniFieldSpecified;
        
        private System.Nullable<System.DateTime> cDPlatnostField;
        
        private bool cDPlatnostFieldSpecified;
        
        private string uradVydalField;
        
        private string totoznostPrijetiField;
        
        private string totoznostPrijetiTypField;
        
        private CDZadostDatumMistoType zadostPrijetiField;
        
        private CDZadostDatumMistoType zadostPodaniField;
        
        private string oduvodneniField;
        
        private string typZadostField;
        
        private string uredniZaznamyField;
        
        private CDZadostDatumMistoType dokladPrevzetiField;
        
        private CDZadostUrednikType urednikPrijalField;
        
        private KomunikaceSOsobouType komunikaceSOsobouField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ZadostCislo {
            get {
                return this.zadostCisloField;
            }
            set {
                this.zadostCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostCisloSpecified {
            get {
                return this.zadostCisloFieldSpecified;
            }
            set {
                this.zadostCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDUdajeOsobyZadostType UdajeOsoby {
            get {
                return this.udajeOsobyField;
            }
            set {
                this.udajeOsobyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CisloJednaci {
            get {
                return this.cisloJednaciField;
            }
            set {
                this.cisloJednaciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradPrijal {
            get {
                return this.uradPrijalField;
            }
            set {
                this.uradPrijalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradVydava {
            get {
                return this.uradVydavaField;
            }
            set {
                this.uradVydavaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradPredava {
            get {
                return this.uradPredavaField;
            }
            set {
                this.uradPredavaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CDCisloDokladu {
            get {
                return this.cDCisloDokladuField;
            }
            set {
                this.cDCisloDokladuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDCisloDokladuSpecified {
            get {
                return this.cDCisloDokladuFieldSpecified;
            }
            set {
                this.cDCisloDokladuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CDDruhDokladu {
            get {
                return this.cDDruhDokladuField;
            }
            set {
                this.cDDruhDokladuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDDruhDokladuSpecified {
            get {
                return this.cDDruhDokladuFieldSpecified;
            }
            set {
                this.cDDruhDokladuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> CDDatumVydani {
            get {
                return this.cDDatumVydaniField;
            }
            set {
                this.cDDatumVydaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDDatumVydaniSpecified {
            get {
                return this.cDDatumVydaniFieldSpecified;
            }
            set {
                this.cDDatumVydaniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> CDPlatnost {
            get {
                return this.cDPlatnostField;
            }
            set {
                this.cDPlatnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDPlatnostSpecified {
            get {
                return this.cDPlatnostFieldSpecified;
            }
            set {
                this.cDPlatnostFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UradVydal {
            get {
                return this.uradVydalField;
            }
            set {
                this.uradVydalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPrijeti {
            get {
                return this.totoznostPrijetiField;
            }
            set {
                this.totoznostPrijetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPrijetiTyp {
            get {
                return this.totoznostPrijetiTypField;
            }
            set {
                this.totoznostPrijetiTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostDatumMistoType ZadostPrijeti {
            get {
                return this.zadostPrijetiField;
            }
            set {
                this.zadostPrijetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostDatumMistoType ZadostPodani {
            get {
                return this.zadostPodaniField;
            }
            set {
                this.zadostPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypZadost {
            get {
                return this.typZadostField;
            }
            set {
                this.typZadostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UredniZaznamy {
            get {
                return this.uredniZaznamyField;
            }
            set {
                this.uredniZaznamyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostDatumMistoType DokladPrevzeti {
            get {
                return this.dokladPrevzetiField;
            }
            set {
                this.dokladPrevzetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostUrednikType UrednikPrijal {
            get {
                return this.urednikPrijalField;
            }
            set {
                this.urednikPrijalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KomunikaceSOsobouType KomunikaceSOsobou {
            get {
                return this.komunikaceSOsobouField;
            }
            set {
                this.komunikaceSOsobouField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDUdajeOsobyZadostType {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string rodnePrijmeniField;
        
        private string rodneCisloField;
        
        private System.Nullable<System.DateTime> datumNarozeniField;
        
        private bool datumNarozeniFieldSpecified;
        
        private MistoType1 mistoNarozeniField;
        
        private string pohlaviField;
        
        private string obcanstviField;
        
        private CDZadostAdresaType zadostAdresaField;
        
        private string puvodniZadostField;
        
        private CDZadostZastupceType zastupceField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumNarozeniSpecified {
            get {
                return this.datumNarozeniFieldSpecified;
            }
            set {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MistoType1 MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostAdresaType ZadostAdresa {
            get {
                return this.zadostAdresaField;
            }
            set {
                this.zadostAdresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PuvodniZadost {
            get {
                return this.puvodniZadostField;
            }
            set {
                this.puvodniZadostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostZastupceType Zastupce {
            get {
                return this.zastupceField;
            }
            set {
                this.zastupceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDZadostAdresaType {
        
        private System.Nullable<long> zadostCisloField;
        
        private bool zadostCisloFieldSpecified;
        
        private string obecField;
        
        private string obecCastField;
        
        private string uliceField;
        
        private string okresField;
        
        private CDZadostCisloDomuType cisloDomuField;
        
        private string pSCField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ZadostCislo {
            get {
                return this.zadostCisloField;
            }
            set {
                this.zadostCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostCisloSpecified {
            get {
                return this.zadostCisloFieldSpecified;
            }
            set {
                this.zadostCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObecCast {
            get {
                return this.obecCastField;
            }
            set {
                this.obecCastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostCisloDomuType CisloDomu {
            get {
                return this.cisloDomuField;
            }
            set {
                this.cisloDomuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDZadostCisloDomuType {
        
        private System.Nullable<int> cisloPopisneField;
        
        private bool cisloPopisneFieldSpecified;
        
        private System.Nullable<int> cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniZnakField;
        
        private string cisloDruhField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloPopisneSpecified {
            get {
                return this.cisloPopisneFieldSpecified;
            }
            set {
                this.cisloPopisneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloOrientacniSpecified {
            get {
                return this.cisloOrientacniFieldSpecified;
            }
            set {
                this.cisloOrientacniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CisloOrientacniZnak {
            get {
                return this.cisloOrientacniZnakField;
            }
            set {
                this.cisloOrientacniZnakField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CisloDruh {
            get {
                return this.cisloDruhField;
            }
            set {
                this.cisloDruhField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDZadostZastupceType {
        
        private System.Nullable<long> zadostCisloField;
        
        private bool zadostCisloFieldSpecified;
        
        private string osobaTypField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string opravneniField;
        
        private string overeniTotoznostiField;
        
        private System.Nullable<System.DateTime> datumField;
        
        private bool datumFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ZadostCislo {
            get {
                return this.zadostCisloField;
            }
            set {
                this.zadostCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostCisloSpecified {
            get {
                return this.zadostCisloFieldSpecified;
            }
            set {
                this.zadostCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OsobaTyp {
            get {
                return this.osobaTypField;
            }
            set {
                this.osobaTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Opravneni {
            get {
                return this.opravneniField;
            }
            set {
                this.opravneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OvereniTotoznosti {
            get {
                return this.overeniTotoznostiField;
            }
            set {
                this.overeniTotoznostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSpecified {
            get {
                return this.datumFieldSpecified;
            }
            set {
                this.datumFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDZadostDatumMistoType {
        
        private System.Nullable<System.DateTime> datumField;
        
        private bool datumFieldSpecified;
        
        private string mistoField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSpecified {
            get {
                return this.datumFieldSpecified;
            }
            set {
                this.datumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Misto {
            get {
                return this.mistoField;
            }
            set {
                this.mistoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDZadostUrednikType {
        
        private string urednikTypField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string funkceField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UrednikTyp {
            get {
                return this.urednikTypField;
            }
            set {
                this.urednikTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Funkce {
            get {
                return this.funkceField;
            }
            set {
                this.funkceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class KomunikaceSOsobouType {
        
        private string telCisMobilField;
        
        private string emailField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TelCisMobil {
            get {
                return this.telCisMobilField;
            }
            set {
                this.telCisMobilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class NeplatnyCDType {
        
        private System.Nullable<int> cDCisloField;
        
        private bool cDCisloFieldSpecified;
        
        private string cDDruhField;
        
        private System.Nullable<System.DateTime> datumVydaniField;
        
        private bool datumVydaniFieldSpecified;
        
        private System.Nullable<System.DateTime> datumPlatnostiField;
        
        private bool datumPlatnostiFieldSpecified;
        
        private System.Nullable<System.DateTime> datumUkonceniPlatnostiField;
        
        private bool datumUkonceniPlatnostiFieldSpecified;
        
        private CDZtrataOdcizeniType itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private string stavDokladuKodField;
        
        private string stavDokladuTextField;
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CDCislo {
            get {
                return this.cDCisloField;
            }
            set {
                this.cDCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDCisloSpecified {
            get {
                return this.cDCisloFieldSpecified;
            }
            set {
                this.cDCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CDDruh {
            get {
                return this.cDDruhField;
            }
            set {
                this.cDDruhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVydaniSpecified {
            get {
                return this.datumVydaniFieldSpecified;
            }
            set {
                this.datumVydaniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumPlatnosti {
            get {
                return this.datumPlatnostiField;
            }
            set {
                this.datumPlatnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPlatnostiSpecified {
            get {
                return this.datumPlatnostiFieldSpecified;
            }
            set {
                this.datumPlatnostiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumUkonceniPlatnosti {
            get {
                return this.datumUkonceniPlatnostiField;
            }
            set {
                this.datumUkonceniPlatnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniPlatnostiSpecified {
            get {
                return this.datumUkonceniPlatnostiFieldSpecified;
            }
            set {
                this.datumUkonceniPlatnostiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Odcizeni", typeof(CDZtrataOdcizeniType), IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute("Ztrata", typeof(CDZtrataOdcizeniType), IsNullable=true)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public CDZtrataOdcizeniType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StavDokladuKod {
            get {
                return this.stavDokladuKodField;
            }
            set {
                this.stavDokladuKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StavDokladuText {
            get {
                return this.stavDokladuTextField;
            }
            set {
                this.stavDokladuTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDZtrataOdcizeniType {
        
        private System.Nullable<System.DateTime> datumField;
        
        private bool datumFieldSpecified;
        
        private string mistoField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSpecified {
            get {
                return this.datumFieldSpecified;
            }
            set {
                this.datumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Misto {
            get {
                return this.mistoField;
            }
            set {
                this.mistoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class ZakazVycestovaniType {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string rodneCisloField;
        
        private string ulozilField;
        
        private System.Nullable<System.DateTime> datumOdepreniField;
        
        private bool datumOdepreniFieldSpecified;
        
        private CDOdnateDokladyType[] odnateDokladyField;
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Ulozil {
            get {
                return this.ulozilField;
            }
            set {
                this.ulozilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumOdepreni {
            get {
                return this.datumOdepreniField;
            }
            set {
                this.datumOdepreniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumOdepreniSpecified {
            get {
                return this.datumOdepreniFieldSpecified;
            }
            set {
                this.datumOdepreniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OdnateDoklady", IsNullable=true)]
        public CDOdnateDokladyType[] OdnateDoklady {
            get {
                return this.odnateDokladyField;
            }
            set {
                this.odnateDokladyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType1 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDOdnateDokladyType {
        
        private System.Nullable<int> cDCisloField;
        
        private bool cDCisloFieldSpecified;
        
        private string cDDruhField;
        
        private System.Nullable<System.DateTime> datumOdnetiField;
        
        private bool datumOdnetiFieldSpecified;
        
        private System.Nullable<System.DateTime> datumVydaniField;
        
        private bool datumVydaniFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CDCislo {
            get {
                return this.cDCisloField;
            }
            set {
                this.cDCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDCisloSpecified {
            get {
                return this.cDCisloFieldSpecified;
            }
            set {
                this.cDCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CDDruh {
            get {
                return this.cDDruhField;
            }
            set {
                this.cDDruhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumOdneti {
            get {
                return this.datumOdnetiField;
            }
            set {
                this.datumOdnetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumOdnetiSpecified {
            get {
                return this.datumOdnetiFieldSpecified;
            }
            set {
                this.datumOdnetiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVydaniSpecified {
            get {
                return this.datumVydaniFieldSpecified;
            }
            set {
                this.datumVydaniFieldSpecified = value;
            }
        }
    }
}
