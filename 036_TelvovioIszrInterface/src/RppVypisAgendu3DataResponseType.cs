namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisAgendu3DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisAgendu3DataResponseType : RppDotazyDataResponseAbstractType {
        
        private RppVypisAgendu3DataResponseTypeAgenda agendaField;

        public RppVypisAgendu3DataResponseTypeAgenda Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppVypisAgendu3DataResponseTypeAgenda {
        
        private Agenda2Type agenda2Field;
        
        private ObjektUdajVypisType[] seznamObjektUdajVypisField;
        
        private PovolenySubjektVypisType[] seznamPovolOvmField;
        
        private PovolenySubjektVypisType[] seznamPovolSpuuField;
        
        private PovolenySubjektVypisType[] seznamPovolKatOvmField;
        
        private PovolenySubjektVypisType[] seznamPovolKatSpuuField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private CinnostAgendyVypisType[] seznamCinnostAgendyVypisField;
        
        private OpravneniUdajCinnostniRoleVypisType[] seznamOpravneniUdajCinRoleVypisField;
        
        private PovoleneAisCinnostniRoleVypisType[] seznamPovolAisCinRoleVypisField;
        
        private UkonNaZadostDetailType[] seznamUkonuNaZadostField;

        public Agenda2Type Agenda2 {
            get {
                return this.agenda2Field;
            }
            set {
                this.agenda2Field = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public ObjektUdajVypisType[] SeznamObjektUdajVypis {
            get {
                return this.seznamObjektUdajVypisField;
            }
            set {
                this.seznamObjektUdajVypisField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolOvm {
            get {
                return this.seznamPovolOvmField;
            }
            set {
                this.seznamPovolOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolSpuu {
            get {
                return this.seznamPovolSpuuField;
            }
            set {
                this.seznamPovolSpuuField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolKatOvm {
            get {
                return this.seznamPovolKatOvmField;
            }
            set {
                this.seznamPovolKatOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolKatSpuu {
            get {
                return this.seznamPovolKatSpuuField;
            }
            set {
                this.seznamPovolKatSpuuField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp {
            get {
                return this.seznamUstanoveniPpField;
            }
            set {
                this.seznamUstanoveniPpField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("CinnostniRole", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public CinnostAgendyVypisType[] SeznamCinnostAgendyVypis {
            get {
                return this.seznamCinnostAgendyVypisField;
            }
            set {
                this.seznamCinnostAgendyVypisField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public OpravneniUdajCinnostniRoleVypisType[] SeznamOpravneniUdajCinRoleVypis {
            get {
                return this.seznamOpravneniUdajCinRoleVypisField;
            }
            set {
                this.seznamOpravneniUdajCinRoleVypisField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyAis", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovoleneAisCinnostniRoleVypisType[] SeznamPovolAisCinRoleVypis {
            get {
                return this.seznamPovolAisCinRoleVypisField;
            }
            set {
                this.seznamPovolAisCinRoleVypisField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("UkonNaZadost", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public UkonNaZadostDetailType[] SeznamUkonuNaZadost {
            get {
                return this.seznamUkonuNaZadostField;
            }
            set {
                this.seznamUkonuNaZadostField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class ObjektUdajVypisType {
        
        private string kodField;
        
        private string nazevField;
        
        private string popisField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private UdajVypisType[] seznamUdajVypisField;
        
        private StavRppType stavObjektuField;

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

        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp {
            get {
                return this.seznamUstanoveniPpField;
            }
            set {
                this.seznamUstanoveniPpField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Udaj", IsNullable=false)]
        public UdajVypisType[] SeznamUdajVypis {
            get {
                return this.seznamUdajVypisField;
            }
            set {
                this.seznamUdajVypisField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavObjektu {
            get {
                return this.stavObjektuField;
            }
            set {
                this.stavObjektuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class UdajVypisType {
        
        private string kodField;
        
        private string nazevField;
        
        private string popisField;
        
        private TypUdajeType typUdajeField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private StavRppType stavUdajeField;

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

        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }

        public TypUdajeType TypUdaje {
            get {
                return this.typUdajeField;
            }
            set {
                this.typUdajeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp {
            get {
                return this.seznamUstanoveniPpField;
            }
            set {
                this.seznamUstanoveniPpField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class CinnostAgendyVypisType {
        
        private string kodField;
        
        private string nazevField;
        
        private string popisField;
        
        private string typCinnostiField;
        
        private string popisTypuCinnostiField;
        
        private int poradiField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolOvmField;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolSpuuField;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolKatOvmField;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolKatSpuuField;
        
        private StavRppType stavCinnostniRoleField;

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

        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }

        public string TypCinnosti {
            get {
                return this.typCinnostiField;
            }
            set {
                this.typCinnostiField = value;
            }
        }

        public string PopisTypuCinnosti {
            get {
                return this.popisTypuCinnostiField;
            }
            set {
                this.popisTypuCinnostiField = value;
            }
        }

        public int Poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolOvm {
            get {
                return this.seznamPovolOvmField;
            }
            set {
                this.seznamPovolOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolSpuu {
            get {
                return this.seznamPovolSpuuField;
            }
            set {
                this.seznamPovolSpuuField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolKatOvm {
            get {
                return this.seznamPovolKatOvmField;
            }
            set {
                this.seznamPovolKatOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolKatSpuu {
            get {
                return this.seznamPovolKatSpuuField;
            }
            set {
                this.seznamPovolKatSpuuField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCinnostniRole {
            get {
                return this.stavCinnostniRoleField;
            }
            set {
                this.stavCinnostniRoleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class UkonNaZadostDetailType {
        
        private string identifikatorField;
        
        private string nazevField;
        
        private string komentarField;
        
        private string ukonElektronickyField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private SubjektUkonuOsType[] seznamMistniPrislusnostiField;
        
        private PovolenyOsCinnostAgendyType[] seznamPovolOvmField;
        
        private PovolenyOsCinnostAgendyType[] seznamPovolKatOvmField;
        
        private string[] seznamSubjektuVyuzivajichUkonField;
        
        private StavRppType stavField;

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

        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }

        public string UkonElektronicky {
            get {
                return this.ukonElektronickyField;
            }
            set {
                this.ukonElektronickyField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp {
            get {
                return this.seznamUstanoveniPpField;
            }
            set {
                this.seznamUstanoveniPpField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SubjektUkonuOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public SubjektUkonuOsType[] SeznamMistniPrislusnosti {
            get {
                return this.seznamMistniPrislusnostiField;
            }
            set {
                this.seznamMistniPrislusnostiField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenyOsCinnostAgendyType[] SeznamPovolOvm {
            get {
                return this.seznamPovolOvmField;
            }
            set {
                this.seznamPovolOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenyOsCinnostAgendyType[] SeznamPovolKatOvm {
            get {
                return this.seznamPovolKatOvmField;
            }
            set {
                this.seznamPovolKatOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamSubjektuVyuzivajichUkon {
            get {
                return this.seznamSubjektuVyuzivajichUkonField;
            }
            set {
                this.seznamSubjektuVyuzivajichUkonField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class SubjektUkonuOsType {
        
        private string typSubjektuField;
        
        private string mistniPrislusnostField;
        
        private string itemField;
        
        private ItemChoiceType31 itemElementNameField;

        public string TypSubjektu {
            get {
                return this.typSubjektuField;
            }
            set {
                this.typSubjektuField = value;
            }
        }

        public string MistniPrislusnost {
            get {
                return this.mistniPrislusnostField;
            }
            set {
                this.mistniPrislusnostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KodKategorieOvm", typeof(string), DataType="NMTOKEN")]
        [System.Xml.Serialization.XmlElementAttribute("KodOvm", typeof(string), DataType="NMTOKEN")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType31 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
