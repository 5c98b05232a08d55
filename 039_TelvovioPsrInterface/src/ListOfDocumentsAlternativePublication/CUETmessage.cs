using System;

namespace Telvovio.Psr.Interface.ListOfDocumentsAlternativePublication {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.ListOfDocumentsAlternativePublication/1.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.gov.sk/form/CUET.ListOfDocumentsAlternativePublication/1.1", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.ListOfDocumentsAlternativePublication/1.1")]
    public partial class CUETmessageCUETReply {
        
        private string cUETRequestIdField;
        
        private string documentIdField;
        
        private CUETmessageCUETReplyCUETPublishedDocuments[] cUETListOfDocumentsField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("CUETPublishedDocuments", IsNullable=false)]
        public CUETmessageCUETReplyCUETPublishedDocuments[] CUETListOfDocuments {
            get {
                return this.cUETListOfDocumentsField;
            }
            set {
                this.cUETListOfDocumentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.ListOfDocumentsAlternativePublication/1.1")]
    public partial class CUETmessageCUETReplyCUETPublishedDocuments {
        
        private string idPublisherField;
        
        private string documentIdField;
        
        private System.DateTime publishedFromField;
        
        private System.Nullable<System.DateTime> publicationDeadlineField;
        
        private bool publicationDeadlineFieldSpecified;
        
        private string idAuthorField;
        
        private string documentNameField;
        
        private string registrySymbolField;
        
        private string registryCaseField;
        
        private string documentAbstractField;
        
        private string alternativePublicationTypeField;
        
        private string alternativePublicationTypeCodeField;
        
        private System.Nullable<System.DateTime> alternativePublicationFromField;
        
        private bool alternativePublicationFromFieldSpecified;
        
        private System.Nullable<System.DateTime> alternativePublicationToField;
        
        private bool alternativePublicationToFieldSpecified;
        
        private string documentTypeField;
        
        private string documentTypeCodeField;
        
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
        public string DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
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
        public string IdAuthor {
            get {
                return this.idAuthorField;
            }
            set {
                this.idAuthorField = value;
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
