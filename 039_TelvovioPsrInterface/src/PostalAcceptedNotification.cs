namespace Telvovio.Psr.Interface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PostalAcceptedNotification/1.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.gov.sk/form/PostalAcceptedNotification/1.1", IsNullable=false)]
    public partial class PostalAcceptedNotification {
        
        private PostalAcceptedNotificationPersons personsField;
        
        private PostalAcceptedNotificationConsignment consignmentField;
        
        private PostalAcceptedNotificationPostalDeliveryInfo postalDeliveryInfoField;

        public PostalAcceptedNotificationPersons Persons {
            get => this.personsField;
            set => this.personsField = value;
        }
        
        public PostalAcceptedNotificationConsignment Consignment {
            get => this.consignmentField;
            set => this.consignmentField = value;
        }
        
        public PostalAcceptedNotificationPostalDeliveryInfo PostalDeliveryInfo {
            get => this.postalDeliveryInfoField;
            set => this.postalDeliveryInfoField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PostalAcceptedNotification/1.1")]
    public partial class PostalAcceptedNotificationPersons {
        
        private string senderIDField;
        
        private string senderNameField;
        
        private string senderBusinessIDField;
        
        private string recipientIDField;
        
        private string recipientNameField;
        
        private string recipientBusinessIDField;

        public string SenderID {
            get => this.senderIDField;
            set => this.senderIDField = value;
        }
        
        public string SenderName {
            get => this.senderNameField;
            set => this.senderNameField = value;
        }
        
        public string SenderBusinessID {
            get => this.senderBusinessIDField;
            set => this.senderBusinessIDField = value;
        }
        
        public string RecipientID {
            get => this.recipientIDField;
            set => this.recipientIDField = value;
        }
        
        public string RecipientName {
            get => this.recipientNameField;
            set => this.recipientNameField = value;
        }
        
        public string RecipientBusinessID {
            get => this.recipientBusinessIDField;
            set => this.recipientBusinessIDField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PostalAcceptedNotification/1.1")]
    public partial class PostalAcceptedNotificationConsignment {
        
        private string messageIDField;
        
        private string messageTypeField;
        
        private string messageSubjectField;
        
        private string senderBusinessReferenceField;
        
        private string recipientBusinessReferenceField;

        public string MessageID {
            get => this.messageIDField;
            set => this.messageIDField = value;
        }
        
        public string MessageType {
            get => this.messageTypeField;
            set => this.messageTypeField = value;
        }
        
        public string MessageSubject {
            get => this.messageSubjectField;
            set => this.messageSubjectField = value;
        }
        
        public string SenderBusinessReference {
            get => this.senderBusinessReferenceField;
            set => this.senderBusinessReferenceField = value;
        }
        
        public string RecipientBusinessReference {
            get => this.recipientBusinessReferenceField;
            set => this.recipientBusinessReferenceField = value;
        }
    }
}
