using System;
using System.Xml.Serialization;

namespace Telvovio.Support.ExtData.Eklep {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://odok.cz")]
    public class Date {
        
        private System.Nullable<System.DateTime> createdField;
        
        private bool createdFieldSpecified;
        
        private System.Nullable<System.DateTime> authorizedField;
        
        private bool authorizedFieldSpecified;
        
        private System.Nullable<System.DateTime> discardedField;
        
        private bool discardedFieldSpecified;
        
        private System.Nullable<System.DateTime> modifiedField;
        
        private bool modifiedFieldSpecified;
        
        private System.Nullable<System.DateTime> publishedField;
        
        private bool publishedFieldSpecified;
        
        private System.Nullable<System.DateTime> meetingField;
        
        private bool meetingFieldSpecified;
        
        private System.Nullable<System.DateTime> review_process_startField;
        
        private bool review_process_startFieldSpecified;
        
        private System.Nullable<System.DateTime> review_process_finishField;
        
        private bool review_process_finishFieldSpecified;
        
        private System.Nullable<System.DateTime> issuedField;
        
        private bool issuedFieldSpecified;
        
        private System.Nullable<System.DateTime> signedField;
        
        private bool signedFieldSpecified;
        
        private System.Nullable<System.DateTime> registered_pspField;
        
        private bool registered_pspFieldSpecified;
        
        private System.Nullable<System.DateTime> registered_collField;
        
        private bool registered_collFieldSpecified;
        
        private System.Nullable<System.DateTime> registered_senatField;
        
        private bool registered_senatFieldSpecified;
        
        private System.Nullable<System.DateTime> validField;
        
        private bool validFieldSpecified;
        
        private System.Nullable<System.DateTime> signed_presidentField;
        
        private bool signed_presidentFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdSpecified {
            get {
                return this.createdFieldSpecified;
            }
            set {
                this.createdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> authorized {
            get {
                return this.authorizedField;
            }
            set {
                this.authorizedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorizedSpecified {
            get {
                return this.authorizedFieldSpecified;
            }
            set {
                this.authorizedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> discarded {
            get {
                return this.discardedField;
            }
            set {
                this.discardedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardedSpecified {
            get {
                return this.discardedFieldSpecified;
            }
            set {
                this.discardedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedSpecified {
            get {
                return this.modifiedFieldSpecified;
            }
            set {
                this.modifiedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> published {
            get {
                return this.publishedField;
            }
            set {
                this.publishedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publishedSpecified {
            get {
                return this.publishedFieldSpecified;
            }
            set {
                this.publishedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> meeting {
            get {
                return this.meetingField;
            }
            set {
                this.meetingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool meetingSpecified {
            get {
                return this.meetingFieldSpecified;
            }
            set {
                this.meetingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> review_process_start {
            get {
                return this.review_process_startField;
            }
            set {
                this.review_process_startField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_process_startSpecified {
            get {
                return this.review_process_startFieldSpecified;
            }
            set {
                this.review_process_startFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> review_process_finish {
            get {
                return this.review_process_finishField;
            }
            set {
                this.review_process_finishField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_process_finishSpecified {
            get {
                return this.review_process_finishFieldSpecified;
            }
            set {
                this.review_process_finishFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> issued {
            get {
                return this.issuedField;
            }
            set {
                this.issuedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issuedSpecified {
            get {
                return this.issuedFieldSpecified;
            }
            set {
                this.issuedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> signed {
            get {
                return this.signedField;
            }
            set {
                this.signedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signedSpecified {
            get {
                return this.signedFieldSpecified;
            }
            set {
                this.signedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> registered_psp {
            get {
                return this.registered_pspField;
            }
            set {
                this.registered_pspField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool registered_pspSpecified {
            get {
                return this.registered_pspFieldSpecified;
            }
            set {
                this.registered_pspFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> registered_coll {
            get {
                return this.registered_collField;
            }
            set {
                this.registered_collField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool registered_collSpecified {
            get {
                return this.registered_collFieldSpecified;
            }
            set {
                this.registered_collFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> registered_senat {
            get {
                return this.registered_senatField;
            }
            set {
                this.registered_senatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool registered_senatSpecified {
            get {
                return this.registered_senatFieldSpecified;
            }
            set {
                this.registered_senatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validSpecified {
            get {
                return this.validFieldSpecified;
            }
            set {
                this.validFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> signed_president {
            get {
                return this.signed_presidentField;
            }
            set {
                this.signed_presidentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signed_presidentSpecified {
            get {
                return this.signed_presidentFieldSpecified;
            }
            set {
                this.signed_presidentFieldSpecified = value;
            }
        }
    }
}
