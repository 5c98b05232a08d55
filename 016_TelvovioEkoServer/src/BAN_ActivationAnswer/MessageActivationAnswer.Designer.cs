#pragma warning disable 1591

namespace Telvovio.Eko.Server.BAN_ActivationAnswer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MessageActivationAnswer {
        
        private object itemField;
        
        private string supplierIDField;
        
        private string clientOnTargetConsolidatorField;
        
        private string activatedField;
        
        private string statusCodeField;
        
        private string statusDescriptionField;
        
        private System.DateTime createdField;
        
        private string refNumTranField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClientBankAccount", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ClientIBANBankAccount", typeof(MessageActivationAnswerClientIBANBankAccount))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public string SupplierID {
            get {
                return this.supplierIDField;
            }
            set {
                this.supplierIDField = value;
            }
        }
        
        /// <remarks/>
        public string ClientOnTargetConsolidator {
            get {
                return this.clientOnTargetConsolidatorField;
            }
            set {
                this.clientOnTargetConsolidatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Activated {
            get {
                return this.activatedField;
            }
            set {
                this.activatedField = value;
            }
        }
        
        /// <remarks/>
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        public string refNumTran {
            get {
                return this.refNumTranField;
            }
            set {
                this.refNumTranField = value;
            }
        }
    }
}
#pragma warning restore 1591
