namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tEvidencniUdajeKomponenty {
        
        private tIdentifikace identifikaceField;
        
        private tPopis popisField;
        
        private tTrideni trideniField;
        
        private tManipulaceKomponenty manipulaceField;
        
        private tPrevodKomponenty prevodField;
        
        /// <remarks/>
        public tIdentifikace Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public tPopis Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        public tTrideni Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        /// <remarks/>
        public tManipulaceKomponenty Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
        
        /// <remarks/>
        public tPrevodKomponenty Prevod {
            get {
                return this.prevodField;
            }
            set {
                this.prevodField = value;
            }
        }
    }
}
