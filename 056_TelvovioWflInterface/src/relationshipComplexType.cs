namespace Telvovio.Wfl.Interface {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("relationship", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    public partial class relationshipComplexType {
        private string relationshipTypeField;
        
        private string relationshipSubTypeField;
        
        private relatedObjectIdentificationComplexType[] relatedObjectIdentificationField;
        
        private relatedEventIdentificationComplexType[] relatedEventIdentificationField;
        
        public string relationshipType {
            get {
                return this.relationshipTypeField;
            }
            set {
                this.relationshipTypeField = value;
            }
        }
        
        public string relationshipSubType {
            get {
                return this.relationshipSubTypeField;
            }
            set {
                this.relationshipSubTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedObjectIdentification")]
        public relatedObjectIdentificationComplexType[] relatedObjectIdentification {
            get {
                return this.relatedObjectIdentificationField;
            }
            set {
                this.relatedObjectIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedEventIdentification")]
        public relatedEventIdentificationComplexType[] relatedEventIdentification {
            get {
                return this.relatedEventIdentificationField;
            }
            set {
                this.relatedEventIdentificationField = value;
            }
        }
    }
}
