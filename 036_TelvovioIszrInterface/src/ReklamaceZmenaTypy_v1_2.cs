namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StavebniObjektZmenaExtRekType {
        
        private int kodField;
        
        private CisloDomovniZmenaExtType cisloDomovniField;
        
        private int typStavebnihoObjektuKodField;
        
        private bool typStavebnihoObjektuKodFieldSpecified;
        
        private GeometrieType definicniBodField;
        
        private Kod6ZmenaExtType castObceKodField;
        
        private Kod6ZmenaExtType momcKodField;
        
        private Id18ZmenaExtType parcelaIdField;
        
        private int zpusobVyuzitiField;
        
        private bool zpusobVyuzitiFieldSpecified;
        
        private DatumCasZmenaExType dokonceniField;
        
        private ZastavenaPlochaZmenaExType zastavenaPlochaField;
        
        private PodlahovaPlochaZmenaExType podlahovaPlochaField;
        
        private ObestavenyProstorZmenaExType obestavenyProstorField;
        
        private PocetPodlaziZmenaExType pocetPodlaziField;
        
        private PocetBytuZmenaExType pocetBytuField;
        
        private Kod4ZmenaExType jeVytahKodField;
        
        private Kod4ZmenaExType druhKonstrukceKodField;
        
        private Kod4ZmenaExType zpusobVytapeniKodField;
        
        private Kod4ZmenaExType pripojeniVodovodKodField;
        
        private Kod4ZmenaExType pripojeniKanalizaceKodField;
        
        private Kod4ZmenaExType pripojeniPlynKodField;
        
        private string popisField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public CisloDomovniZmenaExtType CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        public int TypStavebnihoObjektuKod {
            get {
                return this.typStavebnihoObjektuKodField;
            }
            set {
                this.typStavebnihoObjektuKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypStavebnihoObjektuKodSpecified {
            get {
                return this.typStavebnihoObjektuKodFieldSpecified;
            }
            set {
                this.typStavebnihoObjektuKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public GeometrieType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        /// <remarks/>
        public Kod6ZmenaExtType CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod6ZmenaExtType MomcKod {
            get {
                return this.momcKodField;
            }
            set {
                this.momcKodField = value;
            }
        }
        
        /// <remarks/>
        public Id18ZmenaExtType ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
            }
        }
        
        /// <remarks/>
        public int ZpusobVyuziti {
            get {
                return this.zpusobVyuzitiField;
            }
            set {
                this.zpusobVyuzitiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVyuzitiSpecified {
            get {
                return this.zpusobVyuzitiFieldSpecified;
            }
            set {
                this.zpusobVyuzitiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaExType Dokonceni {
            get {
                return this.dokonceniField;
            }
            set {
                this.dokonceniField = value;
            }
        }
        
        /// <remarks/>
        public ZastavenaPlochaZmenaExType ZastavenaPlocha {
            get {
                return this.zastavenaPlochaField;
            }
            set {
                this.zastavenaPlochaField = value;
            }
        }
        
        /// <remarks/>
        public PodlahovaPlochaZmenaExType PodlahovaPlocha {
            get {
                return this.podlahovaPlochaField;
            }
            set {
                this.podlahovaPlochaField = value;
            }
        }
        
        /// <remarks/>
        public ObestavenyProstorZmenaExType ObestavenyProstor {
            get {
                return this.obestavenyProstorField;
            }
            set {
                this.obestavenyProstorField = value;
            }
        }
        
        /// <remarks/>
        public PocetPodlaziZmenaExType PocetPodlazi {
            get {
                return this.pocetPodlaziField;
            }
            set {
                this.pocetPodlaziField = value;
            }
        }
        
        /// <remarks/>
        public PocetBytuZmenaExType PocetBytu {
            get {
                return this.pocetBytuField;
            }
            set {
                this.pocetBytuField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType JeVytahKod {
            get {
                return this.jeVytahKodField;
            }
            set {
                this.jeVytahKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType PripojeniPlynKod {
            get {
                return this.pripojeniPlynKodField;
            }
            set {
                this.pripojeniPlynKodField = value;
            }
        }
        
        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CisloDomovniZmenaExtType {
        
        private int hodnotaReklamovanaField;
        
        private int hodnotaPozadovanaField;
        
        private bool hodnotaPozadovanaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public int HodnotaReklamovana {
            get {
                return this.hodnotaReklamovanaField;
            }
            set {
                this.hodnotaReklamovanaField = value;
            }
        }
        
        /// <remarks/>
        public int HodnotaPozadovana {
            get {
                return this.hodnotaPozadovanaField;
            }
            set {
                this.hodnotaPozadovanaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HodnotaPozadovanaSpecified {
            get {
                return this.hodnotaPozadovanaFieldSpecified;
            }
            set {
                this.hodnotaPozadovanaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Kod6ZmenaExtType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("NullovatHodnotu", typeof(bool))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Id18ZmenaExtType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(long))]
        [System.Xml.Serialization.XmlElementAttribute("NullovatHodnotu", typeof(bool))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatumCasZmenaExType {
        
        private System.DateTime hodnotaField;
        
        private bool hodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public System.DateTime Hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HodnotaSpecified {
            get {
                return this.hodnotaFieldSpecified;
            }
            set {
                this.hodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCommon:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OUPRekType {
        
        private int kodField;
        
        private int typUUPKodField;
        
        private bool typUUPKodFieldSpecified;
        
        private Kod4ZmenaExType subtypUUPKodField;
        
        private Nazev50ZmenaExType cisloField;
        
        private string nazevField;
        
        private MultiPointPropertyZmenaExType definicniBodField;
        
        private string popisField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public int TypUUPKod {
            get {
                return this.typUUPKodField;
            }
            set {
                this.typUUPKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypUUPKodSpecified {
            get {
                return this.typUUPKodFieldSpecified;
            }
            set {
                this.typUUPKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaExType SubtypUUPKod {
            get {
                return this.subtypUUPKodField;
            }
            set {
                this.subtypUUPKodField = value;
            }
        }
        
        /// <remarks/>
        public Nazev50ZmenaExType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public MultiPointPropertyZmenaExType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UliceZmenaExtRekType {
        
        private int kodField;
        
        private string nazevField;
        
        private int obecKodField;
        
        private bool obecKodFieldSpecified;
        
        private string popisField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public int ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObecKodSpecified {
            get {
                return this.obecKodFieldSpecified;
            }
            set {
                this.obecKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
    }
}
