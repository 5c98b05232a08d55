namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    public class StavebniObjektVytvoreniNZType : AbstractFeatureType {
        
        private int kodField;

        private bool kodFieldSpecified;

        private int typStavebnihoObjektuKodField;

        private Nullable<int> castObceKodField;

        private bool castObceKodFieldSpecified;

        private int[] cislaDomovniField;

        private Nullable<int> momcKodField;

        private bool momcKodFieldSpecified;

        private Nullable<long> identifikacniParcelaIdField;

        private bool identifikacniParcelaIdFieldSpecified;

        private Nullable<System.DateTime> dokonceniField;

        private bool dokonceniFieldSpecified;

        private Nullable<int> zpusobVyuzitiKodField;

        private bool zpusobVyuzitiKodFieldSpecified;

        private Nullable<int> zpusobVyuzitiUpresneniKodField;

        private bool zpusobVyuzitiUpresneniKodFieldSpecified;

        private Nullable<int> zastavenaPlochaField;

        private bool zastavenaPlochaFieldSpecified;

        private Nullable<int> podlahovaPlochaField;

        private bool podlahovaPlochaFieldSpecified;

        private Nullable<int> obestavenyProstorField;

        private bool obestavenyProstorFieldSpecified;

        private Nullable<int> pocetPodlaziField;

        private bool pocetPodlaziFieldSpecified;

        private Nullable<int> pocetBytuField;

        private bool pocetBytuFieldSpecified;

        private DispoziceBytuType dispoziceBytuField;

        private Nullable<int> jeVytahKodField;

        private bool jeVytahKodFieldSpecified;

        private Nullable<int> druhKonstrukceKodField;

        private bool druhKonstrukceKodFieldSpecified;

        private Nullable<int> zpusobVytapeniKodField;

        private bool zpusobVytapeniKodFieldSpecified;

        private Nullable<int> zpusobVytapeniSekundarniKodField;

        private bool zpusobVytapeniSekundarniKodFieldSpecified;

        private Nullable<int> pripojeniVodovodKodField;

        private bool pripojeniVodovodKodFieldSpecified;

        private Nullable<int> pripojeniKanalizaceKodField;

        private bool pripojeniKanalizaceKodFieldSpecified;

        private Nullable<int> pripojeniPlynKodField;

        private bool pripojeniPlynKodFieldSpecified;

        private Nullable<int> penbKodField;

        private bool penbKodFieldSpecified;

        private IcoInvestoraType icoInvestoraField;

        private Nullable<decimal> investicniNakladyField;

        private bool investicniNakladyFieldSpecified;

        private PointPropertyType definicniBodField;

        public int Kod {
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
        
        public int TypStavebnihoObjektuKod {
            get {
                return this.typStavebnihoObjektuKodField;
            }
            set {
                this.typStavebnihoObjektuKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastObceKodSpecified {
            get {
                return this.castObceKodFieldSpecified;
            }
            set {
                this.castObceKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public int[] CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> MomcKod {
            get {
                return this.momcKodField;
            }
            set {
                this.momcKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MomcKodSpecified {
            get {
                return this.momcKodFieldSpecified;
            }
            set {
                this.momcKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<long> IdentifikacniParcelaId {
            get {
                return this.identifikacniParcelaIdField;
            }
            set {
                this.identifikacniParcelaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentifikacniParcelaIdSpecified {
            get {
                return this.identifikacniParcelaIdFieldSpecified;
            }
            set {
                this.identifikacniParcelaIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<System.DateTime> Dokonceni {
            get {
                return this.dokonceniField;
            }
            set {
                this.dokonceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokonceniSpecified {
            get {
                return this.dokonceniFieldSpecified;
            }
            set {
                this.dokonceniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> ZpusobVyuzitiKod {
            get {
                return this.zpusobVyuzitiKodField;
            }
            set {
                this.zpusobVyuzitiKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVyuzitiKodSpecified {
            get {
                return this.zpusobVyuzitiKodFieldSpecified;
            }
            set {
                this.zpusobVyuzitiKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> ZpusobVyuzitiUpresneniKod {
            get {
                return this.zpusobVyuzitiUpresneniKodField;
            }
            set {
                this.zpusobVyuzitiUpresneniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVyuzitiUpresneniKodSpecified {
            get {
                return this.zpusobVyuzitiUpresneniKodFieldSpecified;
            }
            set {
                this.zpusobVyuzitiUpresneniKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> ZastavenaPlocha {
            get {
                return this.zastavenaPlochaField;
            }
            set {
                this.zastavenaPlochaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZastavenaPlochaSpecified {
            get {
                return this.zastavenaPlochaFieldSpecified;
            }
            set {
                this.zastavenaPlochaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PodlahovaPlocha {
            get {
                return this.podlahovaPlochaField;
            }
            set {
                this.podlahovaPlochaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PodlahovaPlochaSpecified {
            get {
                return this.podlahovaPlochaFieldSpecified;
            }
            set {
                this.podlahovaPlochaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> ObestavenyProstor {
            get {
                return this.obestavenyProstorField;
            }
            set {
                this.obestavenyProstorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObestavenyProstorSpecified {
            get {
                return this.obestavenyProstorFieldSpecified;
            }
            set {
                this.obestavenyProstorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PocetPodlazi {
            get {
                return this.pocetPodlaziField;
            }
            set {
                this.pocetPodlaziField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetPodlaziSpecified {
            get {
                return this.pocetPodlaziFieldSpecified;
            }
            set {
                this.pocetPodlaziFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PocetBytu {
            get {
                return this.pocetBytuField;
            }
            set {
                this.pocetBytuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetBytuSpecified {
            get {
                return this.pocetBytuFieldSpecified;
            }
            set {
                this.pocetBytuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DispoziceBytuType DispoziceBytu {
            get {
                return this.dispoziceBytuField;
            }
            set {
                this.dispoziceBytuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> JeVytahKod {
            get {
                return this.jeVytahKodField;
            }
            set {
                this.jeVytahKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JeVytahKodSpecified {
            get {
                return this.jeVytahKodFieldSpecified;
            }
            set {
                this.jeVytahKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhKonstrukceKodSpecified {
            get {
                return this.druhKonstrukceKodFieldSpecified;
            }
            set {
                this.druhKonstrukceKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVytapeniKodSpecified {
            get {
                return this.zpusobVytapeniKodFieldSpecified;
            }
            set {
                this.zpusobVytapeniKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> ZpusobVytapeniSekundarniKod {
            get {
                return this.zpusobVytapeniSekundarniKodField;
            }
            set {
                this.zpusobVytapeniSekundarniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVytapeniSekundarniKodSpecified {
            get {
                return this.zpusobVytapeniSekundarniKodFieldSpecified;
            }
            set {
                this.zpusobVytapeniSekundarniKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniVodovodKodSpecified {
            get {
                return this.pripojeniVodovodKodFieldSpecified;
            }
            set {
                this.pripojeniVodovodKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniKanalizaceKodSpecified {
            get {
                return this.pripojeniKanalizaceKodFieldSpecified;
            }
            set {
                this.pripojeniKanalizaceKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PripojeniPlynKod {
            get {
                return this.pripojeniPlynKodField;
            }
            set {
                this.pripojeniPlynKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PripojeniPlynKodSpecified {
            get {
                return this.pripojeniPlynKodFieldSpecified;
            }
            set {
                this.pripojeniPlynKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PenbKod {
            get {
                return this.penbKodField;
            }
            set {
                this.penbKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenbKodSpecified {
            get {
                return this.penbKodFieldSpecified;
            }
            set {
                this.penbKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IcoInvestoraType IcoInvestora {
            get {
                return this.icoInvestoraField;
            }
            set {
                this.icoInvestoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<decimal> InvesticniNaklady {
            get {
                return this.investicniNakladyField;
            }
            set {
                this.investicniNakladyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvesticniNakladySpecified {
            get {
                return this.investicniNakladyFieldSpecified;
            }
            set {
                this.investicniNakladyFieldSpecified = value;
            }
        }
        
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
