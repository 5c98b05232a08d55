#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.DssValidationService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://validation.dss.esig.europa.eu/")]
    public class validateSignature {
        
        private dataToValidateDTO dataToValidateDTOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dataToValidateDTO dataToValidateDTO {
            get {
                return this.dataToValidateDTOField;
            }
            set {
                this.dataToValidateDTOField = value;
            }
        }
    }
}
