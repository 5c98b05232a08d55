namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class TeloReklamaceCUZKType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReklamaceNestrukturovana", typeof(ReklamaceNestrukturovanaType))]
        [System.Xml.Serialization.XmlElementAttribute("ReklamaceStrukturovana", typeof(ReklamaceStrukturovanaType))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class ReklamaceNestrukturovanaType {
        
        private RUPType rUPField;
        
        /// <remarks/>
        public RUPType RUP {
            get {
                return this.rUPField;
            }
            set {
                this.rUPField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class RUPType {
        
        private TypPrvkuType typPrvkuField;
        
        private int kodField;
        
        private string popisField;
        
        /// <remarks/>
        public TypPrvkuType TypPrvku {
            get {
                return this.typPrvkuField;
            }
            set {
                this.typPrvkuField = value;
            }
        }
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class ReklamaceStrukturovanaType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DAD", typeof(DADType))]
        [System.Xml.Serialization.XmlElementAttribute("DSO", typeof(DSOType))]
        [System.Xml.Serialization.XmlElementAttribute("DUL", typeof(DULType))]
        [System.Xml.Serialization.XmlElementAttribute("DUP", typeof(DUPRekType))]
        [System.Xml.Serialization.XmlElementAttribute("DVUP", typeof(DVUPRekType))]
        [System.Xml.Serialization.XmlElementAttribute("OAD", typeof(OADType))]
        [System.Xml.Serialization.XmlElementAttribute("OSO", typeof(OSOType))]
        [System.Xml.Serialization.XmlElementAttribute("OUL", typeof(OULType))]
        [System.Xml.Serialization.XmlElementAttribute("OUP", typeof(OUPRekType))]
        [System.Xml.Serialization.XmlElementAttribute("ZAD", typeof(ZADType))]
        [System.Xml.Serialization.XmlElementAttribute("ZSO", typeof(ZSOType))]
        [System.Xml.Serialization.XmlElementAttribute("ZUL", typeof(ZULType))]
        [System.Xml.Serialization.XmlElementAttribute("ZUP", typeof(ZUPRekType))]
        [System.Xml.Serialization.XmlElementAttribute("ZVUP", typeof(ZVUPRekType))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class DADType {
        
        private UdajeAdresaDoplneniCUZKType adresniMistoField;
        
        private UdajeStavObjDoplneniCUZKType stavebniObjektField;
        
        private string popisField;
        
        /// <remarks/>
        public UdajeAdresaDoplneniCUZKType AdresniMisto {
            get {
                return this.adresniMistoField;
            }
            set {
                this.adresniMistoField = value;
            }
        }
        
        /// <remarks/>
        public UdajeStavObjDoplneniCUZKType StavebniObjekt {
            get {
                return this.stavebniObjektField;
            }
            set {
                this.stavebniObjektField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class UdajeAdresaDoplneniCUZKType {
        
        private int cisloDomovniField;
        
        private int cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniPismenoField;
        
        private int uliceKodField;
        
        private bool uliceKodFieldSpecified;
        
        private DefinicniBodType definicniBodField;
        
        /// <remarks/>
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        public int CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloOrientacniSpecified {
            get {
                return this.cisloOrientacniFieldSpecified;
            }
            set {
                this.cisloOrientacniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CisloOrientacniPismeno {
            get {
                return this.cisloOrientacniPismenoField;
            }
            set {
                this.cisloOrientacniPismenoField = value;
            }
        }
        
        /// <remarks/>
        public int UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UliceKodSpecified {
            get {
                return this.uliceKodFieldSpecified;
            }
            set {
                this.uliceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class DefinicniBodType {
        
        private GeometrieType definicniBodZakladniField;
        
        private GeometrieType definicniBodZachrankaField;
        
        private GeometrieType definicniBodHasiciField;
        
        /// <remarks/>
        public GeometrieType DefinicniBodZakladni {
            get {
                return this.definicniBodZakladniField;
            }
            set {
                this.definicniBodZakladniField = value;
            }
        }
        
        /// <remarks/>
        public GeometrieType DefinicniBodZachranka {
            get {
                return this.definicniBodZachrankaField;
            }
            set {
                this.definicniBodZachrankaField = value;
            }
        }
        
        /// <remarks/>
        public GeometrieType DefinicniBodHasici {
            get {
                return this.definicniBodHasiciField;
            }
            set {
                this.definicniBodHasiciField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class UdajeStavObjDoplneniCUZKType {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StavebniObjekt", typeof(StavebniObjektReklCUZKType))]
        [System.Xml.Serialization.XmlElementAttribute("StavebniObjektKod", typeof(int))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class StavebniObjektReklCUZKType {
        
        private int typStavebnihoObjektuKodField;
        
        private bool typStavebnihoObjektuKodFieldSpecified;
        
        private int cisloDomovniField;
        
        private bool cisloDomovniFieldSpecified;
        
        private int castObceKodField;
        
        private bool castObceKodFieldSpecified;
        
        private int momcKodField;
        
        private bool momcKodFieldSpecified;
        
        private long parcelaIdField;
        
        private bool parcelaIdFieldSpecified;
        
        private GeometrieType definicniBodField;
        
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
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomovniSpecified {
            get {
                return this.cisloDomovniFieldSpecified;
            }
            set {
                this.cisloDomovniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastObceKodSpecified {
            get {
                return this.castObceKodFieldSpecified;
            }
            set {
                this.castObceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int MomcKod {
            get {
                return this.momcKodField;
            }
            set {
                this.momcKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MomcKodSpecified {
            get {
                return this.momcKodFieldSpecified;
            }
            set {
                this.momcKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParcelaIdSpecified {
            get {
                return this.parcelaIdFieldSpecified;
            }
            set {
                this.parcelaIdFieldSpecified = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class DSOType {
        
        private int typStavebnihoObjektuKodField;
        
        private int cisloDomovniField;
        
        private bool cisloDomovniFieldSpecified;
        
        private int castObceKodField;
        
        private bool castObceKodFieldSpecified;
        
        private int momcKodField;
        
        private bool momcKodFieldSpecified;
        
        private long parcelaIdField;
        
        private bool parcelaIdFieldSpecified;
        
        private GeometrieType definicniBodField;
        
        private System.DateTime dokonceniField;
        
        private bool dokonceniFieldSpecified;
        
        private int zastavenaPlochaField;
        
        private bool zastavenaPlochaFieldSpecified;
        
        private int podlahovaPlochaField;
        
        private bool podlahovaPlochaFieldSpecified;
        
        private int obestavenyProstorField;
        
        private bool obestavenyProstorFieldSpecified;
        
        private int pocetPodlaziField;
        
        private bool pocetPodlaziFieldSpecified;
        
        private int pocetBytuField;
        
        private bool pocetBytuFieldSpecified;
        
        private int jeVytahKodField;
        
        private bool jeVytahKodFieldSpecified;
        
        private int druhKonstrukceKodField;
        
        private bool druhKonstrukceKodFieldSpecified;
        
        private int zpusobVytapeniKodField;
        
        private bool zpusobVytapeniKodFieldSpecified;
        
        private int pripojeniVodovodKodField;
        
        private bool pripojeniVodovodKodFieldSpecified;
        
        private int pripojeniKanalizaceKodField;
        
        private bool pripojeniKanalizaceKodFieldSpecified;
        
        private int pripojeniPlynKodField;
        
        private bool pripojeniPlynKodFieldSpecified;
        
        private string popisField;
        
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
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomovniSpecified {
            get {
                return this.cisloDomovniFieldSpecified;
            }
            set {
                this.cisloDomovniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastObceKodSpecified {
            get {
                return this.castObceKodFieldSpecified;
            }
            set {
                this.castObceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int MomcKod {
            get {
                return this.momcKodField;
            }
            set {
                this.momcKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MomcKodSpecified {
            get {
                return this.momcKodFieldSpecified;
            }
            set {
                this.momcKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParcelaIdSpecified {
            get {
                return this.parcelaIdFieldSpecified;
            }
            set {
                this.parcelaIdFieldSpecified = value;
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
        public System.DateTime Dokonceni {
            get {
                return this.dokonceniField;
            }
            set {
                this.dokonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokonceniSpecified {
            get {
                return this.dokonceniFieldSpecified;
            }
            set {
                this.dokonceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ZastavenaPlocha {
            get {
                return this.zastavenaPlochaField;
            }
            set {
                this.zastavenaPlochaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZastavenaPlochaSpecified {
            get {
                return this.zastavenaPlochaFieldSpecified;
            }
            set {
                this.zastavenaPlochaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PodlahovaPlocha {
            get {
                return this.podlahovaPlochaField;
            }
            set {
                this.podlahovaPlochaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PodlahovaPlochaSpecified {
            get {
                return this.podlahovaPlochaFieldSpecified;
            }
            set {
                this.podlahovaPlochaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ObestavenyProstor {
            get {
                return this.obestavenyProstorField;
            }
            set {
                this.obestavenyProstorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObestavenyProstorSpecified {
            get {
                return this.obestavenyProstorFieldSpecified;
            }
            set {
                this.obestavenyProstorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PocetPodlazi {
            get {
                return this.pocetPodlaziField;
            }
            set {
                this.pocetPodlaziField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetPodlaziSpecified {
            get {
                return this.pocetPodlaziFieldSpecified;
            }
            set {
                this.pocetPodlaziFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PocetBytu {
            get {
                return this.pocetBytuField;
            }
            set {
                this.pocetBytuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetBytuSpecified {
            get {
                return this.pocetBytuFieldSpecified;
            }
            set {
                this.pocetBytuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int JeVytahKod {
            get {
                return this.jeVytahKodField;
            }
            set {
                this.jeVytahKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JeVytahKodSpecified {
            get {
                return this.jeVytahKodFieldSpecified;
            }
            set {
                this.jeVytahKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhKonstrukceKodSpecified {
            get {
                return this.druhKonstrukceKodFieldSpecified;
            }
            set {
                this.druhKonstrukceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVytapeniKodSpecified {
            get {
                return this.zpusobVytapeniKodFieldSpecified;
            }
            set {
                this.zpusobVytapeniKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniVodovodKodSpecified {
            get {
                return this.pripojeniVodovodKodFieldSpecified;
            }
            set {
                this.pripojeniVodovodKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniKanalizaceKodSpecified {
            get {
                return this.pripojeniKanalizaceKodFieldSpecified;
            }
            set {
                this.pripojeniKanalizaceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PripojeniPlynKod {
            get {
                return this.pripojeniPlynKodField;
            }
            set {
                this.pripojeniPlynKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniPlynKodSpecified {
            get {
                return this.pripojeniPlynKodFieldSpecified;
            }
            set {
                this.pripojeniPlynKodFieldSpecified = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class DULType {
        
        private string nazevField;
        
        private int obecKodField;
        
        private string popisField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class OADType {
        
        private int kodField;
        
        private CisloDomovniZmenaCUZKType cisloDomovniField;
        
        private CisloOrientacniZmenaCUZKType cisloOrientacniField;
        
        private CisloOrientPZmenaCUZKType cisloOrientacniPismenoField;
        
        private Kod7ZmenaCUZKType uliceKodField;
        
        private DefinicniBodType definicniBodField;
        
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
        public CisloDomovniZmenaCUZKType CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        public CisloOrientacniZmenaCUZKType CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        public CisloOrientPZmenaCUZKType CisloOrientacniPismeno {
            get {
                return this.cisloOrientacniPismenoField;
            }
            set {
                this.cisloOrientacniPismenoField = value;
            }
        }
        
        /// <remarks/>
        public Kod7ZmenaCUZKType UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        /// <remarks/>
        public DefinicniBodType DefinicniBod {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class CisloDomovniZmenaCUZKType {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class CisloOrientacniZmenaCUZKType {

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class CisloOrientPZmenaCUZKType {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(string))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class Kod7ZmenaCUZKType {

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
}
