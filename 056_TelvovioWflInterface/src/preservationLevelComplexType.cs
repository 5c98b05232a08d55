namespace Telvovio.Wfl.Interface {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("preservationLevel", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    public partial class preservationLevelComplexType {
        private string preservationLevelValueField;
        
        private string preservationLevelRoleField;
        
        private string[] preservationLevelRationaleField;
        
        private string preservationLevelDateAssignedField;
        
        public string preservationLevelValue {
            get {
                return this.preservationLevelValueField;
            }
            set {
                this.preservationLevelValueField = value;
            }
        }
        
        public string preservationLevelRole {
            get {
                return this.preservationLevelRoleField;
            }
            set {
                this.preservationLevelRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preservationLevelRationale")]
        public string[] preservationLevelRationale {
            get {
                return this.preservationLevelRationaleField;
            }
            set {
                this.preservationLevelRationaleField = value;
            }
        }
        
        public string preservationLevelDateAssigned {
            get {
                return this.preservationLevelDateAssignedField;
            }
            set {
                this.preservationLevelDateAssignedField = value;
            }
        }
    }
}
