namespace Telvovio.Iszr.Interface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OPZadostType", Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public partial class OPZadostType1 {
        
        private System.Nullable<long> zadostCisloField;
        
        private bool zadostCisloFieldSpecified;
        
        private UdajeOsobyZadostType1 udajeOsobyField;
        
        private System.Nullable<System.DateTime> zadostPodaniField;
        
        private bool zadostPodaniFieldSpecified;
        
        private string mistoPodaniField;
        
        private string totoznostPrijetiField;
        
        private string totoznostPrijetiTypField;
        
        private System.Nullable<System.DateTime> zadostPrijataField;
        
        private bool zadostPrijataFieldSpecified;
        
        private string mistoPrijetiField;
        
        private System.Nullable<DruhOPType> druhDokladuField;
        
        private bool druhDokladuFieldSpecified;
        
        private UradType1 uradPrijalField;
        
        private UrednikType1 urednikPrijalField;
        
        private UradType1 uradVydavaField;
        
        private UradType1 uradPredavaField;
        
        private System.Nullable<int> cisloDokladuField;
        
        private bool cisloDokladuFieldSpecified;
        
        private string serieDokladuField;
        
        private System.Nullable<System.DateTime> datumVydaniDokladuField;
        
        private bool datumVydaniDokladuFieldSpecified;
        
        private string uradVydalField;
        
        private UrednikType1 urednikVydalField;
        
        private System.Nullable<System.DateTime> dokladPlatnostDoField;
        
        private bool dokladPlatnostDoFieldSpecified;
        
        private string uredniZaznamyField;
        
        private string mistoPrevzetiField;
        
        private System.Nullable<System.DateTime> dokladPrevzatField;
        
        private bool dokladPrevzatFieldSpecified;
        
        private string typZadostField;
        
        private System.Nullable<long> puvodniZadostField;
        
        private bool puvodniZadostFieldSpecified;
        
        private ZadostZastupceType1[] zadostZastupceField;
        
        private KomunikaceSOsobouType1 komunikaceSOsobouField;
        
        private string totoznostPredaniField;
        
        private string totoznostPredaniTypField;
        
        private string poplatekPodaniField;
        
        private string poplatekPredaniField;
        
        private string poznamkaPredaniField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ZadostCislo {
            get {
                return this.zadostCisloField;
            }
            set {
                this.zadostCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostCisloSpecified {
            get {
                return this.zadostCisloFieldSpecified;
            }
            set {
                this.zadostCisloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UdajeOsobyZadostType1 UdajeOsoby {
            get {
                return this.udajeOsobyField;
            }
            set {
                this.udajeOsobyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ZadostPodani {
            get {
                return this.zadostPodaniField;
            }
            set {
                this.zadostPodaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostPodaniSpecified {
            get {
                return this.zadostPodaniFieldSpecified;
            }
            set {
                this.zadostPodaniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoPodani {
            get {
                return this.mistoPodaniField;
            }
            set {
                this.mistoPodaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPrijeti {
            get {
                return this.totoznostPrijetiField;
            }
            set {
                this.totoznostPrijetiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPrijetiTyp {
            get {
                return this.totoznostPrijetiTypField;
            }
            set {
                this.totoznostPrijetiTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ZadostPrijata {
            get {
                return this.zadostPrijataField;
            }
            set {
                this.zadostPrijataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadostPrijataSpecified {
            get {
                return this.zadostPrijataFieldSpecified;
            }
            set {
                this.zadostPrijataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoPrijeti {
            get {
                return this.mistoPrijetiField;
            }
            set {
                this.mistoPrijetiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<DruhOPType> DruhDokladu {
            get {
                return this.druhDokladuField;
            }
            set {
                this.druhDokladuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhDokladuSpecified {
            get {
                return this.druhDokladuFieldSpecified;
            }
            set {
                this.druhDokladuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType1 UradPrijal {
            get {
                return this.uradPrijalField;
            }
            set {
                this.uradPrijalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UrednikType1 UrednikPrijal {
            get {
                return this.urednikPrijalField;
            }
            set {
                this.urednikPrijalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType1 UradVydava {
            get {
                return this.uradVydavaField;
            }
            set {
                this.uradVydavaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UradType1 UradPredava {
            get {
                return this.uradPredavaField;
            }
            set {
                this.uradPredavaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CisloDokladu {
            get {
                return this.cisloDokladuField;
            }
            set {
                this.cisloDokladuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDokladuSpecified {
            get {
                return this.cisloDokladuFieldSpecified;
            }
            set {
                this.cisloDokladuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SerieDokladu {
            get {
                return this.serieDokladuField;
            }
            set {
                this.serieDokladuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumVydaniDokladu {
            get {
                return this.datumVydaniDokladuField;
            }
            set {
                this.datumVydaniDokladuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVydaniDokladuSpecified {
            get {
                return this.datumVydaniDokladuFieldSpecified;
            }
            set {
                this.datumVydaniDokladuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UradVydal {
            get {
                return this.uradVydalField;
            }
            set {
                this.uradVydalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UrednikType1 UrednikVydal {
            get {
                return this.urednikVydalField;
            }
            set {
                this.urednikVydalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DokladPlatnostDo {
            get {
                return this.dokladPlatnostDoField;
            }
            set {
                this.dokladPlatnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokladPlatnostDoSpecified {
            get {
                return this.dokladPlatnostDoFieldSpecified;
            }
            set {
                this.dokladPlatnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UredniZaznamy {
            get {
                return this.uredniZaznamyField;
            }
            set {
                this.uredniZaznamyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoPrevzeti {
            get {
                return this.mistoPrevzetiField;
            }
            set {
                this.mistoPrevzetiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DokladPrevzat {
            get {
                return this.dokladPrevzatField;
            }
            set {
                this.dokladPrevzatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokladPrevzatSpecified {
            get {
                return this.dokladPrevzatFieldSpecified;
            }
            set {
                this.dokladPrevzatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypZadost {
            get {
                return this.typZadostField;
            }
            set {
                this.typZadostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PuvodniZadost {
            get {
                return this.puvodniZadostField;
            }
            set {
                this.puvodniZadostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniZadostSpecified {
            get {
                return this.puvodniZadostFieldSpecified;
            }
            set {
                this.puvodniZadostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZadostZastupce", IsNullable=true)]
        public ZadostZastupceType1[] ZadostZastupce {
            get {
                return this.zadostZastupceField;
            }
            set {
                this.zadostZastupceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KomunikaceSOsobouType1 KomunikaceSOsobou {
            get {
                return this.komunikaceSOsobouField;
            }
            set {
                this.komunikaceSOsobouField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPredani {
            get {
                return this.totoznostPredaniField;
            }
            set {
                this.totoznostPredaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotoznostPredaniTyp {
            get {
                return this.totoznostPredaniTypField;
            }
            set {
                this.totoznostPredaniTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PoplatekPodani {
            get {
                return this.poplatekPodaniField;
            }
            set {
                this.poplatekPodaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PoplatekPredani {
            get {
                return this.poplatekPredaniField;
            }
            set {
                this.poplatekPredaniField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CertifikatType", Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public partial class CertifikatType2 {
        
        private System.Nullable<System.DateTime> aktivaceCipField;
        
        private bool aktivaceCipFieldSpecified;
        
        private System.Nullable<System.DateTime> deaktivaceCipField;
        
        private bool deaktivaceCipFieldSpecified;
        
        private System.Nullable<System.DateTime> zablokovaniSZRField;
        
        private bool zablokovaniSZRFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AktivaceCip {
            get {
                return this.aktivaceCipField;
            }
            set {
                this.aktivaceCipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AktivaceCipSpecified {
            get {
                return this.aktivaceCipFieldSpecified;
            }
            set {
                this.aktivaceCipFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeaktivaceCip {
            get {
                return this.deaktivaceCipField;
            }
            set {
                this.deaktivaceCipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeaktivaceCipSpecified {
            get {
                return this.deaktivaceCipFieldSpecified;
            }
            set {
                this.deaktivaceCipFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ZablokovaniSZR {
            get {
                return this.zablokovaniSZRField;
            }
            set {
                this.zablokovaniSZRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZablokovaniSZRSpecified {
            get {
                return this.zablokovaniSZRFieldSpecified;
            }
            set {
                this.zablokovaniSZRFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public partial class OPNeplatnyType {
        
        private OPNeplatnyTypeOPCislo oPCisloField;
        
        private OPNeplatnyTypeOPSerie oPSerieField;
        
        private System.Nullable<System.DateTime> datumUkonceniPlatnostiField;
        
        private bool datumUkonceniPlatnostiFieldSpecified;
        
        private string stavDokladuKodField;

        private string stavDokladuField;

        private StavType2 stavField;

        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPNeplatnyTypeOPCislo OPCislo {
            get {
                return this.oPCisloField;
            }
            set {
                this.oPCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPNeplatnyTypeOPSerie OPSerie {
            get {
                return this.oPSerieField;
            }
            set {
                this.oPSerieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumUkonceniPlatnosti {
            get {
                return this.datumUkonceniPlatnostiField;
            }
            set {
                this.datumUkonceniPlatnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniPlatnostiSpecified {
            get {
                return this.datumUkonceniPlatnostiFieldSpecified;
            }
            set {
                this.datumUkonceniPlatnostiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StavDokladuKod {
            get {
                return this.stavDokladuKodField;
            }
            set {
                this.stavDokladuKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StavDokladu {
            get {
                return this.stavDokladuField;
            }
            set {
                this.stavDokladuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType2 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public partial class OPZnehodnocenyType {
        
        private OPZnehodnocenyTypeOPCislo oPCisloField;
        
        private OPZnehodnocenyTypeOPSerie oPSerieField;
        
        private System.Nullable<System.DateTime> datumZnehodnoceniField;
        
        private bool datumZnehodnoceniFieldSpecified;
        
        private StavType2 stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPZnehodnocenyTypeOPCislo OPCislo {
            get {
                return this.oPCisloField;
            }
            set {
                this.oPCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OPZnehodnocenyTypeOPSerie OPSerie {
            get {
                return this.oPSerieField;
            }
            set {
                this.oPSerieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumZnehodnoceni {
            get {
                return this.datumZnehodnoceniField;
            }
            set {
                this.datumZnehodnoceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZnehodnoceniSpecified {
            get {
                return this.datumZnehodnoceniFieldSpecified;
            }
            set {
                this.datumZnehodnoceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType2 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PotvrzeniOPType", Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public partial class PotvrzeniOPType1 {
        
        private string cisloPotvrzeniField;
        
        private string seriePotvrzeniField;
        
        private string typPotvrzeniKodField;
        
        private string typPotvrzeniField;
        
        private System.Nullable<System.DateTime> platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.Nullable<System.DateTime> platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string uradTypField;
        
        private System.Nullable<int> uradKodRuianField;
        
        private bool uradKodRuianFieldSpecified;
        
        private string uradNazevField;
        
        private StavType2 stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CisloPotvrzeni {
            get {
                return this.cisloPotvrzeniField;
            }
            set {
                this.cisloPotvrzeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SeriePotvrzeni {
            get {
                return this.seriePotvrzeniField;
            }
            set {
                this.seriePotvrzeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypPotvrzeniKod {
            get {
                return this.typPotvrzeniKodField;
            }
            set {
                this.typPotvrzeniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypPotvrzeni {
            get {
                return this.typPotvrzeniField;
            }
            set {
                this.typPotvrzeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UradTyp {
            get {
                return this.uradTypField;
            }
            set {
                this.uradTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UradKodRuian {
            get {
                return this.uradKodRuianField;
            }
            set {
                this.uradKodRuianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UradKodRuianSpecified {
            get {
                return this.uradKodRuianFieldSpecified;
            }
            set {
                this.uradKodRuianFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UradNazev {
            get {
                return this.uradNazevField;
            }
            set {
                this.uradNazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType2 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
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
