namespace Telvovio.Wfl.Interface.NsesssV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public partial class tPlanEvidencniUdajeVecneSkupiny {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private tPuvodSeskupeni puvodField;
        
        private tPlanTrideni trideniField;
        
        private tVyrazovani vyrazovaniField;
        
        private tPlanManipulace manipulaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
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
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tOdkaz[] Souvislosti {
            get {
                return this.souvislostiField;
            }
            set {
                this.souvislostiField = value;
            }
        }
        
        /// <remarks/>
        public tPristupnost Pristupnost {
            get {
                return this.pristupnostField;
            }
            set {
                this.pristupnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public System.Xml.XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        /// <remarks/>
        public tPuvodSeskupeni Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        /// <remarks/>
        public tPlanTrideni Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        /// <remarks/>
        public tVyrazovani Vyrazovani {
            get {
                return this.vyrazovaniField;
            }
            set {
                this.vyrazovaniField = value;
            }
        }
        
        /// <remarks/>
        public tPlanManipulace Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
    }
}
