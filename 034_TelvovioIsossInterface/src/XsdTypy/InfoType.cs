namespace Telvovio.Isoss.Interface.XsdTypy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public partial class InfoType {
        
        private IdTechnickeType idField;
        
        private IdTechnickeType referenceIdField;
        
        private System.DateTime datumCasField;
        
        private bool datumCasFieldSpecified;
        
        private OvmInfoType ovmInfoField;
        
        /// <remarks/>
        public IdTechnickeType Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public IdTechnickeType ReferenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DatumCas {
            get {
                return this.datumCasField;
            }
            set {
                this.datumCasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumCasSpecified {
            get {
                return this.datumCasFieldSpecified;
            }
            set {
                this.datumCasFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OvmInfoType OvmInfo {
            get {
                return this.ovmInfoField;
            }
            set {
                this.ovmInfoField = value;
            }
        }
    }
}
