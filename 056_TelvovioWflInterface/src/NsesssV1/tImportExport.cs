namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tImportExport {
        
        private string eRMSField;
        
        private tSubjektExterni subjektField;
        
        /// <remarks/>
        public string ERMS {
            get {
                return this.eRMSField;
            }
            set {
                this.eRMSField = value;
            }
        }
        
        /// <remarks/>
        public tSubjektExterni Subjekt {
            get {
                return this.subjektField;
            }
            set {
                this.subjektField = value;
            }
        }
    }
}
