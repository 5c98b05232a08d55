#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
    public partial class DispoziceBytuType {
        
        private int pocetUbytovaciJednotkyField;
        
        private bool pocetUbytovaciJednotkyFieldSpecified;
        
        private int pocetJednopokojoveField;
        
        private bool pocetJednopokojoveFieldSpecified;
        
        private int plochaJednopokojoveField;
        
        private bool plochaJednopokojoveFieldSpecified;
        
        private int pocetDvoupokojoveField;
        
        private bool pocetDvoupokojoveFieldSpecified;
        
        private int plochaDvoupokojoveField;
        
        private bool plochaDvoupokojoveFieldSpecified;
        
        private int pocetTripokojoveField;
        
        private bool pocetTripokojoveFieldSpecified;
        
        private int plochaTripokojoveField;
        
        private bool plochaTripokojoveFieldSpecified;
        
        private int pocetCtyrpokojoveField;
        
        private bool pocetCtyrpokojoveFieldSpecified;
        
        private int plochaCtyrpokojoveField;
        
        private bool plochaCtyrpokojoveFieldSpecified;
        
        private int pocetVicepokojoveField;
        
        private bool pocetVicepokojoveFieldSpecified;
        
        private int plochaVicepokojoveField;
        
        private bool plochaVicepokojoveFieldSpecified;
        
        /// <remarks/>
        public int PocetUbytovaciJednotky {
            get {
                return this.pocetUbytovaciJednotkyField;
            }
            set {
                this.pocetUbytovaciJednotkyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetUbytovaciJednotkySpecified {
            get {
                return this.pocetUbytovaciJednotkyFieldSpecified;
            }
            set {
                this.pocetUbytovaciJednotkyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PocetJednopokojove {
            get {
                return this.pocetJednopokojoveField;
            }
            set {
                this.pocetJednopokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetJednopokojoveSpecified {
            get {
                return this.pocetJednopokojoveFieldSpecified;
            }
            set {
                this.pocetJednopokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PlochaJednopokojove {
            get {
                return this.plochaJednopokojoveField;
            }
            set {
                this.plochaJednopokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlochaJednopokojoveSpecified {
            get {
                return this.plochaJednopokojoveFieldSpecified;
            }
            set {
                this.plochaJednopokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PocetDvoupokojove {
            get {
                return this.pocetDvoupokojoveField;
            }
            set {
                this.pocetDvoupokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetDvoupokojoveSpecified {
            get {
                return this.pocetDvoupokojoveFieldSpecified;
            }
            set {
                this.pocetDvoupokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PlochaDvoupokojove {
            get {
                return this.plochaDvoupokojoveField;
            }
            set {
                this.plochaDvoupokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlochaDvoupokojoveSpecified {
            get {
                return this.plochaDvoupokojoveFieldSpecified;
            }
            set {
                this.plochaDvoupokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PocetTripokojove {
            get {
                return this.pocetTripokojoveField;
            }
            set {
                this.pocetTripokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetTripokojoveSpecified {
            get {
                return this.pocetTripokojoveFieldSpecified;
            }
            set {
                this.pocetTripokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PlochaTripokojove {
            get {
                return this.plochaTripokojoveField;
            }
            set {
                this.plochaTripokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlochaTripokojoveSpecified {
            get {
                return this.plochaTripokojoveFieldSpecified;
            }
            set {
                this.plochaTripokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PocetCtyrpokojove {
            get {
                return this.pocetCtyrpokojoveField;
            }
            set {
                this.pocetCtyrpokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetCtyrpokojoveSpecified {
            get {
                return this.pocetCtyrpokojoveFieldSpecified;
            }
            set {
                this.pocetCtyrpokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PlochaCtyrpokojove {
            get {
                return this.plochaCtyrpokojoveField;
            }
            set {
                this.plochaCtyrpokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlochaCtyrpokojoveSpecified {
            get {
                return this.plochaCtyrpokojoveFieldSpecified;
            }
            set {
                this.plochaCtyrpokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PocetVicepokojove {
            get {
                return this.pocetVicepokojoveField;
            }
            set {
                this.pocetVicepokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetVicepokojoveSpecified {
            get {
                return this.pocetVicepokojoveFieldSpecified;
            }
            set {
                this.pocetVicepokojoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PlochaVicepokojove {
            get {
                return this.plochaVicepokojoveField;
            }
            set {
                this.plochaVicepokojoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlochaVicepokojoveSpecified {
            get {
                return this.plochaVicepokojoveFieldSpecified;
            }
            set {
                this.plochaVicepokojoveFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ImportPrvkuDoNzTypy:v1")]
    public partial class AdresniMistoVytvoreniImportType : AbstractFeatureType {
        
        private int kodField;
        
        private int stavebniObjektKodField;
        
        private int cisloDomovniField;
        
        private int uliceKodField;
        
        private bool uliceKodFieldSpecified;
        
        private int cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniPismenoField;
        
        private DefinicniBodAdmType definicniBodField;
        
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
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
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
        public DefinicniBodAdmType DefinicniBod {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ZapisZmenyDCUTypy:v1")]
    public partial class UliceDCUType : AbstractFeatureType {
        
        private int kodField;
        
        private string nazevUliceField;
        
        private MultiCurvePropertyType segmentyDCUField;
        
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
        public string NazevUlice {
            get {
                return this.nazevUliceField;
            }
            set {
                this.nazevUliceField = value;
            }
        }
        
        /// <remarks/>
        public MultiCurvePropertyType SegmentyDCU {
            get {
                return this.segmentyDCUField;
            }
            set {
                this.segmentyDCUField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    public partial class StavebniObjektZmenaNZType : AbstractFeatureType {
        
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;
        
        private int typStavebnihoObjektuKodField;
        
        private bool typStavebnihoObjektuKodFieldSpecified;
        
        private Kod6ZmenaExType castObceKodField;
        
        private CisloDomovniSeznamZmenaExType cislaDomovniField;
        
        private System.Nullable<int> momcKodField;
        
        private bool momcKodFieldSpecified;
        
        private System.Nullable<long> identifikacniParcelaIdField;
        
        private bool identifikacniParcelaIdFieldSpecified;
        
        private System.Nullable<System.DateTime> dokonceniField;
        
        private bool dokonceniFieldSpecified;
        
        private System.Nullable<int> zpusobVyuzitiKodField;
        
        private bool zpusobVyuzitiKodFieldSpecified;
        
        private System.Nullable<int> zpusobVyuzitiUpresneniKodField;
        
        private bool zpusobVyuzitiUpresneniKodFieldSpecified;
        
        private ZastavenaPlochaZmenaExType zastavenaPlochaField;
        
        private PodlahovaPlochaZmenaExType podlahovaPlochaField;
        
        private ObestavenyProstorZmenaExType obestavenyProstorField;
        
        private PocetPodlaziZmenaExType pocetPodlaziField;
        
        private PocetBytuZmenaExType pocetBytuField;
        
        private DispoziceBytuZmenaExType dispoziceBytuField;
        
        private Kod4ZmenaExType jeVytahKodField;
        
        private Kod4ZmenaExType druhKonstrukceKodField;
        
        private Kod4ZmenaExType zpusobVytapeniKodField;
        
        private Kod4ZmenaExType zpusobVytapeniSekundarniKodField;
        
        private Kod4ZmenaExType pripojeniVodovodKodField;
        
        private Kod4ZmenaExType pripojeniKanalizaceKodField;
        
        private Kod4ZmenaExType pripojeniPlynKodField;
        
        private Kod4ZmenaExType penbKodField;
        
        private IcoInvestoraZmenaExType icoInvestoraField;
        
        private InvesticniNakladyZmenaExType investicniNakladyField;
        
        private PointPropertyType definicniBodField;
        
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
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod6ZmenaExType CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CisloDomovniSeznamZmenaExType CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MomcKod {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> IdentifikacniParcelaId {
            get {
                return this.identifikacniParcelaIdField;
            }
            set {
                this.identifikacniParcelaIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentifikacniParcelaIdSpecified {
            get {
                return this.identifikacniParcelaIdFieldSpecified;
            }
            set {
                this.identifikacniParcelaIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Dokonceni {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ZpusobVyuzitiKod {
            get {
                return this.zpusobVyuzitiKodField;
            }
            set {
                this.zpusobVyuzitiKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVyuzitiKodSpecified {
            get {
                return this.zpusobVyuzitiKodFieldSpecified;
            }
            set {
                this.zpusobVyuzitiKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ZpusobVyuzitiUpresneniKod {
            get {
                return this.zpusobVyuzitiUpresneniKodField;
            }
            set {
                this.zpusobVyuzitiUpresneniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVyuzitiUpresneniKodSpecified {
            get {
                return this.zpusobVyuzitiUpresneniKodFieldSpecified;
            }
            set {
                this.zpusobVyuzitiUpresneniKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZastavenaPlochaZmenaExType ZastavenaPlocha {
            get {
                return this.zastavenaPlochaField;
            }
            set {
                this.zastavenaPlochaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PodlahovaPlochaZmenaExType PodlahovaPlocha {
            get {
                return this.podlahovaPlochaField;
            }
            set {
                this.podlahovaPlochaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ObestavenyProstorZmenaExType ObestavenyProstor {
            get {
                return this.obestavenyProstorField;
            }
            set {
                this.obestavenyProstorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PocetPodlaziZmenaExType PocetPodlazi {
            get {
                return this.pocetPodlaziField;
            }
            set {
                this.pocetPodlaziField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PocetBytuZmenaExType PocetBytu {
            get {
                return this.pocetBytuField;
            }
            set {
                this.pocetBytuField = value;
            }
        }
        
        /// <remarks/>
        public DispoziceBytuZmenaExType DispoziceBytu {
            get {
                return this.dispoziceBytuField;
            }
            set {
                this.dispoziceBytuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType JeVytahKod {
            get {
                return this.jeVytahKodField;
            }
            set {
                this.jeVytahKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType ZpusobVytapeniSekundarniKod {
            get {
                return this.zpusobVytapeniSekundarniKodField;
            }
            set {
                this.zpusobVytapeniSekundarniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType PripojeniPlynKod {
            get {
                return this.pripojeniPlynKodField;
            }
            set {
                this.pripojeniPlynKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType PenbKod {
            get {
                return this.penbKodField;
            }
            set {
                this.penbKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IcoInvestoraZmenaExType IcoInvestora {
            get {
                return this.icoInvestoraField;
            }
            set {
                this.icoInvestoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InvesticniNakladyZmenaExType InvesticniNaklady {
            get {
                return this.investicniNakladyField;
            }
            set {
                this.investicniNakladyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
    }
}

#pragma warning restore 1591
