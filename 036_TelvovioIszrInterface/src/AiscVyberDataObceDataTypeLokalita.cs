namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1")]
    public partial class AiscVyberDataObceDataTypeLokalita {
        
        private int kodUzemnihoCelkuField;
        
        private TypUzemnihoCelkuType typUzemnihoCelkuField;
        
        private System.DateTime obdobiOdField;
        
        private System.DateTime obdobiDoField;
        
        private TypZmenyTP typZmenyField;
        
        public int KodUzemnihoCelku {
            get {
                return this.kodUzemnihoCelkuField;
            }
            set {
                this.kodUzemnihoCelkuField = value;
            }
        }
        
        public TypUzemnihoCelkuType TypUzemnihoCelku {
            get {
                return this.typUzemnihoCelkuField;
            }
            set {
                this.typUzemnihoCelkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ObdobiOd {
            get {
                return this.obdobiOdField;
            }
            set {
                this.obdobiOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ObdobiDo {
            get {
                return this.obdobiDoField;
            }
            set {
                this.obdobiDoField = value;
            }
        }
        
        public TypZmenyTP TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
    }
}
