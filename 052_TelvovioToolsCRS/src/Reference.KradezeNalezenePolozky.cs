namespace Telvovio.Tools.CRS {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KradezDokladu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KradezVozidla))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public abstract partial class Kradez {
        
        private string zemeKradezeField;
        
        private string zemeHlaseniField;
        
        private string datumKradezeField;
        
        private string datumVlozeniField;
        
        private string datumPosledniAktualizaceField;
        
        private string datumRevizeField;
        
        private string mistoKradezeField;
        
        /// <remarks/>
        public string ZemeKradeze {
            get {
                return this.zemeKradezeField;
            }
            set {
                this.zemeKradezeField = value;
            }
        }
        
        /// <remarks/>
        public string ZemeHlaseni {
            get {
                return this.zemeHlaseniField;
            }
            set {
                this.zemeHlaseniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumKradeze {
            get {
                return this.datumKradezeField;
            }
            set {
                this.datumKradezeField = value;
            }
        }

        /// <remarks/>
        public string DatumVlozeni {
            get {
                return this.datumVlozeniField;
            }
            set {
                this.datumVlozeniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPosledniAktualizace {
            get {
                return this.datumPosledniAktualizaceField;
            }
            set {
                this.datumPosledniAktualizaceField = value;
            }
        }
        
        /// <remarks/>
        public string DatumRevize {
            get {
                return this.datumRevizeField;
            }
            set {
                this.datumRevizeField = value;
            }
        }
        
        /// <remarks/>
        public string MistoKradeze {
            get {
                return this.mistoKradezeField;
            }
            set {
                this.mistoKradezeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class KradezDokladu : Kradez {
        
        private string typField;
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class NalezenaPolozkaOsoba : NalezenaPolozka {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string datumNarozeniField;
        
        private string statusField;
        
        private string uradField;
        
        private SkoreDotazu skoreField;
        
        private string[] obcanstviField;
        
        private Varovani[] varovaniField;
        
        private Ucel[] ucelyField;
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string Urad {
            get {
                return this.uradField;
            }
            set {
                this.uradField = value;
            }
        }
        
        /// <remarks/>
        public SkoreDotazu Skore {
            get {
                return this.skoreField;
            }
            set {
                this.skoreField = value;
            }
        }
        
        /// <remarks/>
        public string[] Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        /// <remarks/>
        public Varovani[] Varovani {
            get {
                return this.varovaniField;
            }
            set {
                this.varovaniField = value;
            }
        }
        
        /// <remarks/>
        public Ucel[] Ucely {
            get {
                return this.ucelyField;
            }
            set {
                this.ucelyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class SkoreDotazu {
        
        private string hodnotaField;
        
        private string duvodField;
        
        /// <remarks/>
        public string Hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string Duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Doklad", Namespace="http://www.transoft.cz/icis")]
    public partial class Doklad2 : NalezenaPolozkaDoklad {
        
        private string davkaField;
        
        private string davkaOdField;
        
        private string davkaDoField;
        
        private string uradField;
        
        private string mistoVydaniField;
        
        private KradezDokladu kradezField;
        
        /// <remarks/>
        public string Davka {
            get {
                return this.davkaField;
            }
            set {
                this.davkaField = value;
            }
        }
        
        /// <remarks/>
        public string DavkaOd {
            get {
                return this.davkaOdField;
            }
            set {
                this.davkaOdField = value;
            }
        }
        
        /// <remarks/>
        public string DavkaDo {
            get {
                return this.davkaDoField;
            }
            set {
                this.davkaDoField = value;
            }
        }
        
        /// <remarks/>
        public string Urad {
            get {
                return this.uradField;
            }
            set {
                this.uradField = value;
            }
        }
        
        /// <remarks/>
        public string MistoVydani {
            get {
                return this.mistoVydaniField;
            }
            set {
                this.mistoVydaniField = value;
            }
        }
        
        /// <remarks/>
        public KradezDokladu Kradez {
            get {
                return this.kradezField;
            }
            set {
                this.kradezField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MetaFoto {
        
        private string casoveRazitkoField;
        
        private string datumPorizeniField;
        
        private long idField;
        
        private long idVozidlaField;
        
        private bool mostRelevantField;
        
        private string poznamkaField;
        
        private string priponaField;
        
        private string qualityField;
        
        private string typeField;
        
        /// <remarks/>
        public string CasoveRazitko {
            get {
                return this.casoveRazitkoField;
            }
            set {
                this.casoveRazitkoField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPorizeni {
            get {
                return this.datumPorizeniField;
            }
            set {
                this.datumPorizeniField = value;
            }
        }
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public long IdVozidla {
            get {
                return this.idVozidlaField;
            }
            set {
                this.idVozidlaField = value;
            }
        }
        
        /// <remarks/>
        public bool MostRelevant {
            get {
                return this.mostRelevantField;
            }
            set {
                this.mostRelevantField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public string Pripona {
            get {
                return this.priponaField;
            }
            set {
                this.priponaField = value;
            }
        }
        
        /// <remarks/>
        public string Quality {
            get {
                return this.qualityField;
            }
            set {
                this.qualityField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HledaneVozidlo {
        
        private string barvaField;
        
        private string barvaRZField;
        
        private string cisloMotoruField;
        
        private string cjField;
        
        private string datumVlozeniField;
        
        private string druhField;
        
        private bool dukazVTrRizeniField;
        
        private long idField;
        
        private bool internetField;
        
        private bool klonField;
        
        private string klonCjField;
        
        private string klonDatumField;
        
        private string klonUtvarField;
        
        private string konecUdalostiField;
        
        private string kteraRZField;
        
        private string mPZField;
        
        private string majitelBydlisteField;
        
        private string majitelIcoField;
        
        private string majitelJmenoField;
        
        private string majitelNarozeniField;
        
        private string majitelPrijmeniField;
        
        private string markantyField;
        
        private string mistoOdcizeniField;
        
        private bool nebezpecnyPasazerField;
        
        private bool neopravneneUzivaneField;
        
        private string ochrannyKodField;
        
        private bool odcizenoField;
        
        private string oznamovatelBydlisteField;
        
        private string oznamovatelIcoField;
        
        private string oznamovatelJmenoField;
        
        private string oznamovatelNarozeniField;
        
        private string oznamovatelPrijmeniField;
        
        private bool pohresovaneField;
        
        private string pojistovnaField;
        
        private string poznamkaField;
        
        private string rzField;
        
        private bool rizikoChemikalieField;
        
        private bool rizikoRadiaceField;
        
        private bool rizikoVybusninField;
        
        private int rokVyrobyField;
        
        private string typField;
        
        private bool ukradeneZnaceniField;
        
        private string vINField;
        
        private string vyhlasilField;
        
        private string zacatekUdalostiField;
        
        private bool zajmoveField;
        
        private MetaFoto[] seznamFotoField;
        
        /// <remarks/>
        public string Barva {
            get {
                return this.barvaField;
            }
            set {
                this.barvaField = value;
            }
        }
        
        /// <remarks/>
        public string BarvaRZ {
            get {
                return this.barvaRZField;
            }
            set {
                this.barvaRZField = value;
            }
        }
        
        /// <remarks/>
        public string CisloMotoru {
            get {
                return this.cisloMotoruField;
            }
            set {
                this.cisloMotoruField = value;
            }
        }
        
        /// <remarks/>
        public string Cj {
            get {
                return this.cjField;
            }
            set {
                this.cjField = value;
            }
        }
        
        /// <remarks/>
        public string DatumVlozeni {
            get {
                return this.datumVlozeniField;
            }
            set {
                this.datumVlozeniField = value;
            }
        }
        
        /// <remarks/>
        public string Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        /// <remarks/>
        public bool DukazVTrRizeni {
            get {
                return this.dukazVTrRizeniField;
            }
            set {
                this.dukazVTrRizeniField = value;
            }
        }
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public bool Internet {
            get {
                return this.internetField;
            }
            set {
                this.internetField = value;
            }
        }
        
        /// <remarks/>
        public bool Klon {
            get {
                return this.klonField;
            }
            set {
                this.klonField = value;
            }
        }
        
        /// <remarks/>
        public string KlonCj {
            get {
                return this.klonCjField;
            }
            set {
                this.klonCjField = value;
            }
        }
        
        /// <remarks/>
        public string KlonDatum {
            get {
                return this.klonDatumField;
            }
            set {
                this.klonDatumField = value;
            }
        }

        /// <remarks/>
        public string KlonUtvar {
            get {
                return this.klonUtvarField;
            }
            set {
                this.klonUtvarField = value;
            }
        }
        
        /// <remarks/>
        public string KonecUdalosti {
            get {
                return this.konecUdalostiField;
            }
            set {
                this.konecUdalostiField = value;
            }
        }
        
        /// <remarks/>
        public string KteraRZ {
            get {
                return this.kteraRZField;
            }
            set {
                this.kteraRZField = value;
            }
        }
        
        /// <remarks/>
        public string MPZ {
            get {
                return this.mPZField;
            }
            set {
                this.mPZField = value;
            }
        }
        
        /// <remarks/>
        public string MajitelBydliste {
            get {
                return this.majitelBydlisteField;
            }
            set {
                this.majitelBydlisteField = value;
            }
        }
        
        /// <remarks/>
        public string MajitelIco {
            get {
                return this.majitelIcoField;
            }
            set {
                this.majitelIcoField = value;
            }
        }
        
        /// <remarks/>
        public string MajitelJmeno {
            get {
                return this.majitelJmenoField;
            }
            set {
                this.majitelJmenoField = value;
            }
        }
        
        /// <remarks/>
        public string MajitelNarozeni {
            get {
                return this.majitelNarozeniField;
            }
            set {
                this.majitelNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public string MajitelPrijmeni {
            get {
                return this.majitelPrijmeniField;
            }
            set {
                this.majitelPrijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string Markanty {
            get {
                return this.markantyField;
            }
            set {
                this.markantyField = value;
            }
        }
        
        /// <remarks/>
        public string MistoOdcizeni {
            get {
                return this.mistoOdcizeniField;
            }
            set {
                this.mistoOdcizeniField = value;
            }
        }
        
        /// <remarks/>
        public bool NebezpecnyPasazer {
            get {
                return this.nebezpecnyPasazerField;
            }
            set {
                this.nebezpecnyPasazerField = value;
            }
        }
        
        /// <remarks/>
        public bool NeopravneneUzivane {
            get {
                return this.neopravneneUzivaneField;
            }
            set {
                this.neopravneneUzivaneField = value;
            }
        }
        
        /// <remarks/>
        public string OchrannyKod {
            get {
                return this.ochrannyKodField;
            }
            set {
                this.ochrannyKodField = value;
            }
        }
        
        /// <remarks/>
        public bool Odcizeno {
            get {
                return this.odcizenoField;
            }
            set {
                this.odcizenoField = value;
            }
        }
        
        /// <remarks/>
        public string OznamovatelBydliste {
            get {
                return this.oznamovatelBydlisteField;
            }
            set {
                this.oznamovatelBydlisteField = value;
            }
        }
        
        /// <remarks/>
        public string OznamovatelIco {
            get {
                return this.oznamovatelIcoField;
            }
            set {
                this.oznamovatelIcoField = value;
            }
        }
        
        /// <remarks/>
        public string OznamovatelJmeno {
            get {
                return this.oznamovatelJmenoField;
            }
            set {
                this.oznamovatelJmenoField = value;
            }
        }
        
        /// <remarks/>
        public string OznamovatelNarozeni {
            get {
                return this.oznamovatelNarozeniField;
            }
            set {
                this.oznamovatelNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public string OznamovatelPrijmeni {
            get {
                return this.oznamovatelPrijmeniField;
            }
            set {
                this.oznamovatelPrijmeniField = value;
            }
        }
        
        /// <remarks/>
        public bool Pohresovane {
            get {
                return this.pohresovaneField;
            }
            set {
                this.pohresovaneField = value;
            }
        }
        
        /// <remarks/>
        public string Pojistovna {
            get {
                return this.pojistovnaField;
            }
            set {
                this.pojistovnaField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public string RZ {
            get {
                return this.rzField;
            }
            set {
                this.rzField = value;
            }
        }
        
        /// <remarks/>
        public bool RizikoChemikalie {
            get {
                return this.rizikoChemikalieField;
            }
            set {
                this.rizikoChemikalieField = value;
            }
        }
        
        /// <remarks/>
        public bool RizikoRadiace {
            get {
                return this.rizikoRadiaceField;
            }
            set {
                this.rizikoRadiaceField = value;
            }
        }
        
        /// <remarks/>
        public bool RizikoVybusnin {
            get {
                return this.rizikoVybusninField;
            }
            set {
                this.rizikoVybusninField = value;
            }
        }
        
        /// <remarks/>
        public int RokVyroby {
            get {
                return this.rokVyrobyField;
            }
            set {
                this.rokVyrobyField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public bool UkradeneZnaceni {
            get {
                return this.ukradeneZnaceniField;
            }
            set {
                this.ukradeneZnaceniField = value;
            }
        }
        
        /// <remarks/>
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        /// <remarks/>
        public string Vyhlasil {
            get {
                return this.vyhlasilField;
            }
            set {
                this.vyhlasilField = value;
            }
        }
        
        /// <remarks/>
        public string ZacatekUdalosti {
            get {
                return this.zacatekUdalostiField;
            }
            set {
                this.zacatekUdalostiField = value;
            }
        }
        
        /// <remarks/>
        public bool Zajmove {
            get {
                return this.zajmoveField;
            }
            set {
                this.zajmoveField = value;
            }
        }
        
        /// <remarks/>
        public MetaFoto[] SeznamFoto {
            get {
                return this.seznamFotoField;
            }
            set {
                this.seznamFotoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VysledekOvereni {
        
        private bool plnoletostField;
        
        private EvidenceROB hledaniROBField;
        
        private EvidenceRVO hledaniRVOField;
        
        private string hIDField;
        
        /// <remarks/>
        public bool Plnoletost {
            get {
                return this.plnoletostField;
            }
            set {
                this.plnoletostField = value;
            }
        }
        
        /// <remarks/>
        public EvidenceROB HledaniROB {
            get {
                return this.hledaniROBField;
            }
            set {
                this.hledaniROBField = value;
            }
        }
        
        /// <remarks/>
        public EvidenceRVO HledaniRVO {
            get {
                return this.hledaniRVOField;
            }
            set {
                this.hledaniRVOField = value;
            }
        }
        
        /// <remarks/>
        public string HID {
            get {
                return this.hIDField;
            }
            set {
                this.hIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StavHlaseniDuplicity {
        
        private int idField;
        
        private Kod kodStavuField;
        
        private System.Nullable<System.Guid> klicPonechanehoSubjektuField;
        
        private System.Guid[] kliceZneplatnenychSubjektuField;
        
        private string uzivatelField;
        
        private System.Nullable<System.DateTime> casZpracovaniField;
        
        private string duvodField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public Kod KodStavu {
            get {
                return this.kodStavuField;
            }
            set {
                this.kodStavuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> KlicPonechanehoSubjektu {
            get {
                return this.klicPonechanehoSubjektuField;
            }
            set {
                this.klicPonechanehoSubjektuField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid[] KliceZneplatnenychSubjektu {
            get {
                return this.kliceZneplatnenychSubjektuField;
            }
            set {
                this.kliceZneplatnenychSubjektuField = value;
            }
        }
        
        /// <remarks/>
        public string Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CasZpracovani {
            get {
                return this.casZpracovaniField;
            }
            set {
                this.casZpracovaniField = value;
            }
        }
        
        /// <remarks/>
        public string Duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }
    }
}
