using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Telvovio.Wfl.Interface.Isdoc.V53
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class AlternateBankAccountType
    {
     
        private string idField;
     
        private string bankCodeField;

        private string nameField;

        private string iBANField;
     
        private string bICField;

        /// <remarks/>
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
     
        /// <remarks/>
        public string BankCode
        {
            get
            {
                return this.bankCodeField;
            }
            set
            {
                this.bankCodeField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string IBAN
        {
            get
            {
                return this.iBANField;
            }
            set
            {
                this.iBANField = value;
            }
        }
     
        /// <remarks/>
        public string BIC
        {
            get
            {
                return this.bICField;
            }
            set
            {
                this.bICField = value;
            }
        }
    }
     
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class DetailsType
    {
     
        private object[] itemsField;

        private ItemsChoiceType1[] itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BIC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("BankCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ConstantSymbol", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DocumentID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IBAN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IssueDate", typeof(System.DateTime), DataType = "date")]
        [System.Xml.Serialization.XmlElementAttribute("Name", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentDueDate", typeof(System.DateTime), DataType = "date")]
        [System.Xml.Serialization.XmlElementAttribute("SpecificSymbol", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VariableSymbol", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }
     
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class PaymentType
    {
     
        private decimal paidAmountField;
     
        private PaymentMeansCodeType paymentMeansCodeField;
     
        private DetailsType detailsField;

        /// <remarks/>
        public decimal PaidAmount
        {
            get
            {
                return this.paidAmountField;
            }
            set
            {
                this.paidAmountField = value;
            }
        }
     
        /// <remarks/>
        public PaymentMeansCodeType PaymentMeansCode
        {
            get
            {
                return this.paymentMeansCodeField;
            }
            set
            {
                this.paymentMeansCodeField = value;
            }
        }
     
        /// <remarks/>
        public DetailsType Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }
    }
     
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class PaymentMeansType
    {
     
        private PaymentType[] paymentField;

        private AlternateBankAccountType[] alternateBankAccountsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public PaymentType[] Payment
        {
            get
            {
                return this.paymentField;
            }
            set
            {
                this.paymentField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AlternateBankAccount", IsNullable = false)]
        public AlternateBankAccountType[] AlternateBankAccounts
        {
            get
            {
                return this.alternateBankAccountsField;
            }
            set
            {
                this.alternateBankAccountsField = value;
            }
        }
    }
     
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class LegalMonetaryTotalType
    {
     
        private decimal taxExclusiveAmountField;
     
        private decimal taxExclusiveAmountCurrField;
     
        private bool taxExclusiveAmountCurrFieldSpecified;
     
        private decimal taxInclusiveAmountField;
     
        private decimal taxInclusiveAmountCurrField;
     
        private bool taxInclusiveAmountCurrFieldSpecified;
     
        private decimal alreadyClaimedTaxExclusiveAmountField;
     
        private decimal alreadyClaimedTaxExclusiveAmountCurrField;
     
        private bool alreadyClaimedTaxExclusiveAmountCurrFieldSpecified;
     
        private decimal alreadyClaimedTaxInclusiveAmountField;
     
        private decimal alreadyClaimedTaxInclusiveAmountCurrField;
     
        private bool alreadyClaimedTaxInclusiveAmountCurrFieldSpecified;
     
        private decimal differenceTaxExclusiveAmountField;
     
        private decimal differenceTaxExclusiveAmountCurrField;
     
        private bool differenceTaxExclusiveAmountCurrFieldSpecified;
     
        private decimal differenceTaxInclusiveAmountField;
     
        private decimal differenceTaxInclusiveAmountCurrField;
     
        private bool differenceTaxInclusiveAmountCurrFieldSpecified;
     
        private decimal payableRoundingAmountField;
     
        private bool payableRoundingAmountFieldSpecified;
     
        private decimal payableRoundingAmountCurrField;
     
        private bool payableRoundingAmountCurrFieldSpecified;
     
        private decimal paidDepositsAmountField;
     
        private decimal paidDepositsAmountCurrField;
     
        private bool paidDepositsAmountCurrFieldSpecified;
     
        private decimal payableAmountField;
     
        private decimal payableAmountCurrField;
     
        private bool payableAmountCurrFieldSpecified;

        /// <remarks/>
        public decimal TaxExclusiveAmount
        {
            get
            {
                return this.taxExclusiveAmountField;
            }
            set
            {
                this.taxExclusiveAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal TaxExclusiveAmountCurr
        {
            get
            {
                return this.taxExclusiveAmountCurrField;
            }
            set
            {
                this.taxExclusiveAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExclusiveAmountCurrSpecified
        {
            get
            {
                return this.taxExclusiveAmountCurrFieldSpecified;
            }
            set
            {
                this.taxExclusiveAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal TaxInclusiveAmount
        {
            get
            {
                return this.taxInclusiveAmountField;
            }
            set
            {
                this.taxInclusiveAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal TaxInclusiveAmountCurr
        {
            get
            {
                return this.taxInclusiveAmountCurrField;
            }
            set
            {
                this.taxInclusiveAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveAmountCurrSpecified
        {
            get
            {
                return this.taxInclusiveAmountCurrFieldSpecified;
            }
            set
            {
                this.taxInclusiveAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal AlreadyClaimedTaxExclusiveAmount
        {
            get
            {
                return this.alreadyClaimedTaxExclusiveAmountField;
            }
            set
            {
                this.alreadyClaimedTaxExclusiveAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal AlreadyClaimedTaxExclusiveAmountCurr
        {
            get
            {
                return this.alreadyClaimedTaxExclusiveAmountCurrField;
            }
            set
            {
                this.alreadyClaimedTaxExclusiveAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlreadyClaimedTaxExclusiveAmountCurrSpecified
        {
            get
            {
                return this.alreadyClaimedTaxExclusiveAmountCurrFieldSpecified;
            }
            set
            {
                this.alreadyClaimedTaxExclusiveAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal AlreadyClaimedTaxInclusiveAmount
        {
            get
            {
                return this.alreadyClaimedTaxInclusiveAmountField;
            }
            set
            {
                this.alreadyClaimedTaxInclusiveAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal AlreadyClaimedTaxInclusiveAmountCurr
        {
            get
            {
                return this.alreadyClaimedTaxInclusiveAmountCurrField;
            }
            set
            {
                this.alreadyClaimedTaxInclusiveAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlreadyClaimedTaxInclusiveAmountCurrSpecified
        {
            get
            {
                return this.alreadyClaimedTaxInclusiveAmountCurrFieldSpecified;
            }
            set
            {
                this.alreadyClaimedTaxInclusiveAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal DifferenceTaxExclusiveAmount
        {
            get
            {
                return this.differenceTaxExclusiveAmountField;
            }
            set
            {
                this.differenceTaxExclusiveAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal DifferenceTaxExclusiveAmountCurr
        {
            get
            {
                return this.differenceTaxExclusiveAmountCurrField;
            }
            set
            {
                this.differenceTaxExclusiveAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DifferenceTaxExclusiveAmountCurrSpecified
        {
            get
            {
                return this.differenceTaxExclusiveAmountCurrFieldSpecified;
            }
            set
            {
                this.differenceTaxExclusiveAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal DifferenceTaxInclusiveAmount
        {
            get
            {
                return this.differenceTaxInclusiveAmountField;
            }
            set
            {
                this.differenceTaxInclusiveAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal DifferenceTaxInclusiveAmountCurr
        {
            get
            {
                return this.differenceTaxInclusiveAmountCurrField;
            }
            set
            {
                this.differenceTaxInclusiveAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DifferenceTaxInclusiveAmountCurrSpecified
        {
            get
            {
                return this.differenceTaxInclusiveAmountCurrFieldSpecified;
            }
            set
            {
                this.differenceTaxInclusiveAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal PayableRoundingAmount
        {
            get
            {
                return this.payableRoundingAmountField;
            }
            set
            {
                this.payableRoundingAmountField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayableRoundingAmountSpecified
        {
            get
            {
                return this.payableRoundingAmountFieldSpecified;
            }
            set
            {
                this.payableRoundingAmountFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal PayableRoundingAmountCurr
        {
            get
            {
                return this.payableRoundingAmountCurrField;
            }
            set
            {
                this.payableRoundingAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayableRoundingAmountCurrSpecified
        {
            get
            {
                return this.payableRoundingAmountCurrFieldSpecified;
            }
            set
            {
                this.payableRoundingAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal PaidDepositsAmount
        {
            get
            {
                return this.paidDepositsAmountField;
            }
            set
            {
                this.paidDepositsAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal PaidDepositsAmountCurr
        {
            get
            {
                return this.paidDepositsAmountCurrField;
            }
            set
            {
                this.paidDepositsAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidDepositsAmountCurrSpecified
        {
            get
            {
                return this.paidDepositsAmountCurrFieldSpecified;
            }
            set
            {
                this.paidDepositsAmountCurrFieldSpecified = value;
            }
        }
     
        /// <remarks/>
        public decimal PayableAmount
        {
            get
            {
                return this.payableAmountField;
            }
            set
            {
                this.payableAmountField = value;
            }
        }
     
        /// <remarks/>
        public decimal PayableAmountCurr
        {
            get
            {
                return this.payableAmountCurrField;
            }
            set
            {
                this.payableAmountCurrField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayableAmountCurrSpecified
        {
            get
            {
                return this.payableAmountCurrFieldSpecified;
            }
            set
            {
                this.payableAmountCurrFieldSpecified = value;
            }
        }
    }
     
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class TaxCategoryType
    {
     
        private decimal percentField;
     
        private string taxSchemeField;
     
        private bool vATApplicableField;
     
        private bool vATApplicableFieldSpecified;

        /// <remarks/>
        public decimal Percent
        {
            get
            {
                return this.percentField;
            }
            set
            {
                this.percentField = value;
            }
        }
     
        /// <remarks/>
        public string TaxScheme
        {
            get
            {
                return this.taxSchemeField;
            }
            set
            {
                this.taxSchemeField = value;
            }
        }
     
        /// <remarks/>
        public bool VATApplicable
        {
            get
            {
                return this.vATApplicableField;
            }
            set
            {
                this.vATApplicableField = value;
            }
        }
     
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATApplicableSpecified
        {
            get
            {
                return this.vATApplicableFieldSpecified;
            }
            set
            {
                this.vATApplicableFieldSpecified = value;
            }
        }
    }
}
