#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class LegalMonetaryTotalType {
        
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
        
        public decimal TaxExclusiveAmount {
            get {
                return this.taxExclusiveAmountField;
            }
            set {
                this.taxExclusiveAmountField = value;
            }
        }
        
        public decimal TaxExclusiveAmountCurr {
            get {
                return this.taxExclusiveAmountCurrField;
            }
            set {
                this.taxExclusiveAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExclusiveAmountCurrSpecified {
            get {
                return this.taxExclusiveAmountCurrFieldSpecified;
            }
            set {
                this.taxExclusiveAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal TaxInclusiveAmount {
            get {
                return this.taxInclusiveAmountField;
            }
            set {
                this.taxInclusiveAmountField = value;
            }
        }
        
        public decimal TaxInclusiveAmountCurr {
            get {
                return this.taxInclusiveAmountCurrField;
            }
            set {
                this.taxInclusiveAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveAmountCurrSpecified {
            get {
                return this.taxInclusiveAmountCurrFieldSpecified;
            }
            set {
                this.taxInclusiveAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal AlreadyClaimedTaxExclusiveAmount {
            get {
                return this.alreadyClaimedTaxExclusiveAmountField;
            }
            set {
                this.alreadyClaimedTaxExclusiveAmountField = value;
            }
        }
        
        public decimal AlreadyClaimedTaxExclusiveAmountCurr {
            get {
                return this.alreadyClaimedTaxExclusiveAmountCurrField;
            }
            set {
                this.alreadyClaimedTaxExclusiveAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlreadyClaimedTaxExclusiveAmountCurrSpecified {
            get {
                return this.alreadyClaimedTaxExclusiveAmountCurrFieldSpecified;
            }
            set {
                this.alreadyClaimedTaxExclusiveAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal AlreadyClaimedTaxInclusiveAmount {
            get {
                return this.alreadyClaimedTaxInclusiveAmountField;
            }
            set {
                this.alreadyClaimedTaxInclusiveAmountField = value;
            }
        }
        
        public decimal AlreadyClaimedTaxInclusiveAmountCurr {
            get {
                return this.alreadyClaimedTaxInclusiveAmountCurrField;
            }
            set {
                this.alreadyClaimedTaxInclusiveAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlreadyClaimedTaxInclusiveAmountCurrSpecified {
            get {
                return this.alreadyClaimedTaxInclusiveAmountCurrFieldSpecified;
            }
            set {
                this.alreadyClaimedTaxInclusiveAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal DifferenceTaxExclusiveAmount {
            get {
                return this.differenceTaxExclusiveAmountField;
            }
            set {
                this.differenceTaxExclusiveAmountField = value;
            }
        }
        
        public decimal DifferenceTaxExclusiveAmountCurr {
            get {
                return this.differenceTaxExclusiveAmountCurrField;
            }
            set {
                this.differenceTaxExclusiveAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DifferenceTaxExclusiveAmountCurrSpecified {
            get {
                return this.differenceTaxExclusiveAmountCurrFieldSpecified;
            }
            set {
                this.differenceTaxExclusiveAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal DifferenceTaxInclusiveAmount {
            get {
                return this.differenceTaxInclusiveAmountField;
            }
            set {
                this.differenceTaxInclusiveAmountField = value;
            }
        }
        
        public decimal DifferenceTaxInclusiveAmountCurr {
            get {
                return this.differenceTaxInclusiveAmountCurrField;
            }
            set {
                this.differenceTaxInclusiveAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DifferenceTaxInclusiveAmountCurrSpecified {
            get {
                return this.differenceTaxInclusiveAmountCurrFieldSpecified;
            }
            set {
                this.differenceTaxInclusiveAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal PayableRoundingAmount {
            get {
                return this.payableRoundingAmountField;
            }
            set {
                this.payableRoundingAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayableRoundingAmountSpecified {
            get {
                return this.payableRoundingAmountFieldSpecified;
            }
            set {
                this.payableRoundingAmountFieldSpecified = value;
            }
        }
        
        public decimal PayableRoundingAmountCurr {
            get {
                return this.payableRoundingAmountCurrField;
            }
            set {
                this.payableRoundingAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayableRoundingAmountCurrSpecified {
            get {
                return this.payableRoundingAmountCurrFieldSpecified;
            }
            set {
                this.payableRoundingAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal PaidDepositsAmount {
            get {
                return this.paidDepositsAmountField;
            }
            set {
                this.paidDepositsAmountField = value;
            }
        }
        
        public decimal PaidDepositsAmountCurr {
            get {
                return this.paidDepositsAmountCurrField;
            }
            set {
                this.paidDepositsAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidDepositsAmountCurrSpecified {
            get {
                return this.paidDepositsAmountCurrFieldSpecified;
            }
            set {
                this.paidDepositsAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal PayableAmount {
            get {
                return this.payableAmountField;
            }
            set {
                this.payableAmountField = value;
            }
        }
        
        public decimal PayableAmountCurr {
            get {
                return this.payableAmountCurrField;
            }
            set {
                this.payableAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayableAmountCurrSpecified {
            get {
                return this.payableAmountCurrFieldSpecified;
            }
            set {
                this.payableAmountCurrFieldSpecified = value;
            }
        }
    }
}
