namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tSubjektInterni {
        
        private tIdentifikator identifikatorOrganizaceField;
        
        private string nazevOrganizaceField;
        
        private tIdentifikator identifikatorFyzickeOsobyField;
        
        private string nazevFyzickeOsobyField;
        
        private string organizacniUtvarField;
        
        private string pracovniPoziceField;
        
        private string sidloOrganizaceField;
        
        /// <remarks/>
        public tIdentifikator IdentifikatorOrganizace {
            get {
                return this.identifikatorOrganizaceField;
            }
            set {
                this.identifikatorOrganizaceField = value;
            }
        }
        
        /// <remarks/>
        public string NazevOrganizace {
            get {
                return this.nazevOrganizaceField;
            }
            set {
                this.nazevOrganizaceField = value;
            }
        }
        
        /// <remarks/>
        public tIdentifikator IdentifikatorFyzickeOsoby {
            get {
                return this.identifikatorFyzickeOsobyField;
            }
            set {
                this.identifikatorFyzickeOsobyField = value;
            }
        }
        
        /// <remarks/>
        public string NazevFyzickeOsoby {
            get {
                return this.nazevFyzickeOsobyField;
            }
            set {
                this.nazevFyzickeOsobyField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizacniUtvar {
            get {
                return this.organizacniUtvarField;
            }
            set {
                this.organizacniUtvarField = value;
            }
        }
        
        /// <remarks/>
        public string PracovniPozice {
            get {
                return this.pracovniPoziceField;
            }
            set {
                this.pracovniPoziceField = value;
            }
        }
        
        /// <remarks/>
        public string SidloOrganizace {
            get {
                return this.sidloOrganizaceField;
            }
            set {
                this.sidloOrganizaceField = value;
            }
        }
    }
}
