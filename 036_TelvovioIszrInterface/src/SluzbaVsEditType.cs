namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class SluzbaVsEditType {
        
        private string identifikatorField;
        
        private string typSluzbyVsField;
        
        private string nazevSlubyVsField;
        
        private string popisField;
        
        private string defPracovisteField;
        
        private bool dodatSouhlasField;
        
        private bool dodatSouhlasFieldSpecified;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private TypZmenyEditType typZmenyField;
        
        private bool typZmenyFieldSpecified;
        
        private bool zmenaMoField;
        
        private bool zmenaMoFieldSpecified;
        
        private string poznamkaField;
        
        private string[] seznamCinnostiField;
        
        private long[] seznamSubjektuVyuzivajicichSluzbuField;
        
        private PoskytovatelType[] seznamPoskytovateluField;
        
        private UkonType[] seznamUkonuField;
        
        private UstanoveniPpEselOstType[] seznamPravnichPredpisuField;
        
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
        
        public string NazevSlubyVs {
            get {
                return this.nazevSlubyVsField;
            }
            set {
                this.nazevSlubyVsField = value;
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
        
        public string DefPracoviste {
            get {
                return this.defPracovisteField;
            }
            set {
                this.defPracovisteField = value;
            }
        }
        
        public bool DodatSouhlas {
            get {
                return this.dodatSouhlasField;
            }
            set {
                this.dodatSouhlasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DodatSouhlasSpecified {
            get {
                return this.dodatSouhlasFieldSpecified;
            }
            set {
                this.dodatSouhlasFieldSpecified = value;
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
        
        public TypZmenyEditType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
            }
        }
        
        public bool ZmenaMo {
            get {
                return this.zmenaMoField;
            }
            set {
                this.zmenaMoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaMoSpecified {
            get {
                return this.zmenaMoFieldSpecified;
            }
            set {
                this.zmenaMoFieldSpecified = value;
            }
        }
        
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodCinnosti", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SubjektVyuzivajiciSluzbu", IsNullable=false)]
        public long[] SeznamSubjektuVyuzivajicichSluzbu {
            get {
                return this.seznamSubjektuVyuzivajicichSluzbuField;
            }
            set {
                this.seznamSubjektuVyuzivajicichSluzbuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poskytovatel", IsNullable=false)]
        public PoskytovatelType[] SeznamPoskytovatelu {
            get {
                return this.seznamPoskytovateluField;
            }
            set {
                this.seznamPoskytovateluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", IsNullable=false)]
        public UkonType[] SeznamUkonu {
            get {
                return this.seznamUkonuField;
            }
            set {
                this.seznamUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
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
