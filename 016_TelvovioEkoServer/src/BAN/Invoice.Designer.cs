#pragma warning disable 1591

namespace Telvovio.Eko.Server.BAN {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isdoc.cz/namespace/2013")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://isdoc.cz/namespace/2013", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Invoice {
        
        private DocumentTypeType documentTypeField;
        
        private string subDocumentTypeField;
        
        private string subDocumentTypeOriginField;
        
        private string targetConsolidatorField;
        
        private string clientOnTargetConsolidatorField;
        
        private string clientBankAccountField;
        
        private string idField;
        
        private string uUIDField;
        
        private System.DateTime issueDateField;

        private NoteType noteField;
        
        private string localCurrencyCodeField;
        
        private InvoiceAccountingSupplierParty accountingSupplierPartyField;
        
        private InvoiceAccountingCustomerParty accountingCustomerPartyField;
        
        private InvoiceLegalMonetaryTotal legalMonetaryTotalField;
        
        private InvoicePayment[] paymentMeansField;
        
        private SupplementsListType supplementsListField;

        private string versionField;

        /// <remarks/>
        public DocumentTypeType DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SubDocumentType {
            get {
                return this.subDocumentTypeField;
            }
            set {
                this.subDocumentTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SubDocumentTypeOrigin {
            get {
                return this.subDocumentTypeOriginField;
            }
            set {
                this.subDocumentTypeOriginField = value;
            }
        }
        
        /// <remarks/>
        public string TargetConsolidator {
            get {
                return this.targetConsolidatorField;
            }
            set {
                this.targetConsolidatorField = value;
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
        public string ClientBankAccount {
            get {
                return this.clientBankAccountField;
            }
            set {
                this.clientBankAccountField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        public NoteType Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public string LocalCurrencyCode {
            get {
                return this.localCurrencyCodeField;
            }
            set {
                this.localCurrencyCodeField = value;
            }
        }

        /// <remarks/>
        public InvoiceAccountingSupplierParty AccountingSupplierParty {
            get {
                return this.accountingSupplierPartyField;
            }
            set {
                this.accountingSupplierPartyField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceAccountingCustomerParty AccountingCustomerParty {
            get {
                return this.accountingCustomerPartyField;
            }
            set {
                this.accountingCustomerPartyField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceLegalMonetaryTotal LegalMonetaryTotal {
            get {
                return this.legalMonetaryTotalField;
            }
            set {
                this.legalMonetaryTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public InvoicePayment[] PaymentMeans {
            get {
                return this.paymentMeansField;
            }
            set {
                this.paymentMeansField = value;
            }
        }
        
        /// <remarks/>
        public SupplementsListType SupplementsList {
            get {
                return this.supplementsListField;
            }
            set {
                this.supplementsListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupplementsListType {
        
        private SupplementType supplementField;
        
        /// <remarks/>
        public SupplementType Supplement {
            get {
                return this.supplementField;
            }
            set {
                this.supplementField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoicePayment {
        
        private decimal paidAmountField;
        
        private PaymentMeansCodeType paymentMeansCodeField;
        
        private InvoicePaymentDetails detailsField;
        
        private bool partialPaymentField;

        private bool partialPaymentFieldSpecified;

        /// <remarks/>
        public decimal PaidAmount {
            get {
                return this.paidAmountField;
            }
            set {
                this.paidAmountField = value;
            }
        }
        
        /// <remarks/>
        public PaymentMeansCodeType PaymentMeansCode {
            get {
                return this.paymentMeansCodeField;
            }
            set {
                this.paymentMeansCodeField = value;
            }
        }
        
        /// <remarks/>
        public InvoicePaymentDetails Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool partialPayment {
            get {
                return this.partialPaymentField;
            }
            set {
                this.partialPaymentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partialPaymentSpecified {
            get {
                return this.partialPaymentFieldSpecified;
            }
            set {
                this.partialPaymentFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    public enum DocumentTypeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    public enum PaymentMeansCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("48")]
        Item48,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("49")]
        Item49,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoicePaymentDetails {
        
        private System.DateTime paymentDueDateField;
        
        private string idField;
        
        private string bankCodeField;
        
        private string nameField;
        
        private string iBANField;
        
        private string bICField;
        
        private string variableSymbolField;
        
        private string constantSymbolField;
        
        private string specificSymbolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaymentDueDate {
            get {
                return this.paymentDueDateField;
            }
            set {
                this.paymentDueDateField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string BankCode {
            get {
                return this.bankCodeField;
            }
            set {
                this.bankCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        /// <remarks/>
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
        
        /// <remarks/>
        public string VariableSymbol {
            get {
                return this.variableSymbolField;
            }
            set {
                this.variableSymbolField = value;
            }
        }
        
        /// <remarks/>
        public string ConstantSymbol {
            get {
                return this.constantSymbolField;
            }
            set {
                this.constantSymbolField = value;
            }
        }
        
        /// <remarks/>
        public string SpecificSymbol {
            get {
                return this.specificSymbolField;
            }
            set {
                this.specificSymbolField = value;
            }
        }
    }
}
#pragma warning restore 1591
