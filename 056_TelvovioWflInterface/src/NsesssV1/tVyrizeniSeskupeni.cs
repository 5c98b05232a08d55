namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tVyrizeniDokumentu))]
    public partial class tVyrizeniSeskupeni {
        
        private tDatum datumVyrizeniField;
        
        private tZpusobVyrizeni zpusobField;
        
        private string obsahVyrizeniField;
        
        private string oduvodneniField;
        
        private tSubjektInterni[] zpracovatelField;
        
        private tSubjektInterni[] konzultantField;
        
        private tSchvaleni[] schvalovaniField;
        
        /// <remarks/>
        public tDatum DatumVyrizeni {
            get {
                return this.datumVyrizeniField;
            }
            set {
                this.datumVyrizeniField = value;
            }
        }
        
        /// <remarks/>
        public tZpusobVyrizeni Zpusob {
            get {
                return this.zpusobField;
            }
            set {
                this.zpusobField = value;
            }
        }
        
        /// <remarks/>
        public string ObsahVyrizeni {
            get {
                return this.obsahVyrizeniField;
            }
            set {
                this.obsahVyrizeniField = value;
            }
        }
        
        /// <remarks/>
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Zpracovatel {
            get {
                return this.zpracovatelField;
            }
            set {
                this.zpracovatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Konzultant {
            get {
                return this.konzultantField;
            }
            set {
                this.konzultantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Schvaleni", IsNullable=false)]
        public tSchvaleni[] Schvalovani {
            get {
                return this.schvalovaniField;
            }
            set {
                this.schvalovaniField = value;
            }
        }
    }
}
