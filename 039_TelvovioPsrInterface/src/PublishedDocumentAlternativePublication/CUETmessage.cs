using System;

namespace Telvovio.Psr.Interface.PublishedDocumentAlternativePublication {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.PublishedDocumentAlternativePublication/1.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.gov.sk/form/CUET.PublishedDocumentAlternativePublication/1.1", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.PublishedDocumentAlternativePublication/1.1")]
    public partial class CUETmessageCUETReply {
        
        private string cUETRequestIdField;
        
        private string documentIdField;
        
        private CUETmessageCUETReplyCUETPublishedDocument cUETPublishedDocumentField;
        
        /// <remarks/>
        public string CUETRequestId {
            get {
                return this.cUETRequestIdField;
            }
            set {
                this.cUETRequestIdField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
            }
        }
        
        /// <remarks/>
        public CUETmessageCUETReplyCUETPublishedDocument CUETPublishedDocument {
            get {
                return this.cUETPublishedDocumentField;
            }
            set {
                this.cUETPublishedDocumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.PublishedDocumentAlternativePublication/1.1")]
    public partial class CUETmessageCUETReplyCUETPublishedDocument {
        
        private string idPublisherField;
        
        private System.DateTime publishedFromField;
        
        private System.Nullable<System.DateTime> publicationDeadlineField;
        
        private bool publicationDeadlineFieldSpecified;
        
        private CUETmessageCUETReplyCUETPublishedDocumentCUETDocument cUETDocumentField;
        
        /// <remarks/>
        public string IdPublisher {
            get {
                return this.idPublisherField;
            }
            set {
                this.idPublisherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PublishedFrom {
            get {
                return this.publishedFromField;
            }
            set {
                this.publishedFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PublicationDeadline {
            get {
                return this.publicationDeadlineField;
            }
            set {
                this.publicationDeadlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublicationDeadlineSpecified {
            get {
                return this.publicationDeadlineFieldSpecified;
            }
            set {
                this.publicationDeadlineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CUETmessageCUETReplyCUETPublishedDocumentCUETDocument CUETDocument {
            get {
                return this.cUETDocumentField;
            }
            set {
                this.cUETDocumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.PublishedDocumentAlternativePublication/1.1")]
    public partial class CUETmessageCUETReplyCUETPublishedDocumentCUETDocument {
        
        private string idAuthorField;
        
        private string idByAuthorField;
        
        private string documentNameField;
        
        private string registrySymbolField;
        
        private string registryCaseField;
        
        private string documentAbstractField;
        
        private System.DateTime publishedFromField;
        
        private string timeOfPublicationField;
        
        private string alternativePublicationTypeField;
        
        private string alternativePublicationTypeCodeField;
        
        private System.Nullable<System.DateTime> alternativePublicationFromField;
        
        private bool alternativePublicationFromFieldSpecified;
        
        private System.Nullable<System.DateTime> alternativePublicationToField;
        
        private bool alternativePublicationToFieldSpecified;
        
        private string documentTypeField;
        
        private string documentTypeCodeField;
        
        /// <remarks/>
        public string IdAuthor {
            get {
                return this.idAuthorField;
            }
            set {
                this.idAuthorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IdByAuthor {
            get {
                return this.idByAuthorField;
            }
            set {
                this.idByAuthorField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentName {
            get {
                return this.documentNameField;
            }
            set {
                this.documentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RegistrySymbol {
            get {
                return this.registrySymbolField;
            }
            set {
                this.registrySymbolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RegistryCase {
            get {
                return this.registryCaseField;
            }
            set {
                this.registryCaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DocumentAbstract {
            get {
                return this.documentAbstractField;
            }
            set {
                this.documentAbstractField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PublishedFrom {
            get {
                return this.publishedFromField;
            }
            set {
                this.publishedFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string TimeOfPublication {
            get {
                return this.timeOfPublicationField;
            }
            set {
                this.timeOfPublicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AlternativePublicationType {
            get {
                return this.alternativePublicationTypeField;
            }
            set {
                this.alternativePublicationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AlternativePublicationTypeCode {
            get {
                return this.alternativePublicationTypeCodeField;
            }
            set {
                this.alternativePublicationTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> AlternativePublicationFrom {
            get {
                return this.alternativePublicationFromField;
            }
            set {
                this.alternativePublicationFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlternativePublicationFromSpecified {
            get {
                return this.alternativePublicationFromFieldSpecified;
            }
            set {
                this.alternativePublicationFromFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> AlternativePublicationTo {
            get {
                return this.alternativePublicationToField;
            }
            set {
                this.alternativePublicationToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlternativePublicationToSpecified {
            get {
                return this.alternativePublicationToFieldSpecified;
            }
            set {
                this.alternativePublicationToFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DocumentTypeCode {
            get {
                return this.documentTypeCodeField;
            }
            set {
                this.documentTypeCodeField = value;
            }
        }
    }
}
