namespace Telvovio.Psr.Interface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/G2G.ErrorMessage/1.3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.gov.sk/form/G2G.ErrorMessage/1.3", IsNullable=false)]
    public partial class Error {
        
        private string errorCodeField;
        
        private string errorDescriptionField;
        
        private string errorDetailField;

        public string ErrorCode {
            get => this.errorCodeField;
            set => this.errorCodeField = value;
        }
        
        public string ErrorDescription {
            get => this.errorDescriptionField;
            set => this.errorDescriptionField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorDetail {
            get => this.errorDetailField;
            set => this.errorDetailField = value;
        }
    }
}
