namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceCUZKTypy:v1")]
    public class HlavickaReklamaceCUZKType {
        
        private IdNavrhuZmenyZmenaType nzIdGlobalniField;
        
        private string externiIDField;
        
        private string urlField;
        
        private string poznamkaField;
        
        /// <remarks/>
        public IdNavrhuZmenyZmenaType nzIdGlobalni {
            get {
                return this.nzIdGlobalniField;
            }
            set {
                this.nzIdGlobalniField = value;
            }
        }
        
        /// <remarks/>
        public string externiID {
            get {
                return this.externiIDField;
            }
            set {
                this.externiIDField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public string poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
    }
}
