namespace Telvovio.Iszr.Interface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public class PovoleneAisCinnostniRoleVypisType {
        
        private int kodAisField;
        
        private AisPovolenyOsCinnostAgendyVypisType[] seznamPovolOvmField;
        
        private AisPovolenyOsCinnostAgendyVypisType[] seznamPovolSpuuField;
        
        private AisPovolenyOsCinnostAgendyVypisType[] seznamPovolKatOvmField;
        
        private AisPovolenyOsCinnostAgendyVypisType[] seznamPovolKatSpuuField;
        
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public AisPovolenyOsCinnostAgendyVypisType[] SeznamPovolOvm {
            get {
                return this.seznamPovolOvmField;
            }
            set {
                this.seznamPovolOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public AisPovolenyOsCinnostAgendyVypisType[] SeznamPovolSpuu {
            get {
                return this.seznamPovolSpuuField;
            }
            set {
                this.seznamPovolSpuuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public AisPovolenyOsCinnostAgendyVypisType[] SeznamPovolKatOvm {
            get {
                return this.seznamPovolKatOvmField;
            }
            set {
                this.seznamPovolKatOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public AisPovolenyOsCinnostAgendyVypisType[] SeznamPovolKatSpuu {
            get {
                return this.seznamPovolKatSpuuField;
            }
            set {
                this.seznamPovolKatSpuuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public class AisPovolenyOsCinnostAgendyVypisType {
        
        private PovolenyOsCinnostAgendyType cinnostniRoleField;
        
        private StavRppType stavCinnostniRoleAisField;
        
        public PovolenyOsCinnostAgendyType CinnostniRole {
            get {
                return this.cinnostniRoleField;
            }
            set {
                this.cinnostniRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCinnostniRoleAis {
            get {
                return this.stavCinnostniRoleAisField;
            }
            set {
                this.stavCinnostniRoleAisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class SluzbaVsVypisType {
        
        private string identifikatorField;
        
        private string typSluzbyVsField;
        
        private string nazevSluzbyVsField;
        
        private string popisField;
        
        private string[] seznamCinnostiField;
        
        private UkonVypisType[] seznamUkonuField;
        
        private StatutarniMesto5Type[] seznamVykonStatusSluzbaVsField;
        
        private PoskytovatelVypisType[] seznamPoskytovateluField;
        
        private string[] seznamPravnichPredpisuField;
        
        private string[] seznamSubjektuVyuzivajicichSluzbuField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public string TypSluzbyVs {
            get {
                return this.typSluzbyVsField;
            }
            set {
                this.typSluzbyVsField = value;
            }
        }
        
        public string NazevSluzbyVs {
            get {
                return this.nazevSluzbyVsField;
            }
            set {
                this.nazevSluzbyVsField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodCinnosti", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false, DataType="NMTOKEN")]
        public string[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", IsNullable=false)]
        public UkonVypisType[] SeznamUkonu {
            get {
                return this.seznamUkonuField;
            }
            set {
                this.seznamUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VykonStatusSluzbaVs", IsNullable=false)]
        public StatutarniMesto5Type[] SeznamVykonStatusSluzbaVs {
            get {
                return this.seznamVykonStatusSluzbaVsField;
            }
            set {
                this.seznamVykonStatusSluzbaVsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poskytovatel", IsNullable=false)]
        public PoskytovatelVypisType[] SeznamPoskytovatelu {
            get {
                return this.seznamPoskytovateluField;
            }
            set {
                this.seznamPoskytovateluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SubjektVyuzivajiciSluzbu", IsNullable=false)]
        public string[] SeznamSubjektuVyuzivajicichSluzbu {
            get {
                return this.seznamSubjektuVyuzivajicichSluzbuField;
            }
            set {
                this.seznamSubjektuVyuzivajicichSluzbuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class UkonVypisType {
        
        private string identifikatorField;
        
        private string nazevField;
        
        private string popisField;
        
        private string vykonavatelUkonuField;
        
        private bool jeDigitalniField;
        
        private bool jeDigitalniFieldSpecified;
        
        private string[] seznamPravnichPredpisuField;
        
        private string[] seznamFaziUkonuField;
        
        private KanalVypisType[] seznamKanaluField;
        
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public string VykonavatelUkonu {
            get {
                return this.vykonavatelUkonuField;
            }
            set {
                this.vykonavatelUkonuField = value;
            }
        }
        
        public bool JeDigitalni {
            get {
                return this.jeDigitalniField;
            }
            set {
                this.jeDigitalniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JeDigitalniSpecified {
            get {
                return this.jeDigitalniFieldSpecified;
            }
            set {
                this.jeDigitalniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FazeUkonu", IsNullable=false)]
        public string[] SeznamFaziUkonu {
            get {
                return this.seznamFaziUkonuField;
            }
            set {
                this.seznamFaziUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Kanal", IsNullable=false)]
        public KanalVypisType[] SeznamKanalu {
            get {
                return this.seznamKanaluField;
            }
            set {
                this.seznamKanaluField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class KanalVypisType {
        
        private string typKanaluField;
        
        private string urovenDuveryField;
        
        private string[] seznamPoskytovateluOvmField;
        
        private string[] seznamPoskytovateluKategorieOvmField;
        
        public string TypKanalu {
            get {
                return this.typKanaluField;
            }
            set {
                this.typKanaluField = value;
            }
        }
        
        public string UrovenDuvery {
            get {
                return this.urovenDuveryField;
            }
            set {
                this.urovenDuveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false, DataType="NMTOKEN")]
        public string[] SeznamPoskytovateluOvm {
            get {
                return this.seznamPoskytovateluOvmField;
            }
            set {
                this.seznamPoskytovateluOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PoskytovatelKategorieOvm", IsNullable=false, DataType="NMTOKEN")]
        public string[] SeznamPoskytovateluKategorieOvm {
            get {
                return this.seznamPoskytovateluKategorieOvmField;
            }
            set {
                this.seznamPoskytovateluKategorieOvmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PoskytovatelVypisType {
        
        private string kodOvmField;
        
        private string kodKategorieOvmField;

        private string pusobnostField;
        
        private MistniPrislusnostSubjVypisType[] seznamMistniPrislusnostiSubjField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvm {
            get {
                return this.kodOvmField;
            }
            set {
                this.kodOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodKategorieOvm {
            get {
                return this.kodKategorieOvmField;
            }
            set {
                this.kodKategorieOvmField = value;
            }
        }
        
        public string Pusobnost {
            get {
                return this.pusobnostField;
            }
            set {
                this.pusobnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MistniPrislusnostSubj", IsNullable=false)]
        public MistniPrislusnostSubjVypisType[] SeznamMistniPrislusnostiSubj {
            get {
                return this.seznamMistniPrislusnostiSubjField;
            }
            set {
                this.seznamMistniPrislusnostiSubjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenySluzebVsDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppCtiZmenySluzebVsDataResponseType : RppDotazyDataResponseAbstractType {
        
        private RppCtiZmenySluzebVsDataResponseTypeZmenaSluzbyVs[] zmenaSluzbyVsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZmenaSluzbyVs")]
        public RppCtiZmenySluzebVsDataResponseTypeZmenaSluzbyVs[] ZmenaSluzbyVs {
            get {
                return this.zmenaSluzbyVsField;
            }
            set {
                this.zmenaSluzbyVsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public class RppCtiZmenySluzebVsDataResponseTypeZmenaSluzbyVs {
        
        private System.DateTime casZpracovaniField;
        
        private long idZmenyField;
        
        private string kodAgendyField;
        
        private string identifikatorField;
        
        private TypZmenySluzbyType typZmenyField;
        
        public System.DateTime CasZpracovani {
            get {
                return this.casZpracovaniField;
            }
            set {
                this.casZpracovaniField = value;
            }
        }
        
        public long IdZmeny {
            get {
                return this.idZmenyField;
            }
            set {
                this.idZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
            }
        }
        
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public TypZmenySluzbyType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamSluzebVsDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisSeznamSluzebVsDataResponseType : RppDotazyDataResponseAbstractType {
        
        private SluzbaVsZakladType[] seznamSluzebOvmField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SluzbaOvm", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public SluzbaVsZakladType[] SeznamSluzebOvm {
            get {
                return this.seznamSluzebOvmField;
            }
            set {
                this.seznamSluzebOvmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class SluzbaVsZakladType {
        
        private string identifikatorField;
        
        private string kodAgendyField;
        
        private string nazevField;
        
        private System.DateTime datumPlatnostiOdField;
        
        private string[] seznamSubjektuField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPlatnostiOd {
            get {
                return this.datumPlatnostiOdField;
            }
            set {
                this.datumPlatnostiOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamSubjektu {
            get {
                return this.seznamSubjektuField;
            }
            set {
                this.seznamSubjektuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSluzbuVsDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisSluzbuVsDataResponseType : RppDotazyDataResponseAbstractType {
        
        private string identifikatorField;
        
        private string nazevField;
        
        private string popisField;
        
        private string typSluzbyField;
        
        private string agendaField;
        
        private System.DateTime datumPlatnostiOdField;
        
        private string[] seznamPravnichPredpisuField;
        
        private string[] seznamSubjektuSluzbyField;
        
        private string[] seznamCinnostiField;
        
        private PoskytovatelVypisType[] seznamPoskytovateluField;
        
        private UkonVypisType[] seznamUkonuField;
        
        private OvmUkonType[] seznamOvmPracovisteField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public string TypSluzby {
            get {
                return this.typSluzbyField;
            }
            set {
                this.typSluzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPlatnostiOd {
            get {
                return this.datumPlatnostiOdField;
            }
            set {
                this.datumPlatnostiOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamSubjektuSluzby {
            get {
                return this.seznamSubjektuSluzbyField;
            }
            set {
                this.seznamSubjektuSluzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodCinnosti", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false, DataType="NMTOKEN")]
        public string[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poskytovatel", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public PoskytovatelVypisType[] SeznamPoskytovatelu {
            get {
                return this.seznamPoskytovateluField;
            }
            set {
                this.seznamPoskytovateluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public UkonVypisType[] SeznamUkonu {
            get {
                return this.seznamUkonuField;
            }
            set {
                this.seznamUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OvmPracoviste", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public OvmUkonType[] SeznamOvmPracoviste {
            get {
                return this.seznamOvmPracovisteField;
            }
            set {
                this.seznamOvmPracovisteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class OvmUkonType {
        
        private VystupOvmType ovmField;
        
        private PracovisteVypisType[] seznamPracovistField;
        
        public VystupOvmType Ovm {
            get {
                return this.ovmField;
            }
            set {
                this.ovmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteVypis", IsNullable=false)]
        public PracovisteVypisType[] SeznamPracovist {
            get {
                return this.seznamPracovistField;
            }
            set {
                this.seznamPracovistField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamUdajuAgendyDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisSeznamUdajuAgendyDataResponseType : RppDotazyDataResponseAbstractType {
        
        private UdajeAgendyType[] seznamVerziAgendyField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VerzeAgendy", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public UdajeAgendyType[] SeznamVerziAgendy {
            get {
                return this.seznamVerziAgendyField;
            }
            set {
                this.seznamVerziAgendyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class UdajeAgendyType {
        
        private string kodAgendyField;

        private System.DateTime datumOdField;

        private ObjektUdajuZakladType[] seznamObjektuUdajuField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektUdaju", IsNullable=false)]
        public ObjektUdajuZakladType[] SeznamObjektuUdaju {
            get {
                return this.seznamObjektuUdajuField;
            }
            set {
                this.seznamObjektuUdajuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class ObjektUdajuZakladType {
        
        private string kodField;
        
        private string nazevField;
        
        private string kratkyNazevField;
        
        private string dlouhyNazevField;
        
        private string asciiNazevField;
        
        private string datovyTypField;
        
        private UdajZakladType[] seznamUdajuField;
        
        private int[] seznamKoduAisField;
        
        private StavRppType stavObjektuUdajuField;
        
        private bool stavObjektuUdajuFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
            }
        }
        
        public string DlouhyNazev {
            get {
                return this.dlouhyNazevField;
            }
            set {
                this.dlouhyNazevField = value;
            }
        }
        
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
            }
        }
        
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Udaje", IsNullable=false)]
        public UdajZakladType[] SeznamUdaju {
            get {
                return this.seznamUdajuField;
            }
            set {
                this.seznamUdajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodAis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public int[] SeznamKoduAis {
            get {
                return this.seznamKoduAisField;
            }
            set {
                this.seznamKoduAisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavObjektuUdaju {
            get {
                return this.stavObjektuUdajuField;
            }
            set {
                this.stavObjektuUdajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavObjektuUdajuSpecified {
            get {
                return this.stavObjektuUdajuFieldSpecified;
            }
            set {
                this.stavObjektuUdajuFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class UdajZakladType {
        
        private string kodField;
        
        private string nazevField;
        
        private string kratkyNazevField;
        
        private string dlouhyNazevField;
        
        private string asciiNazevField;
        
        private string datovyTypField;
        
        private CharakteristikaType[] seznamCharakteristikField;
        
        private StavRppType stavUdajeField;
        
        private bool stavUdajeFieldSpecified;
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
            }
        }
        
        public string DlouhyNazev {
            get {
                return this.dlouhyNazevField;
            }
            set {
                this.dlouhyNazevField = value;
            }
        }
        
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
            }
        }
        
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Charakteristika", IsNullable=false)]
        public CharakteristikaType[] SeznamCharakteristik {
            get {
                return this.seznamCharakteristikField;
            }
            set {
                this.seznamCharakteristikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavUdaje {
            get {
                return this.stavUdajeField;
            }
            set {
                this.stavUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavUdajeSpecified {
            get {
                return this.stavUdajeFieldSpecified;
            }
            set {
                this.stavUdajeFieldSpecified = value;
            }
        }
    }
}
