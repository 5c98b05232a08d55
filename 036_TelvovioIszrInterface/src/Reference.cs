namespace Telvovio.Iszr.Interface {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CDHash", Namespace="urn:cz:isvs:aisecd:schemas:AisEcdTypy2:v1")]
    public class CDHash1 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisecd:schemas:AisEcdTypy2:v1")]
    public class ZadostCDType {
        
        private byte[] pDFField;
        
        private CDZadostType1 polozkovaField;
        
        private StavType2 stavField;

        private bool stavFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] PDF {
            get {
                return this.pDFField;
            }
            set {
                this.pDFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZadostType1 Polozkova {
            get {
                return this.polozkovaField;
            }
            set {
                this.polozkovaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType2 stav {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CDZadostType", Namespace="urn:cz:isvs:aisecd:schemas:AisEcdTypy2:v1")]
    public class CDZadostType1 {
        
        private System.Nullable<long> zadostCisloField;

        private bool zadostCisloFieldSpecified;

        private CDUdajeOsobyZadostType1 udajeOsobyField;
        
        private string cisloJednaciField;
        
        private UradType1 uradPrijalField;
        
        private UradType1 uradPredavaField;
        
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
        
        private System.Nullable<System.DateTime> zadostPrijataField;

        private bool zadostPrijataFieldSpecified;

        private System.Nullable<System.DateTime> zadostPodanaField;

        private bool zadostPodanaFieldSpecified;

        private string mistoPodaniField;
        
        private string oduvodneniField;
        
        private string uredniZaznamyField;
        
        private System.Nullable<System.DateTime> dokladPrevzatField;

        private bool dokladPrevzatFieldSpecified;

        private UrednikType1 urednikPrijalField;
        
        private ZadostZastupceType1[] zadostZastupceField;
        
        private KomunikaceSOsobouType1 komunikaceSOsobouField;
        
        private UrednikType1 urednikVydalField;
        
        private string totoznostPredaniField;
        
        private string totoznostPredaniTypField;
        
        private string typZadostField;

        private System.Nullable<long> puvodniZadostField;

        private bool puvodniZadostFieldSpecified;

        private string poplatekPodaniField;
        
        private string poplatekPredaniField;
        
        private string poznamkaPredaniField;
        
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
        public CDUdajeOsobyZadostType1 UdajeOsoby {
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
        public UradType1 UradPrijal {
            get {
                return this.uradPrijalField;
            }
            set {
                this.uradPrijalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType1 UradPredava {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ZadostPrijata {
            get {
                return this.zadostPrijataField;
            }
            set {
                this.zadostPrijataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostPrijataSpecified {
            get {
                return this.zadostPrijataFieldSpecified;
            }
            set {
                this.zadostPrijataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ZadostPodana {
            get {
                return this.zadostPodanaField;
            }
            set {
                this.zadostPodanaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostPodanaSpecified {
            get {
                return this.zadostPodanaFieldSpecified;
            }
            set {
                this.zadostPodanaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoPodani {
            get {
                return this.mistoPodaniField;
            }
            set {
                this.mistoPodaniField = value;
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
        public string UredniZaznamy {
            get {
                return this.uredniZaznamyField;
            }
            set {
                this.uredniZaznamyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DokladPrevzat {
            get {
                return this.dokladPrevzatField;
            }
            set {
                this.dokladPrevzatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokladPrevzatSpecified {
            get {
                return this.dokladPrevzatFieldSpecified;
            }
            set {
                this.dokladPrevzatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UrednikType1 UrednikPrijal {
            get {
                return this.urednikPrijalField;
            }
            set {
                this.urednikPrijalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZadostZastupce", IsNullable=true)]
        public ZadostZastupceType1[] ZadostZastupce {
            get {
                return this.zadostZastupceField;
            }
            set {
                this.zadostZastupceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KomunikaceSOsobouType1 KomunikaceSOsobou {
            get {
                return this.komunikaceSOsobouField;
            }
            set {
                this.komunikaceSOsobouField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UrednikType1 UrednikVydal {
            get {
                return this.urednikVydalField;
            }
            set {
                this.urednikVydalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPredani {
            get {
                return this.totoznostPredaniField;
            }
            set {
                this.totoznostPredaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPredaniTyp {
            get {
                return this.totoznostPredaniTypField;
            }
            set {
                this.totoznostPredaniTypField = value;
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
        public System.Nullable<long> PuvodniZadost {
            get {
                return this.puvodniZadostField;
            }
            set {
                this.puvodniZadostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniZadostSpecified {
            get {
                return this.puvodniZadostFieldSpecified;
            }
            set {
                this.puvodniZadostFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PoplatekPodani {
            get {
                return this.poplatekPodaniField;
            }
            set {
                this.poplatekPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PoplatekPredani {
            get {
                return this.poplatekPredaniField;
            }
            set {
                this.poplatekPredaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PoznamkaPredani {
            get {
                return this.poznamkaPredaniField;
            }
            set {
                this.poznamkaPredaniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CDUdajeOsobyZadostType", Namespace="urn:cz:isvs:aisecd:schemas:AisEcdTypy2:v1")]
    public class CDUdajeOsobyZadostType1 : UdajeOsobyZadostType1 {
        
        private string rodnePrijmeniField;

        private string jmenoUplneField;
        
        private string prijmeniUplneField;
        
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
        public string JmenoUplne {
            get {
                return this.jmenoUplneField;
            }
            set {
                this.jmenoUplneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrijmeniUplne {
            get {
                return this.prijmeniUplneField;
            }
            set {
                this.prijmeniUplneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CDUdajeOsobyZadostType1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UdajeOsobyZadostType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy4:v1")]
    public class UdajeOsobyZadostType1 {
        
        private string jmenoField;

        private string prijmeniField;

        private string rodneCisloField;

        private System.Nullable<System.DateTime> datumNarozeniField;

        private bool datumNarozeniFieldSpecified;

        private ZadostMistoType mistoNarozeniField;

        private string pohlaviField;

        private string statniObcanstviField;
        
        private string rodStavField;
        
        private string titulyField;
        
        private ZadostAdresaType1 zadostAdresaField;
        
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
        public ZadostMistoType MistoNarozeni {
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
        public string StatniObcanstvi {
            get {
                return this.statniObcanstviField;
            }
            set {
                this.statniObcanstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RodStav {
            get {
                return this.rodStavField;
            }
            set {
                this.rodStavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tituly {
            get {
                return this.titulyField;
            }
            set {
                this.titulyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZadostAdresaType1 ZadostAdresa {
            get {
                return this.zadostAdresaField;
            }
            set {
                this.zadostAdresaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy4:v1")]
    public class ZadostMistoType {
        
        private string obecField;
        
        private string okresField;
        
        private string statField;
        
        private string mistoField;
        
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
        public string Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZadostAdresaType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy4:v1")]
    public class ZadostAdresaType1 {
        
        private string obecField;
        
        private string castObceField;
        
        private string uliceField;
        
        private string okresField;

        private System.Nullable<int> cisloPopisneField;

        private bool cisloPopisneFieldSpecified;

        private System.Nullable<int> cisloOrientacniField;

        private bool cisloOrientacniFieldSpecified;

        private string znakCisloOrientacniField;
        
        private string druhCisloDomuField;
        
        private string pSCField;
        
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
        public string CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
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
        public string ZnakCisloOrientacni {
            get {
                return this.znakCisloOrientacniField;
            }
            set {
                this.znakCisloOrientacniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DruhCisloDomu {
            get {
                return this.druhCisloDomuField;
            }
            set {
                this.druhCisloDomuField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UrednikType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy4:v1")]
    public class UrednikType1 {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string funkceField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZadostZastupceType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy4:v1")]
    public class ZadostZastupceType1 {
        
        private string typOsobyField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string opravneniField;
        
        private string totoznostOverenaField;

        private System.Nullable<System.DateTime> datumField;

        private bool datumFieldSpecified;

        private string mistoNarozeniField;

        private System.Nullable<System.DateTime> datumNarozeniField;

        private bool datumNarozeniFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypOsoby {
            get {
                return this.typOsobyField;
            }
            set {
                this.typOsobyField = value;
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
        public string TotoznostOverena {
            get {
                return this.totoznostOverenaField;
            }
            set {
                this.totoznostOverenaField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KomunikaceSOsobouType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy4:v1")]
    public class KomunikaceSOsobouType1 {
        
        private string telCisMobilField;
        
        private string emailField;
        
        private string datovaSchrankaField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DatovaSchranka {
            get {
                return this.datovaSchrankaField;
            }
            set {
                this.datovaSchrankaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy4:v1")]
    public class PDFType {
        
        private StavType2 stavField;

        private bool stavFieldSpecified;

        private byte[] valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType2 stav {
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisecd:schemas:AisEcdTypy2:v1")]
    public class CDZOType {
        
        private CDZOTypeCDCislo cDCisloField;
        
        private string cDDruhField;

        private System.Nullable<System.DateTime> datumVydaniField;

        private bool datumVydaniFieldSpecified;

        private System.Nullable<System.DateTime> datumUkonceniPlatnostiField;

        private bool datumUkonceniPlatnostiFieldSpecified;

        private CDZtrataOdcizeniType1 ohlaseniField;
        
        private string stavDokladuKodField;
        
        private string stavDokladuTextField;
        
        private StavType2 stavField;

        private bool stavFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CDZOTypeCDCislo CDCislo {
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
        public CDZtrataOdcizeniType1 Ohlaseni {
            get {
                return this.ohlaseniField;
            }
            set {
                this.ohlaseniField = value;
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
        public StavType2 stav {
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
}
