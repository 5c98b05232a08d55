#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class TaxedDepositType {
        
        private string idField;
        
        private string variableSymbolField;
        
        private decimal taxableDepositAmountCurrField;
        
        private bool taxableDepositAmountCurrFieldSpecified;
        
        private decimal taxableDepositAmountField;
        
        private decimal taxInclusiveDepositAmountCurrField;
        
        private bool taxInclusiveDepositAmountCurrFieldSpecified;
        
        private decimal taxInclusiveDepositAmountField;
        
        private ClassifiedTaxCategoryType classifiedTaxCategoryField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string VariableSymbol {
            get {
                return this.variableSymbolField;
            }
            set {
                this.variableSymbolField = value;
            }
        }
        
        public decimal TaxableDepositAmountCurr {
            get {
                return this.taxableDepositAmountCurrField;
            }
            set {
                this.taxableDepositAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableDepositAmountCurrSpecified {
            get {
                return this.taxableDepositAmountCurrFieldSpecified;
            }
            set {
                this.taxableDepositAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal TaxableDepositAmount {
            get {
                return this.taxableDepositAmountField;
            }
            set {
                this.taxableDepositAmountField = value;
            }
        }
        
        public decimal TaxInclusiveDepositAmountCurr {
            get {
                return this.taxInclusiveDepositAmountCurrField;
            }
            set {
                this.taxInclusiveDepositAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveDepositAmountCurrSpecified {
            get {
                return this.taxInclusiveDepositAmountCurrFieldSpecified;
            }
            set {
                this.taxInclusiveDepositAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal TaxInclusiveDepositAmount {
            get {
                return this.taxInclusiveDepositAmountField;
            }
            set {
                this.taxInclusiveDepositAmountField = value;
            }
        }
        
        public ClassifiedTaxCategoryType ClassifiedTaxCategory {
            get {
                return this.classifiedTaxCategoryField;
            }
            set {
                this.classifiedTaxCategoryField = value;
            }
        }
    }
}
