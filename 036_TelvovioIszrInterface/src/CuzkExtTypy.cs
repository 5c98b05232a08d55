using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZkontrolujNzCuzkRequest", Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1", IsNullable=false)]
    public class ZmenPrvkyCuzkRequestType {
        private ZadostInfoType zadostInfoField;
        
        private EditaceCuzkType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public EditaceCuzkType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    public class EditaceCuzkType {
        private HlavickaNzType hlavickaNZField;
        
        private PodkladNzType[] podkladyNZField;
        
        private PrvekEditaceCuzkType[] prvkyField;

        public HlavickaNzType HlavickaNZ {
            get {
                return this.hlavickaNZField;
            }
            set {
                this.hlavickaNZField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PodkladNZ", Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1", IsNullable=false)]
        public PodkladNzType[] PodkladyNZ {
            get {
                return this.podkladyNZField;
            }
            set {
                this.podkladyNZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Prvek", IsNullable=false)]
        public PrvekEditaceCuzkType[] Prvky {
            get {
                return this.prvkyField;
            }
            set {
                this.prvkyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    public class PrvekEditaceCuzkType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniAdresniMisto", typeof(AdresniMistoVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniDetailTEA", typeof(DetailTEAVytvoreniNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniStavebniObjekt", typeof(StavebniObjektVytvoreniNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniUlice", typeof(UliceVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaAdresniMisto", typeof(AdresniMistoZmenaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaDetailTEA", typeof(DetailTEAZmenaNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaPsc", typeof(AdresniMistoZmenaPscExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaStavebniObjekt", typeof(StavebniObjektZmenaNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaUlice", typeof(UliceZmenaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniAdresniMisto", typeof(AdresniMistoZruseniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniDetailTEA", typeof(DetailTEAZruseniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniStavebniObjekt", typeof(StavebniObjektZruseniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniUlice", typeof(UliceZruseniExtNZType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    public class DetailTEAVytvoreniNZType {
        private int stavebniObjektKodField;
        
        private int? pocetPodlaziField;
        
        private bool pocetPodlaziFieldSpecified;
        
        private int? pocetBytuField;
        
        private bool pocetBytuFieldSpecified;
        
        private int? druhKonstrukceKodField;
        
        private bool druhKonstrukceKodFieldSpecified;
        
        private int? zpusobVytapeniKodField;
        
        private bool zpusobVytapeniKodFieldSpecified;
        
        private int? zpusobVytapeniSekundarniKodField;
        
        private bool zpusobVytapeniSekundarniKodFieldSpecified;
        
        private int? pripojeniVodovodKodField;
        
        private bool pripojeniVodovodKodFieldSpecified;
        
        private int? pripojeniKanalizaceKodField;
        
        private bool pripojeniKanalizaceKodFieldSpecified;
        
        private int? pripojeniPlynKodField;
        
        private bool pripojeniPlynKodFieldSpecified;
        
        private int[] adresniMistoKodField;

        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]        
        public int? PocetPodlazi {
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
        public int? PocetBytu {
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
        public int? DruhKonstrukceKod {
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
        public int? ZpusobVytapeniKod {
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
        public int? ZpusobVytapeniSekundarniKod {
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
        public int? PripojeniVodovodKod {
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
        public int? PripojeniKanalizaceKod {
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
        public int? PripojeniPlynKod {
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
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class UliceVytvoreniExtNZType {
        private int obecKodField;
        
        private string nazevUliceField;

        public int ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }

        public string NazevUlice {
            get {
                return this.nazevUliceField;
            }
            set {
                this.nazevUliceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    public class DetailTEAZmenaNZType {
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;
        
        private int stavebniObjektKodField;
        
        private PocetPodlaziZmenaExType pocetPodlaziField;
        
        private PocetBytuZmenaExType pocetBytuField;
        
        private Kod4ZmenaExType druhKonstrukceKodField;
        
        private Kod4ZmenaExType zpusobVytapeniKodField;
        
        private Kod4ZmenaExType zpusobVytapeniSekundarniKodField;
        
        private Kod4ZmenaExType pripojeniVodovodKodField;
        
        private Kod4ZmenaExType pripojeniKanalizaceKodField;
        
        private Kod4ZmenaExType pripojeniPlynKodField;
        
        private int[] adresniMistoKodField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]        
        public PocetPodlaziZmenaExType PocetPodlazi {
            get {
                return this.pocetPodlaziField;
            }
            set {
                this.pocetPodlaziField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PocetBytuZmenaExType PocetBytu {
            get {
                return this.pocetBytuField;
            }
            set {
                this.pocetBytuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType ZpusobVytapeniSekundarniKod {
            get {
                return this.zpusobVytapeniSekundarniKodField;
            }
            set {
                this.zpusobVytapeniSekundarniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kod4ZmenaExType PripojeniPlynKod {
            get {
                return this.pripojeniPlynKodField;
            }
            set {
                this.pripojeniPlynKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CuzkExtTypy:v1")]
    public class AdresniMistoZmenaPscExtNZType {
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;
        
        private int pscField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        public int Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class UliceZmenaExtNZType {
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;
        
        private string nazevUliceField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }

        public string NazevUlice {
            get {
                return this.nazevUliceField;
            }
            set {
                this.nazevUliceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class AdresniMistoZruseniExtNZType {
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class DetailTEAZruseniExtNZType {
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class StavebniObjektZruseniExtNZType {
        private int kodField;
        
        private System.DateTime odstraneniField;
        
        private long globalniIdNavrhuZmenyField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public System.DateTime Odstraneni {
            get {
                return this.odstraneniField;
            }
            set {
                this.odstraneniField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class UliceZruseniExtNZType {
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }
}
