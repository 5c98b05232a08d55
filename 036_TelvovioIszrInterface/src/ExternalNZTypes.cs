namespace Telvovio.Iszr.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class DetailTEAZmenaExtNZType {
        
        private int kodField;
        
        private long globalniIdNavrhuZmenyField;
        
        private int stavebniObjektKodField;
        
        private DruhKonstrukceKodZmenaExType druhKonstrukceKodField;
        
        private PocetPodlaziZmenaExType pocetPodlaziField;
        
        private PocetBytuZmenaExType pocetBytuField;
        
        private ZpusobVytapeniKodZmenaExType zpusobVytapeniKodField;
        
        private PripojeniVodovodKodZmenaExType pripojeniVodovodKodField;
        
        private PripojeniKanalizaceKodZmenaExType pripojeniKanalizaceKodField;
        
        private PripojeniPlynKodZmenaExType pripojeniPlynKodField;
        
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
        public DruhKonstrukceKodZmenaExType DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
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
        public ZpusobVytapeniKodZmenaExType ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PripojeniVodovodKodZmenaExType PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PripojeniKanalizaceKodZmenaExType PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PripojeniPlynKodZmenaExType PripojeniPlynKod {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZkontrolujNzObecRequest", Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1", IsNullable=false)]
    public class ZmenPrvkyObecRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private EditaceObecType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public EditaceObecType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class EditaceObecType {
        
        private HlavickaNzType hlavickaNZField;
        
        private PodkladNzType[] podkladyNZField;
        
        private PrvekEditaceObecType[] prvkyField;
        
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
        public PrvekEditaceObecType[] Prvky {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
    public class PrvekEditaceObecType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniAdresniMisto", typeof(AdresniMistoVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniDetailTEA", typeof(DetailTEAVyvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniStavebniObjekt", typeof(StavebniObjektVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniUlice", typeof(UliceVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaAdresniMisto", typeof(AdresniMistoZmenaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaDetailTEA", typeof(DetailTEAZmenaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaStavebniObjekt", typeof(StavebniObjektZmenaExtNZType))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:PredejNZCUZKTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PredejNZCUZKRequest", Namespace="urn:cz:isvs:isui:schemas:PredejNZCUZKTypy:v1", IsNullable=false)]
    public class PredejNZCUZKRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private IdentifikaceNZType identifikaceNZField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public IdentifikaceNZType IdentifikaceNZ {
            get {
                return this.identifikaceNZField;
            }
            set {
                this.identifikaceNZField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:PredejNZCUZKTypy:v1")]
    public class IdentifikaceNZType {
        
        private string externiIdField;
        
        private long globalniIdNavrhuZmenyField;
        
        public string ExterniId {
            get {
                return this.externiIdField;
            }
            set {
                this.externiIdField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZmenPrvkyResponse", Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1", IsNullable=false)]
    public class ZmenPrvkyResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private string externiIdField;
        
        private VysledekKontrolType vysledekKontrolField;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        public string ExterniId {
            get {
                return this.externiIdField;
            }
            set {
                this.externiIdField = value;
            }
        }
        
        public VysledekKontrolType VysledekKontrol {
            get {
                return this.vysledekKontrolField;
            }
            set {
                this.vysledekKontrolField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
    public class VysledekKontrolType {
        
        private string souhrnField;
        
        private ChybaNzType[] chybyField;
        
        public string Souhrn {
            get {
                return this.souhrnField;
            }
            set {
                this.souhrnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Chyba", IsNullable=false)]
        public ChybaNzType[] Chyby {
            get {
                return this.chybyField;
            }
            set {
                this.chybyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
    public class ChybaNzType {
        
        private int poradiField;
        
        private OblastKontrolyType oblastKontrolyField;
        
        private long prvekKodField;
        
        private string chybaKodField;
        
        private string textField;
        
        private int urovenField;
        
        private TypChybyType typChybyField;
        
        public int Poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
            }
        }
        
        public OblastKontrolyType OblastKontroly {
            get {
                return this.oblastKontrolyField;
            }
            set {
                this.oblastKontrolyField = value;
            }
        }
        
        public long PrvekKod {
            get {
                return this.prvekKodField;
            }
            set {
                this.prvekKodField = value;
            }
        }
        
        public string ChybaKod {
            get {
                return this.chybaKodField;
            }
            set {
                this.chybaKodField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public int Uroven {
            get {
                return this.urovenField;
            }
            set {
                this.urovenField = value;
            }
        }
        
        public TypChybyType TypChyby {
            get {
                return this.typChybyField;
            }
            set {
                this.typChybyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZplatniNzUUPRequest", Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1", IsNullable=false)]
    public class ZmenPrvkyUUPRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private EditaceUUPType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public EditaceUUPType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    public class EditaceUUPType {
        
        private HlavickaNzType hlavickaNZField;
        
        private PodkladNzType[] podkladyNZField;
        
        private PrvekEditaceUUPType[] prvkyField;
        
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
        public PrvekEditaceUUPType[] Prvky {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    public class PrvekEditaceUUPType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniUcelovyPrvek", typeof(UcelovyPrvekVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaUcelovyPrvek", typeof(UcelovyPrvekZmenaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniUcelovyPrvek", typeof(UcelovyPrvekZruseniExtNZType))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    public class UcelovyPrvekZruseniExtNZType {
        
        private UcelovyPrvekIdentifikaceType identifikaceField;
        
        public UcelovyPrvekIdentifikaceType Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZplatniNzUUPResponse", Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1", IsNullable=false)]
    public class ZmenPrvkyUUPResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private string externiIdField;
        
        private VysledekKontrolType vysledekKontrolField;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private StavNavrhuZmenyType stavNavrhuZmenyField;
        
        private bool stavNavrhuZmenyFieldSpecified;
        
        private UcelovyPrvekIdentifikaceType[] zaslaneUUPField;
        
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        public string ExterniId {
            get {
                return this.externiIdField;
            }
            set {
                this.externiIdField = value;
            }
        }
        
        public VysledekKontrolType VysledekKontrol {
            get {
                return this.vysledekKontrolField;
            }
            set {
                this.vysledekKontrolField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        public StavNavrhuZmenyType StavNavrhuZmeny {
            get {
                return this.stavNavrhuZmenyField;
            }
            set {
                this.stavNavrhuZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StavNavrhuZmenySpecified {
            get {
                return this.stavNavrhuZmenyFieldSpecified;
            }
            set {
                this.stavNavrhuZmenyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikace", IsNullable=false)]
        public UcelovyPrvekIdentifikaceType[] ZaslaneUUP {
            get {
                return this.zaslaneUUPField;
            }
            set {
                this.zaslaneUUPField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("CtiStavNzUUPRequest", Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1", IsNullable=false)]
    public class CtiStavNzUUPRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiStavNzUUPType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public CtiStavNzUUPType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
    public class CtiStavNzUUPType {
        
        private long globalniIdNavrhuZmenyField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("VyhledejVazbyUUPKPotvrzeniRequest", Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1", IsNullable=false)]
    public class VyhledejVazbyUUPKPotvrzeniRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private VyhledejVazbyUUPKPotvrzeniType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public VyhledejVazbyUUPKPotvrzeniType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1")]
    public class VyhledejVazbyUUPKPotvrzeniType {
        
        private int typUUPKodField;
        
        private bool typUUPKodFieldSpecified;
        
        private int uUPKodField;
        
        private bool uUPKodFieldSpecified;
        
        private int adresniMistoKodField;
        
        private int stavebniObjektKodField;
        
        private long parcelaIdField;
        
        private int[] stavVazbyKodField;
        
        public int TypUUPKod {
            get {
                return this.typUUPKodField;
            }
            set {
                this.typUUPKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypUUPKodSpecified {
            get {
                return this.typUUPKodFieldSpecified;
            }
            set {
                this.typUUPKodFieldSpecified = value;
            }
        }
        
        public int UUPKod {
            get {
                return this.uUPKodField;
            }
            set {
                this.uUPKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UUPKodSpecified {
            get {
                return this.uUPKodFieldSpecified;
            }
            set {
                this.uUPKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
        public int AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
        public long ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StavVazbyKod")]
        public int[] StavVazbyKod {
            get {
                return this.stavVazbyKodField;
            }
            set {
                this.stavVazbyKodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("VyhledejVazbyUUPKPotvrzeniResponse", Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1", IsNullable=false)]
    public class VyhledejVazbyUUPKPotvrzeniResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private VyhledanaVazbaUUPType[] odpovedField;
        
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VazbaUUP", IsNullable=false)]
        public VyhledanaVazbaUUPType[] Odpoved {
            get {
                return this.odpovedField;
            }
            set {
                this.odpovedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1")]
    public class VyhledanaVazbaUUPType {
        
        private int uUPKodField;
        
        private int adresniMistoKodField;
        
        private int stavebniObjektKodField;
        
        private long parcelaIdField;
        
        private int stavVazbyKodField;
        
        public int UUPKod {
            get {
                return this.uUPKodField;
            }
            set {
                this.uUPKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
        public int AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
        public long ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
            }
        }
        
        public int StavVazbyKod {
            get {
                return this.stavVazbyKodField;
            }
            set {
                this.stavVazbyKodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PotvrdVazbuUUPRequest", Namespace="urn:cz:isvs:isui:schemas:VazbyUUPTypy:v1", IsNullable=false)]
    public class PotvrdVazbuUUPRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private PotvrdVazbuUUPType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public PotvrdVazbuUUPType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
