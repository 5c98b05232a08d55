namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class OpravneniEditType {
        
        private string kodOpravneniField;
        
        private string kodPrurezOpravneniField;
        
        private string kodAgendyPoskytujiciField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private TypZmenyEditType typZmenyField;
        
        private bool typZmenyFieldSpecified;
        
        private TypOpravneniPristupuType typOpravneniField;
        
        private bool zmenaMoField;
        
        private bool zmenaMoFieldSpecified;
        
        private string textZduvodneniField;
        
        private string poznamkaField;
        
        private OpravneniUdajType[] seznamPristupovanychUdajuField;
        
        private RoleType[] seznamRoliOsField;
        
        private UstanoveniPpEselOstType[] seznamPravnichPredpisuField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        public string KodOpravneni {
            get {
                return this.kodOpravneniField;
            }
            set {
                this.kodOpravneniField = value;
            }
        }
        
        public string KodPrurezOpravneni {
            get {
                return this.kodPrurezOpravneniField;
            }
            set {
                this.kodPrurezOpravneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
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
        
        public TypOpravneniPristupuType TypOpravneni {
            get {
                return this.typOpravneniField;
            }
            set {
                this.typOpravneniField = value;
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
        
        public string TextZduvodneni {
            get {
                return this.textZduvodneniField;
            }
            set {
                this.textZduvodneniField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PristupovanyUdaj", IsNullable=false)]
        public OpravneniUdajType[] SeznamPristupovanychUdaju {
            get {
                return this.seznamPristupovanychUdajuField;
            }
            set {
                this.seznamPristupovanychUdajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvm", IsNullable=false)]
        public RoleType[] SeznamRoliOs {
            get {
                return this.seznamRoliOsField;
            }
            set {
                this.seznamRoliOsField = value;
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
