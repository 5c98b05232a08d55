using System;

namespace Telvovio.Psr.Interface.RequestReject {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.RequestReject/1.4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.gov.sk/form/CUET.RequestReject/1.4", IsNullable=false)]
    public partial class CUETmessage {
        
        private string cUETIdField;
        
        private string cUETRequestorIdField;
        
        private CUETmessageCUETReply cUETReplyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CUETId {
            get {
                return this.cUETIdField;
            }
            set {
                this.cUETIdField = value;
            }
        }
        
        /// <remarks/>
        public string CUETRequestorId {
            get {
                return this.cUETRequestorIdField;
            }
            set {
                this.cUETRequestorIdField = value;
            }
        }
        
        /// <remarks/>
        public CUETmessageCUETReply CUETReply {
            get {
                return this.cUETReplyField;
            }
            set {
                this.cUETReplyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.RequestReject/1.4")]
    public partial class CUETmessageCUETReply {
        
        private string cUETRequestIdField;
        
        private string documentIdField;
        
        private CUETmessageCUETReplyCUETRequestRejected cUETRequestRejectedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CUETRequestId {
            get {
                return this.cUETRequestIdField;
            }
            set {
                this.cUETRequestIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
            }
        }
        
        /// <remarks/>
        public CUETmessageCUETReplyCUETRequestRejected CUETRequestRejected {
            get {
                return this.cUETRequestRejectedField;
            }
            set {
                this.cUETRequestRejectedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.RequestReject/1.4")]
    public partial class CUETmessageCUETReplyCUETRequestRejected {
        
        private string cUETRejectReasonField;
        
        /// <remarks/>
        public string CUETRejectReason {
            get {
                return this.cUETRejectReasonField;
            }
            set {
                this.cUETRejectReasonField = value;
            }
        }
    }
}
