#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class TaxSubTotalType {
        
        private decimal taxableAmountCurrField;
        
        private bool taxableAmountCurrFieldSpecified;
        
        private decimal taxableAmountField;
        
        private decimal taxInclusiveAmountCurrField;
        
        private bool taxInclusiveAmountCurrFieldSpecified;
        
        private decimal taxInclusiveAmountField;
        
        private decimal taxAmountCurrField;
        
        private bool taxAmountCurrFieldSpecified;
        
        private decimal taxAmountField;
        
        private decimal alreadyClaimedTaxableAmountCurrField;
        
        private bool alreadyClaimedTaxableAmountCurrFieldSpecified;
        
        private decimal alreadyClaimedTaxableAmountField;
        
        private decimal alreadyClaimedTaxAmountCurrField;
        
        private bool alreadyClaimedTaxAmountCurrFieldSpecified;
        
        private decimal alreadyClaimedTaxAmountField;
        
        private decimal alreadyClaimedTaxInclusiveAmountCurrField;
        
        private bool alreadyClaimedTaxInclusiveAmountCurrFieldSpecified;
        
        private decimal alreadyClaimedTaxInclusiveAmountField;
        
        private decimal differenceTaxableAmountCurrField;
        
        private bool differenceTaxableAmountCurrFieldSpecified;
        
        private decimal differenceTaxableAmountField;
        
        private decimal differenceTaxAmountCurrField;
        
        private bool differenceTaxAmountCurrFieldSpecified;
        
        private decimal differenceTaxAmountField;
        
        private decimal differenceTaxInclusiveAmountCurrField;
        
        private bool differenceTaxInclusiveAmountCurrFieldSpecified;
        
        private decimal differenceTaxInclusiveAmountField;
        
        private TaxCategoryType taxCategoryField;
        
        public decimal TaxableAmountCurr {
            get {
                return this.taxableAmountCurrField;
            }
            set {
                this.taxableAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableAmountCurrSpecified {
            get {
                return this.taxableAmountCurrFieldSpecified;
            }
            set {
                this.taxableAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal TaxableAmount {
            get {
                return this.taxableAmountField;
            }
            set {
                this.taxableAmountField = value;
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
        
        public decimal TaxInclusiveAmount {
            get {
                return this.taxInclusiveAmountField;
            }
            set {
                this.taxInclusiveAmountField = value;
            }
        }
        
        public decimal TaxAmountCurr {
            get {
                return this.taxAmountCurrField;
            }
            set {
                this.taxAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxAmountCurrSpecified {
            get {
                return this.taxAmountCurrFieldSpecified;
            }
            set {
                this.taxAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
        
        public decimal AlreadyClaimedTaxableAmountCurr {
            get {
                return this.alreadyClaimedTaxableAmountCurrField;
            }
            set {
                this.alreadyClaimedTaxableAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlreadyClaimedTaxableAmountCurrSpecified {
            get {
                return this.alreadyClaimedTaxableAmountCurrFieldSpecified;
            }
            set {
                this.alreadyClaimedTaxableAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal AlreadyClaimedTaxableAmount {
            get {
                return this.alreadyClaimedTaxableAmountField;
            }
            set {
                this.alreadyClaimedTaxableAmountField = value;
            }
        }
        
        public decimal AlreadyClaimedTaxAmountCurr {
            get {
                return this.alreadyClaimedTaxAmountCurrField;
            }
            set {
                this.alreadyClaimedTaxAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlreadyClaimedTaxAmountCurrSpecified {
            get {
                return this.alreadyClaimedTaxAmountCurrFieldSpecified;
            }
            set {
                this.alreadyClaimedTaxAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal AlreadyClaimedTaxAmount {
            get {
                return this.alreadyClaimedTaxAmountField;
            }
            set {
                this.alreadyClaimedTaxAmountField = value;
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
        
        public decimal AlreadyClaimedTaxInclusiveAmount {
            get {
                return this.alreadyClaimedTaxInclusiveAmountField;
            }
            set {
                this.alreadyClaimedTaxInclusiveAmountField = value;
            }
        }
        
        public decimal DifferenceTaxableAmountCurr {
            get {
                return this.differenceTaxableAmountCurrField;
            }
            set {
                this.differenceTaxableAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DifferenceTaxableAmountCurrSpecified {
            get {
                return this.differenceTaxableAmountCurrFieldSpecified;
            }
            set {
                this.differenceTaxableAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal DifferenceTaxableAmount {
            get {
                return this.differenceTaxableAmountField;
            }
            set {
                this.differenceTaxableAmountField = value;
            }
        }
        
        public decimal DifferenceTaxAmountCurr {
            get {
                return this.differenceTaxAmountCurrField;
            }
            set {
                this.differenceTaxAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DifferenceTaxAmountCurrSpecified {
            get {
                return this.differenceTaxAmountCurrFieldSpecified;
            }
            set {
                this.differenceTaxAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal DifferenceTaxAmount {
            get {
                return this.differenceTaxAmountField;
            }
            set {
                this.differenceTaxAmountField = value;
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
        
        public decimal DifferenceTaxInclusiveAmount {
            get {
                return this.differenceTaxInclusiveAmountField;
            }
            set {
                this.differenceTaxInclusiveAmountField = value;
            }
        }
        
        public TaxCategoryType TaxCategory {
            get {
                return this.taxCategoryField;
            }
            set {
                this.taxCategoryField = value;
            }
        }
    }
}
