namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenStavebniObjektIskn:v1")]
    public partial class StavebniObjektIsknZmenaType {
        
        private int kodField;
        
        private Id18ZmenaType budovaIdField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public Id18ZmenaType BudovaId {
            get {
                return this.budovaIdField;
            }
            set {
                this.budovaIdField = value;
            }
        }
    }
}
