namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AdresaType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class AdresaType1 {
        
        private System.Nullable<int> adrIDRuianField;
        
        private bool adrIDRuianFieldSpecified;
        
        private System.Nullable<int> cisloDomuField;
        
        private bool cisloDomuFieldSpecified;
        
        private string cisloDomuDruhField;
        
        private System.Nullable<int> cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniZnakField;
        
        private System.Nullable<int> pSCField;
        
        private bool pSCFieldSpecified;
        
        private string adrStatutKodField;
        
        private string adrStatutTxtField;
        
        private System.Nullable<int> uliceKodField;
        
        private bool uliceKodFieldSpecified;
        
        private string uliceTxtField;
        
        private System.Nullable<int> cObecKodField;
        
        private bool cObecKodFieldSpecified;
        
        private string cObecKodCsuField;
        
        private string cObecTxtField;
        
        private System.Nullable<int> mCObecKodField;
        
        private bool mCObecKodFieldSpecified;
        
        private string mCObecKodCsuField;
        
        private string mCObecTxtField;
        
        private System.Nullable<int> obecKodField;
        
        private bool obecKodFieldSpecified;
        
        private string obecKodCsuField;
        
        private string obecTxtField;
        
        private System.Nullable<int> okresKodField;
        
        private bool okresKodFieldSpecified;
        
        private string okresKodCsuField;
        
        private string okresTxtField;
        
        private System.Nullable<int> spObecKodField;
        
        private bool spObecKodFieldSpecified;
        
        private string spObecKodCsuField;
        
        private string spObecTxtField;
        
        private string typPobytuKodField;
        
        private string typPobytuTxtField;
        
        private System.Nullable<System.DateTime> typPobytuOdField;
        
        private bool typPobytuOdFieldSpecified;
        
        private System.Nullable<System.DateTime> typPobytuDoField;
        
        private bool typPobytuDoFieldSpecified;
        
        private System.Nullable<System.DateTime> typPobytuZruseniField;
        
        private bool typPobytuZruseniFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AdrIDRuian {
            get {
                return this.adrIDRuianField;
            }
            set {
                this.adrIDRuianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdrIDRuianSpecified {
            get {
                return this.adrIDRuianFieldSpecified;
            }
            set {
                this.adrIDRuianFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CisloDomu {
            get {
                return this.cisloDomuField;
            }
            set {
                this.cisloDomuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomuSpecified {
            get {
                return this.cisloDomuFieldSpecified;
            }
            set {
                this.cisloDomuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CisloDomuDruh {
            get {
                return this.cisloDomuDruhField;
            }
            set {
                this.cisloDomuDruhField = value;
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
        public System.Nullable<int> PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PSCSpecified {
            get {
                return this.pSCFieldSpecified;
            }
            set {
                this.pSCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdrStatutKod {
            get {
                return this.adrStatutKodField;
            }
            set {
                this.adrStatutKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdrStatutTxt {
            get {
                return this.adrStatutTxtField;
            }
            set {
                this.adrStatutTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UliceKodSpecified {
            get {
                return this.uliceKodFieldSpecified;
            }
            set {
                this.uliceKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UliceTxt {
            get {
                return this.uliceTxtField;
            }
            set {
                this.uliceTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CObecKod {
            get {
                return this.cObecKodField;
            }
            set {
                this.cObecKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CObecKodSpecified {
            get {
                return this.cObecKodFieldSpecified;
            }
            set {
                this.cObecKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CObecKodCsu {
            get {
                return this.cObecKodCsuField;
            }
            set {
                this.cObecKodCsuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CObecTxt {
            get {
                return this.cObecTxtField;
            }
            set {
                this.cObecTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MCObecKod {
            get {
                return this.mCObecKodField;
            }
            set {
                this.mCObecKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MCObecKodSpecified {
            get {
                return this.mCObecKodFieldSpecified;
            }
            set {
                this.mCObecKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MCObecKodCsu {
            get {
                return this.mCObecKodCsuField;
            }
            set {
                this.mCObecKodCsuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MCObecTxt {
            get {
                return this.mCObecTxtField;
            }
            set {
                this.mCObecTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObecKodSpecified {
            get {
                return this.obecKodFieldSpecified;
            }
            set {
                this.obecKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObecKodCsu {
            get {
                return this.obecKodCsuField;
            }
            set {
                this.obecKodCsuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObecTxt {
            get {
                return this.obecTxtField;
            }
            set {
                this.obecTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OkresKod {
            get {
                return this.okresKodField;
            }
            set {
                this.okresKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OkresKodSpecified {
            get {
                return this.okresKodFieldSpecified;
            }
            set {
                this.okresKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OkresKodCsu {
            get {
                return this.okresKodCsuField;
            }
            set {
                this.okresKodCsuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OkresTxt {
            get {
                return this.okresTxtField;
            }
            set {
                this.okresTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SpObecKod {
            get {
                return this.spObecKodField;
            }
            set {
                this.spObecKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpObecKodSpecified {
            get {
                return this.spObecKodFieldSpecified;
            }
            set {
                this.spObecKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SpObecKodCsu {
            get {
                return this.spObecKodCsuField;
            }
            set {
                this.spObecKodCsuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SpObecTxt {
            get {
                return this.spObecTxtField;
            }
            set {
                this.spObecTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypPobytuKod {
            get {
                return this.typPobytuKodField;
            }
            set {
                this.typPobytuKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypPobytuTxt {
            get {
                return this.typPobytuTxtField;
            }
            set {
                this.typPobytuTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> TypPobytuOd {
            get {
                return this.typPobytuOdField;
            }
            set {
                this.typPobytuOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPobytuOdSpecified {
            get {
                return this.typPobytuOdFieldSpecified;
            }
            set {
                this.typPobytuOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> TypPobytuDo {
            get {
                return this.typPobytuDoField;
            }
            set {
                this.typPobytuDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPobytuDoSpecified {
            get {
                return this.typPobytuDoFieldSpecified;
            }
            set {
                this.typPobytuDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> TypPobytuZruseni {
            get {
                return this.typPobytuZruseniField;
            }
            set {
                this.typPobytuZruseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPobytuZruseniSpecified {
            get {
                return this.typPobytuZruseniFieldSpecified;
            }
            set {
                this.typPobytuZruseniFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class DatumUmrtiType {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class StavOsobyType {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatovaSchrankaType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class DatovaSchrankaType1 {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class KompletniUdajeCDTypeCestovniDoklad : CDType {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDType {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private CDTypeCDCislo cDCisloField;
        
        private string cDDruhField;
        
        private System.Nullable<long> zadostCisloField;
        
        private bool zadostCisloFieldSpecified;
        
        private CDTypeDatumVydani datumVydaniField;
        
        private CDTypeDatumPlatnosti datumPlatnostiField;
        
        private System.Nullable<System.DateTime> datumPrevzetiField;
        
        private bool datumPrevzetiFieldSpecified;
        
        private System.Nullable<System.DateTime> prodlouzeniPlatnostiField;
        
        private bool prodlouzeniPlatnostiFieldSpecified;
        
        private UradType uradVydalField;
        
        private System.Nullable<System.DateTime> datumUkonceniPlatnostiField;
        
        private bool datumUkonceniPlatnostiFieldSpecified;
        
        private string stavDokladuKodField;
        
        private string stavDokladuTextField;
        
        private string cisloCipuField;
        
        private CDHash hashField;
        
        private string pKIField;
        
        private CDZadostType zadostField;
        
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
        public CDTypeCDCislo CDCislo {
            get {
                return this.cDCisloField;
            }
            set {
                this.cDCisloField = value;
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
        public CDTypeDatumVydani DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDTypeDatumPlatnosti DatumPlatnosti {
            get {
                return this.datumPlatnostiField;
            }
            set {
                this.datumPlatnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumPrevzeti {
            get {
                return this.datumPrevzetiField;
            }
            set {
                this.datumPrevzetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPrevzetiSpecified {
            get {
                return this.datumPrevzetiFieldSpecified;
            }
            set {
                this.datumPrevzetiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ProdlouzeniPlatnosti {
            get {
                return this.prodlouzeniPlatnostiField;
            }
            set {
                this.prodlouzeniPlatnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProdlouzeniPlatnostiSpecified {
            get {
                return this.prodlouzeniPlatnostiFieldSpecified;
            }
            set {
                this.prodlouzeniPlatnostiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType UradVydal {
            get {
                return this.uradVydalField;
            }
            set {
                this.uradVydalField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CisloCipu {
            get {
                return this.cisloCipuField;
            }
            set {
                this.cisloCipuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDHash Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PKI {
            get {
                return this.pKIField;
            }
            set {
                this.pKIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostType Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDTypeCDCislo {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private int valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDTypeDatumVydani {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDTypeDatumPlatnosti {
        
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class UradType {
        
        private System.Nullable<int> kodField;
        
        private bool kodFieldSpecified;
        
        private System.Nullable<int> kodCsuField;
        
        private bool kodCsuFieldSpecified;
        
        private string nazevField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> KodCsu {
            get {
                return this.kodCsuField;
            }
            set {
                this.kodCsuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodCsuSpecified {
            get {
                return this.kodCsuFieldSpecified;
            }
            set {
                this.kodCsuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
    }
        
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public class CDHash {
        
        private string hash1Field;
        
        private string hash2Field;
        
        private string hash3Field;
        
        private string hashCelkovyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Hash1 {
            get {
                return this.hash1Field;
            }
            set {
                this.hash1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Hash2 {
            get {
                return this.hash2Field;
            }
            set {
                this.hash2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Hash3 {
            get {
                return this.hash3Field;
            }
            set {
                this.hash3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HashCelkovy {
            get {
                return this.hashCelkovyField;
            }
            set {
                this.hashCelkovyField = value;
            }
        }
    }
}
