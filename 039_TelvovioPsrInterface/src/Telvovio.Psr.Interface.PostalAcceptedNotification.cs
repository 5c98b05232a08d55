#pragma warning disable 1591

namespace Telvovio.Psr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PostalAcceptedNotification/1.1")]
    public partial class PostalAcceptedNotificationPostalDeliveryInfo {
        
        private System.Nullable<System.DateTime> notificationCreationTimeField;
        
        private bool notificationCreationTimeFieldSpecified;
        
        private string receptionNumberField;
        
        private System.Nullable<System.DateTime> receptionDateField;
        
        private bool receptionDateFieldSpecified;
        
        private string deliveryMethodField;
        
        private System.Nullable<bool> isDeliveryChangedField;
        
        private bool isDeliveryChangedFieldSpecified;
        
        private string deliveryMethodChangeReasonField;
        
        private System.Nullable<bool> expectDeliveryInfoField;
        
        private bool expectDeliveryInfoFieldSpecified;
        
        private string warningInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NotificationCreationTime {
            get {
                return this.notificationCreationTimeField;
            }
            set {
                this.notificationCreationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotificationCreationTimeSpecified {
            get {
                return this.notificationCreationTimeFieldSpecified;
            }
            set {
                this.notificationCreationTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReceptionNumber {
            get {
                return this.receptionNumberField;
            }
            set {
                this.receptionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ReceptionDate {
            get {
                return this.receptionDateField;
            }
            set {
                this.receptionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceptionDateSpecified {
            get {
                return this.receptionDateFieldSpecified;
            }
            set {
                this.receptionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryMethod {
            get {
                return this.deliveryMethodField;
            }
            set {
                this.deliveryMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsDeliveryChanged {
            get {
                return this.isDeliveryChangedField;
            }
            set {
                this.isDeliveryChangedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDeliveryChangedSpecified {
            get {
                return this.isDeliveryChangedFieldSpecified;
            }
            set {
                this.isDeliveryChangedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryMethodChangeReason {
            get {
                return this.deliveryMethodChangeReasonField;
            }
            set {
                this.deliveryMethodChangeReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExpectDeliveryInfo {
            get {
                return this.expectDeliveryInfoField;
            }
            set {
                this.expectDeliveryInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectDeliveryInfoSpecified {
            get {
                return this.expectDeliveryInfoFieldSpecified;
            }
            set {
                this.expectDeliveryInfoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WarningInformation {
            get {
                return this.warningInformationField;
            }
            set {
                this.warningInformationField = value;
            }
        }
    }
}

#pragma warning restore 1591
