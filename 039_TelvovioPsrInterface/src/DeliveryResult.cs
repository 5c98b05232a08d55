namespace Telvovio.Psr.Interface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0", IsNullable=false)]
    public partial class DeliveryResult {
        
        private DeliveryResultPersons personsField;
        
        private DeliveryResultDeliveryInformation deliveryInformationField;
        
        private DeliveryResultConsignment consignmentField;

        public DeliveryResultPersons Persons {
            get => this.personsField;
            set => this.personsField = value;
        }
        
        public DeliveryResultDeliveryInformation DeliveryInformation {
            get => this.deliveryInformationField;
            set => this.deliveryInformationField = value;
        }
        
        public DeliveryResultConsignment Consignment {
            get => this.consignmentField;
            set => this.consignmentField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    public partial class DeliveryResultPersons {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    public partial class DeliveryResultDeliveryInformationDelivered {
        
        private System.DateTime itemField;
        
        private ItemChoiceType itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("DeliveryDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item {
            get => this.itemField;
            set => this.itemField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get => this.itemElementNameField;
            set => this.itemElementNameField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    public partial class DeliveryResultDeliveryInformationPostalDeliveryDetails {
        
        private string receptionNumberField;
        
        private System.Nullable<System.DateTime> notificationCreationTimeField;

        private bool notificationCreationTimeFieldSpecified;

        private System.Nullable<System.DateTime> receptionDateField;

        private bool receptionDateFieldSpecified;

        private System.Nullable<System.DateTime> deliveryStorageDateField;

        private bool deliveryStorageDateFieldSpecified;

        private System.Nullable<System.DateTime> firstDeliveryAttemptDateField;

        private bool firstDeliveryAttemptDateFieldSpecified;

        private System.Nullable<System.DateTime> repeatedDeliveryAttemptDateField;

        private bool repeatedDeliveryAttemptDateFieldSpecified;

        private string deliveryStatusField;
        
        private System.Nullable<System.DateTime> deliveryDateField;

        private bool deliveryDateFieldSpecified;

        private string deliveryReturnedReasonField;
        
        private System.Nullable<bool> postalBoxRecipientField;

        private bool postalBoxRecipientFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReceptionNumber {
            get => this.receptionNumberField;
            set => this.receptionNumberField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NotificationCreationTime {
            get => this.notificationCreationTimeField;
            set => this.notificationCreationTimeField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotificationCreationTimeSpecified {
            get => this.notificationCreationTimeFieldSpecified;
            set => this.notificationCreationTimeFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ReceptionDate {
            get => this.receptionDateField;
            set => this.receptionDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceptionDateSpecified {
            get => this.receptionDateFieldSpecified;
            set => this.receptionDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveryStorageDate {
            get => this.deliveryStorageDateField;
            set => this.deliveryStorageDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryStorageDateSpecified {
            get => this.deliveryStorageDateFieldSpecified;
            set => this.deliveryStorageDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> FirstDeliveryAttemptDate {
            get => this.firstDeliveryAttemptDateField;
            set => this.firstDeliveryAttemptDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstDeliveryAttemptDateSpecified {
            get => this.firstDeliveryAttemptDateFieldSpecified;
            set => this.firstDeliveryAttemptDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> RepeatedDeliveryAttemptDate {
            get => this.repeatedDeliveryAttemptDateField;
            set => this.repeatedDeliveryAttemptDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RepeatedDeliveryAttemptDateSpecified {
            get => this.repeatedDeliveryAttemptDateFieldSpecified;
            set => this.repeatedDeliveryAttemptDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryStatus {
            get => this.deliveryStatusField;
            set => this.deliveryStatusField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveryDate {
            get => this.deliveryDateField;
            set => this.deliveryDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryDateSpecified {
            get => this.deliveryDateFieldSpecified;
            set => this.deliveryDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryReturnedReason {
            get => this.deliveryReturnedReasonField;
            set => this.deliveryReturnedReasonField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PostalBoxRecipient {
            get => this.postalBoxRecipientField;
            set => this.postalBoxRecipientField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostalBoxRecipientSpecified {
            get => this.postalBoxRecipientFieldSpecified;
            set => this.postalBoxRecipientFieldSpecified = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    public partial class DeliveryResultConsignment {
        
        private string messageIDField;
        
        private string messageTypeField;
        
        private string messageSubjectField;
        
        private string senderBusinessReferenceField;
        
        private string recipientBusinessReferenceField;
        
        private DeliveryResultConsignmentReference referenceField;
        
        private DeliveryResultConsignmentAttachment[] attachmentsField;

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
        
        public DeliveryResultConsignmentReference Reference {
            get => this.referenceField;
            set => this.referenceField = value;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Attachment", IsNullable=false)]
        public DeliveryResultConsignmentAttachment[] Attachments {
            get => this.attachmentsField;
            set => this.attachmentsField = value;
        }
    }
}
