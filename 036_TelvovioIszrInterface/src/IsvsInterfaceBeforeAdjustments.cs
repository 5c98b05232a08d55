namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiStavebniObjektCsu:v1")]
    [System.Xml.Serialization.XmlRootAttribute("StavebniObjekt", Namespace="urn:cz:isvs:isui:schemas:CtiStavebniObjektCsu:v1", IsNullable=false)]
    public partial class StavebniObjektCsuType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private int[] cislaDomovniField;
        
        private long identifikacniParcelaIdField;
        
        private bool identifikacniParcelaIdFieldSpecified;
        
        private int typStavebnihoObjektuKodField;
        
        private bool typStavebnihoObjektuKodFieldSpecified;
        
        private int castObceKodField;
        
        private bool castObceKodFieldSpecified;
        
        private int momcKodField;
        
        private bool momcKodFieldSpecified;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private long isknBudovaIdField;
        
        private bool isknBudovaIdFieldSpecified;
        
        private System.DateTime dokonceniField;
        
        private bool dokonceniFieldSpecified;
        
        private int zpusobVyuzitiKodField;
        
        private bool zpusobVyuzitiKodFieldSpecified;
        
        private int zpusobVyuzitiUpresneniKodField;
        
        private bool zpusobVyuzitiUpresneniKodFieldSpecified;
        
        private int druhKonstrukceKodField;
        
        private bool druhKonstrukceKodFieldSpecified;
        
        private int obestavenyProstorField;
        
        private bool obestavenyProstorFieldSpecified;
        
        private int pocetBytuField;
        
        private bool pocetBytuFieldSpecified;
        
        private DispoziceBytuType dispoziceBytuField;
        
        private int pocetPodlaziField;
        
        private bool pocetPodlaziFieldSpecified;
        
        private int podlahovaPlochaField;
        
        private bool podlahovaPlochaFieldSpecified;
        
        private int pripojeniKanalizaceKodField;
        
        private bool pripojeniKanalizaceKodFieldSpecified;
        
        private int pripojeniPlynKodField;
        
        private bool pripojeniPlynKodFieldSpecified;
        
        private int pripojeniVodovodKodField;
        
        private bool pripojeniVodovodKodFieldSpecified;
        
        private int vybaveniVytahemKodField;
        
        private bool vybaveniVytahemKodFieldSpecified;
        
        private int zastavenaPlochaField;
        
        private bool zastavenaPlochaFieldSpecified;
        
        private int zpusobVytapeniKodField;
        
        private bool zpusobVytapeniKodFieldSpecified;
        
        private int zpusobVytapeniSekundarniKodField;
        
        private bool zpusobVytapeniSekundarniKodFieldSpecified;
        
        private int penbKodField;
        
        private bool penbKodFieldSpecified;
        
        private string penbKlasifikacniTridaField;
        
        private IcoInvestoraType icoInvestoraField;
        
        private decimal investicniNakladyField;
        
        private bool investicniNakladyFieldSpecified;
        
        private DetailTEACsuType[] detailniTEAField;
        
        private NezjisteneUdajeType nezjisteneUdajeField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public int[] CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }
        
        /// <remarks/>
        public long IdentifikacniParcelaId {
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
        public System.DateTime PlatiOd {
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
        public long GlobalniIdNavrhuZmeny {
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
        public long IsknBudovaId {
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
        public int ZpusobVyuzitiKod {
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
        public int ZpusobVyuzitiUpresneniKod {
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
        public DispoziceBytuType DispoziceBytu {
            get {
                return this.dispoziceBytuField;
            }
            set {
                this.dispoziceBytuField = value;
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
        public int VybaveniVytahemKod {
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
        public int ZpusobVytapeniSekundarniKod {
            get {
                return this.zpusobVytapeniSekundarniKodField;
            }
            set {
                this.zpusobVytapeniSekundarniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVytapeniSekundarniKodSpecified {
            get {
                return this.zpusobVytapeniSekundarniKodFieldSpecified;
            }
            set {
                this.zpusobVytapeniSekundarniKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PenbKod {
            get {
                return this.penbKodField;
            }
            set {
                this.penbKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenbKodSpecified {
            get {
                return this.penbKodFieldSpecified;
            }
            set {
                this.penbKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PenbKlasifikacniTrida {
            get {
                return this.penbKlasifikacniTridaField;
            }
            set {
                this.penbKlasifikacniTridaField = value;
            }
        }
        
        /// <remarks/>
        public IcoInvestoraType IcoInvestora {
            get {
                return this.icoInvestoraField;
            }
            set {
                this.icoInvestoraField = value;
            }
        }
        
        /// <remarks/>
        public decimal InvesticniNaklady {
            get {
                return this.investicniNakladyField;
            }
            set {
                this.investicniNakladyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvesticniNakladySpecified {
            get {
                return this.investicniNakladyFieldSpecified;
            }
            set {
                this.investicniNakladyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DetailTEA", IsNullable=false)]
        public DetailTEACsuType[] DetailniTEA {
            get {
                return this.detailniTEAField;
            }
            set {
                this.detailniTEAField = value;
            }
        }

        /// <remarks/>
        public NezjisteneUdajeType NezjisteneUdaje {
            get {
                return this.nezjisteneUdajeField;
            }
            set {
                this.nezjisteneUdajeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiStavebniObjektCsu:v1")]
    public partial class DetailTEACsuType {
        
        private int kodField;
        
        private System.DateTime platiOdField;

        private bool platiOdFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;

        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private int druhKonstrukceKodField;

        private bool druhKonstrukceKodFieldSpecified;
        
        private int pocetBytuField;

        private bool pocetBytuFieldSpecified;
        
        private int pocetPodlaziField;

        private bool pocetPodlaziFieldSpecified;
        
        private int pripojeniKanalizaceKodField;

        private bool pripojeniKanalizaceKodFieldSpecified;
        
        private int pripojeniPlynKodField;

        private bool pripojeniPlynKodFieldSpecified;
        
        private int pripojeniVodovodKodField;

        private bool pripojeniVodovodKodFieldSpecified;
        
        private int zpusobVytapeniKodField;

        private bool zpusobVytapeniKodFieldSpecified;
        
        private int zpusobVytapeniSekundarniKodField;

        private bool zpusobVytapeniSekundarniKodFieldSpecified;

        private int[] adresniMistoKodField;
        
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
        public System.DateTime PlatiOd {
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
        public long GlobalniIdNavrhuZmeny {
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
        public int ZpusobVytapeniSekundarniKod {
            get {
                return this.zpusobVytapeniSekundarniKodField;
            }
            set {
                this.zpusobVytapeniSekundarniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVytapeniSekundarniKodSpecified {
            get {
                return this.zpusobVytapeniSekundarniKodFieldSpecified;
            }
            set {
                this.zpusobVytapeniSekundarniKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kod", Namespace="urn:cz:isvs:ruian:schemas:BaseTypy:v1", IsNullable=false)]
        public int[] AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
    }



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekZsjKDatu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsuiCtiPrvekZsjKDatu2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekZsjKDatu2:v1", IsNullable=false)]
    public partial class IsuiCtiPrvekZsjKDatu2ResponseType : IszrOdpovedAbstractType {
        
        private IsuiCtiPrvekZsjKDatu2ResponseTypeIsuiOdpoved isuiOdpovedField;
        
        /// <remarks/>
        public IsuiCtiPrvekZsjKDatu2ResponseTypeIsuiOdpoved IsuiOdpoved {
            get {
                return this.isuiOdpovedField;
            }
            set {
                this.isuiOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekZsjKDatu2:v1")]
    public partial class IsuiCtiPrvekZsjKDatu2ResponseTypeIsuiOdpoved {
        
        private IsuiCtiPrvekZsjKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekZsjKDatu2DataResponse isuiCtiPrvekZsjKDatu2DataResponseField;
        
        /// <remarks/>
        public IsuiCtiPrvekZsjKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekZsjKDatu2DataResponse IsuiCtiPrvekZsjKDatu2DataResponse {
            get {
                return this.isuiCtiPrvekZsjKDatu2DataResponseField;
            }
            set {
                this.isuiCtiPrvekZsjKDatu2DataResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekZsjKDatu2:v1")]
    public partial class IsuiCtiPrvekZsjKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekZsjKDatu2DataResponse {
        
        private ZsjGMLType zsjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiZsj:v2")]
        public ZsjGMLType Zsj {
            get {
                return this.zsjField;
            }
            set {
                this.zsjField = value;
            }
        }
    }








    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekVuscKDatu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsuiCtiPrvekVuscKDatu2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekVuscKDatu2:v1", IsNullable=false)]
    public partial class IsuiCtiPrvekVuscKDatu2ResponseType : IszrOdpovedAbstractType {
        
        private IsuiCtiPrvekVuscKDatu2ResponseTypeIsuiOdpoved isuiOdpovedField;
        
        /// <remarks/>
        public IsuiCtiPrvekVuscKDatu2ResponseTypeIsuiOdpoved IsuiOdpoved {
            get {
                return this.isuiOdpovedField;
            }
            set {
                this.isuiOdpovedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekVuscKDatu2:v1")]
    public partial class IsuiCtiPrvekVuscKDatu2ResponseTypeIsuiOdpoved {
        
        private IsuiCtiPrvekVuscKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekVuscKDatu2DataResponse isuiCtiPrvekVuscKDatu2DataResponseField;
        
        /// <remarks/>
        public IsuiCtiPrvekVuscKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekVuscKDatu2DataResponse IsuiCtiPrvekVuscKDatu2DataResponse {
            get {
                return this.isuiCtiPrvekVuscKDatu2DataResponseField;
            }
            set {
                this.isuiCtiPrvekVuscKDatu2DataResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekVuscKDatu2:v1")]
    public partial class IsuiCtiPrvekVuscKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekVuscKDatu2DataResponse {
        
        private VuscGMLType vuscField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiVusc:v2")]
        public VuscGMLType Vusc {
            get {
                return this.vuscField;
            }
            set {
                this.vuscField = value;
            }
        }
    }




    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekUliceKDatu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsuiCtiPrvekUliceKDatu2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekUliceKDatu2:v1", IsNullable=false)]
    public partial class IsuiCtiPrvekUliceKDatu2ResponseType : IszrOdpovedAbstractType {
        
        private IsuiCtiPrvekUliceKDatu2ResponseTypeIsuiOdpoved isuiOdpovedField;
        
        /// <remarks/>
        public IsuiCtiPrvekUliceKDatu2ResponseTypeIsuiOdpoved IsuiOdpoved {
            get {
                return this.isuiOdpovedField;
            }
            set {
                this.isuiOdpovedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekUliceKDatu2:v1")]
    public partial class IsuiCtiPrvekUliceKDatu2ResponseTypeIsuiOdpoved {
        
        private IsuiCtiPrvekUliceKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekUliceKDatu2DataResponse isuiCtiPrvekUliceKDatu2DataResponseField;
        
        /// <remarks/>
        public IsuiCtiPrvekUliceKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekUliceKDatu2DataResponse IsuiCtiPrvekUliceKDatu2DataResponse {
            get {
                return this.isuiCtiPrvekUliceKDatu2DataResponseField;
            }
            set {
                this.isuiCtiPrvekUliceKDatu2DataResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekUliceKDatu2:v1")]
    public partial class IsuiCtiPrvekUliceKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekUliceKDatu2DataResponse {
        
        private UliceGMLType uliceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiUlice:v2")]
        public UliceGMLType Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
    }




    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekStavebniObjektKDatu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsuiCtiPrvekStavebniObjektKDatu2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekStavebniObjektKDatu2:v1", IsNullable=false)]
    public partial class IsuiCtiPrvekStavebniObjektKDatu2ResponseType : IszrOdpovedAbstractType {
        
        private IsuiCtiPrvekStavebniObjektKDatu2ResponseTypeIsuiOdpoved isuiOdpovedField;
        
        /// <remarks/>
        public IsuiCtiPrvekStavebniObjektKDatu2ResponseTypeIsuiOdpoved IsuiOdpoved {
            get {
                return this.isuiOdpovedField;
            }
            set {
                this.isuiOdpovedField = value;
            }
        }
    }
}
