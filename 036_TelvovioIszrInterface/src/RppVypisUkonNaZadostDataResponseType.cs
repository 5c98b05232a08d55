namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisUkonNaZadostDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisUkonNaZadostDataResponseType : RppDotazyDataResponseAbstractType {
        
        private string agendaField;
        
        private System.DateTime datumPlatnostiOdField;
        
        private string identifikatorField;
        
        private string nazevField;
        
        private string komentarField;
        
        private string ukonElektronickyField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private SubjektUkonuOsType[] seznamMistniPrislusnostiField;
        
        private string[] seznamSubjektuVyuzivajichUkonField;
        
        private OvmUkonType[] seznamOvmPracovisteField;
        
        private PovolenyOsCinnostAgendyType[] seznamPovolOvmField;
        
        private PovolenyOsCinnostAgendyType[] seznamPovolKatOvmField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;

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

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamSubjektuVyuzivajichUkon {
            get {
                return this.seznamSubjektuVyuzivajichUkonField;
            }
            set {
                this.seznamSubjektuVyuzivajichUkonField = value;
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
}
