namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozky:v2")]
    public partial class StavebniObjektPolozkyType {
        
        private bool detailniTEAField;
        
        private bool detailniTEAFieldSpecified;
        
        private bool platiOdField;
        
        private bool platiOdFieldSpecified;

        private bool idTransakceField;

        private bool idTransakceFieldSpecified;

        private bool globalniIdNavrhuZmenyField;

        private bool globalniIdNavrhuZmenyFieldSpecified;

        private bool dokonceniField;

        private bool dokonceniFieldSpecified;

        private bool isknBudovaIdField;

        private bool isknBudovaIdFieldSpecified;

        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;

        private bool cislaDomovniField;

        private bool cislaDomovniFieldSpecified;

        private ParcelaPolozkyBaseType identifikacniParcelaField;

        private bool typStavebnihoObjektuKodField;

        private bool typStavebnihoObjektuKodFieldSpecified;

        private CastObcePolozkyBaseType castObceField;

        private MomcPolozkyBaseType momcField;

        private bool druhKonstrukceKodField;

        private bool druhKonstrukceKodFieldSpecified;

        private bool obestavenyProstorField;

        private bool obestavenyProstorFieldSpecified;

        private bool pocetBytuField;

        private bool pocetBytuFieldSpecified;

        private bool pocetPodlaziField;

        private bool pocetPodlaziFieldSpecified;

        private bool podlahovaPlochaField;

        private bool podlahovaPlochaFieldSpecified;

        private bool pripojeniKanalizaceKodField;

        private bool pripojeniKanalizaceKodFieldSpecified;

        private bool pripojeniPlynKodField;

        private bool pripojeniPlynKodFieldSpecified;

        private bool pripojeniVodovodKodField;

        private bool pripojeniVodovodKodFieldSpecified;

        private bool vybaveniVytahemKodField;

        private bool vybaveniVytahemKodFieldSpecified;

        private bool zastavenaPlochaField;

        private bool zastavenaPlochaFieldSpecified;

        private bool zpusobVytapeniKodField;

        private bool zpusobVytapeniKodFieldSpecified;

        private bool zpusobVyuzitiKodField;

        private bool zpusobVyuzitiKodFieldSpecified;

        private bool zpusobOchranyField;

        private bool zpusobOchranyFieldSpecified;

        private bool definicniBodField;

        private bool definicniBodFieldSpecified;

        private bool hraniceField;

        private bool hraniceFieldSpecified;

        private bool hraniceOmpvField;

        private bool hraniceOmpvFieldSpecified;

        private UupPolozkyBaseType navazaneUUPField;

        private bool nezjisteneUdajeField;
        
        private bool nezjisteneUdajeFieldSpecified;
        
        /// <remarks/>
        public bool DetailniTEA {
            get {
                return this.detailniTEAField;
            }
            set {
                this.detailniTEAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetailniTEASpecified {
            get {
                return this.detailniTEAFieldSpecified;
            }
            set {
                this.detailniTEAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Dokonceni {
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
        public bool IsknBudovaId {
            get {
                return this.isknBudovaIdField;
            }
            set {
                this.isknBudovaIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsknBudovaIdSpecified {
            get {
                return this.isknBudovaIdFieldSpecified;
            }
            set {
                this.isknBudovaIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public bool VsechnyInformace {
            get {
                return this.vsechnyInformaceField;
            }
            set {
                this.vsechnyInformaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified {
            get {
                return this.vsechnyInformaceFieldSpecified;
            }
            set {
                this.vsechnyInformaceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public bool Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public bool CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CislaDomovniSpecified {
            get {
                return this.cislaDomovniFieldSpecified;
            }
            set {
                this.cislaDomovniFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public ParcelaPolozkyBaseType IdentifikacniParcela {
            get {
                return this.identifikacniParcelaField;
            }
            set {
                this.identifikacniParcelaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public bool TypStavebnihoObjektuKod {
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public CastObcePolozkyBaseType CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
        public MomcPolozkyBaseType Momc {
            get {
                return this.momcField;
            }
            set {
                this.momcField = value;
            }
        }

        /// <remarks/>
        public bool DruhKonstrukceKod {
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
        public bool ObestavenyProstor {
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
        public bool PocetBytu {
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
        public bool PocetPodlazi {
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
        public bool PodlahovaPlocha {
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
        public bool PripojeniKanalizaceKod {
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
        public bool PripojeniPlynKod {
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
        public bool PripojeniVodovodKod {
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
        public bool VybaveniVytahemKod {
            get {
                return this.vybaveniVytahemKodField;
            }
            set {
                this.vybaveniVytahemKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VybaveniVytahemKodSpecified {
            get {
                return this.vybaveniVytahemKodFieldSpecified;
            }
            set {
                this.vybaveniVytahemKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ZastavenaPlocha {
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
        public bool ZpusobVytapeniKod {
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
        public bool ZpusobVyuzitiKod {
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
        public bool ZpusobOchrany {
            get {
                return this.zpusobOchranyField;
            }
            set {
                this.zpusobOchranyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobOchranySpecified {
            get {
                return this.zpusobOchranyFieldSpecified;
            }
            set {
                this.zpusobOchranyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefinicniBodSpecified {
            get {
                return this.definicniBodFieldSpecified;
            }
            set {
                this.definicniBodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Hranice {
            get {
                return this.hraniceField;
            }
            set {
                this.hraniceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceSpecified {
            get {
                return this.hraniceFieldSpecified;
            }
            set {
                this.hraniceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool HraniceOmpv {
            get {
                return this.hraniceOmpvField;
            }
            set {
                this.hraniceOmpvField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceOmpvSpecified {
            get {
                return this.hraniceOmpvFieldSpecified;
            }
            set {
                this.hraniceOmpvFieldSpecified = value;
            }
        }

        /// <remarks/>
        public UupPolozkyBaseType NavazaneUUP {
            get {
                return this.navazaneUUPField;
            }
            set {
                this.navazaneUUPField = value;
            }
        }
        
        /// <remarks/>
        public bool NezjisteneUdaje {
            get {
                return this.nezjisteneUdajeField;
            }
            set {
                this.nezjisteneUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NezjisteneUdajeSpecified {
            get {
                return this.nezjisteneUdajeFieldSpecified;
            }
            set {
                this.nezjisteneUdajeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekStat2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekStat2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekStat2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekStat2Type : IszrZadostAbstractType {
        
        private RuianCtiPrvekStat2TypeZadost zadostField;
        
        /// <remarks/>
        public RuianCtiPrvekStat2TypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekStat2:v1")]
    public partial class RuianCtiPrvekStat2TypeZadost {
        
        private CtiStatDotazType ruianCtiPrvekStat2DataField;
        
        /// <remarks/>
        public CtiStatDotazType RuianCtiPrvekStat2Data {
            get {
                return this.ruianCtiPrvekStat2DataField;
            }
            set {
                this.ruianCtiPrvekStat2DataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiStat:v2")]
    public partial class CtiStatDotazType {
        
        private int kodField;
        
        private StatPolozkyType pozadovaneUdajeField;
        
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
        public StatPolozkyType PozadovaneUdaje {
            get {
                return this.pozadovaneUdajeField;
            }
            set {
                this.pozadovaneUdajeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:StatPolozky:v2")]
    public partial class StatPolozkyType {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;

        private bool platiOdField;

        private bool platiOdFieldSpecified;

        private bool idTransakceField;

        private bool idTransakceFieldSpecified;

        private bool globalniIdNavrhuZmenyField;

        private bool globalniIdNavrhuZmenyFieldSpecified;

        private bool nutsLauField;

        private bool nutsLauFieldSpecified;

        private bool definicniBodField;

        private bool definicniBodFieldSpecified;

        private bool hraniceField;

        private bool hraniceFieldSpecified;

        private bool datumVznikuField;

        private bool datumVznikuFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StatPolozkyBase:v2")]
        public bool VsechnyInformace {
            get {
                return this.vsechnyInformaceField;
            }
            set {
                this.vsechnyInformaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified {
            get {
                return this.vsechnyInformaceFieldSpecified;
            }
            set {
                this.vsechnyInformaceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StatPolozkyBase:v2")]
        public bool Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StatPolozkyBase:v2")]
        public bool Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified {
            get {
                return this.nazevFieldSpecified;
            }
            set {
                this.nazevFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:StatPolozkyBase:v2")]
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool NutsLau {
            get {
                return this.nutsLauField;
            }
            set {
                this.nutsLauField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NutsLauSpecified {
            get {
                return this.nutsLauFieldSpecified;
            }
            set {
                this.nutsLauFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefinicniBodSpecified {
            get {
                return this.definicniBodFieldSpecified;
            }
            set {
                this.definicniBodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Hranice {
            get {
                return this.hraniceField;
            }
            set {
                this.hraniceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceSpecified {
            get {
                return this.hraniceFieldSpecified;
            }
            set {
                this.hraniceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVznikuSpecified {
            get {
                return this.datumVznikuFieldSpecified;
            }
            set {
                this.datumVznikuFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekSpravniObvod2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekSpravniObvod2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekSpravniObvod2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekSpravniObvod2Type : IszrZadostAbstractType {
        
        private RuianCtiPrvekSpravniObvod2TypeZadost zadostField;
        
        /// <remarks/>
        public RuianCtiPrvekSpravniObvod2TypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekSpravniObvod2:v1")]
    public partial class RuianCtiPrvekSpravniObvod2TypeZadost {
        
        private CtiSpravniObvodDotazType ruianCtiPrvekSpravniObvod2DataField;
        
        /// <remarks/>
        public CtiSpravniObvodDotazType RuianCtiPrvekSpravniObvod2Data {
            get {
                return this.ruianCtiPrvekSpravniObvod2DataField;
            }
            set {
                this.ruianCtiPrvekSpravniObvod2DataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiSpravniObvod:v2")]
    public partial class CtiSpravniObvodDotazType {
        
        private int kodField;
        
        private SpravniObvodPolozkyType pozadovaneUdajeField;
        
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
        public SpravniObvodPolozkyType PozadovaneUdaje {
            get {
                return this.pozadovaneUdajeField;
            }
            set {
                this.pozadovaneUdajeField = value;
            }
        }
    }
}
