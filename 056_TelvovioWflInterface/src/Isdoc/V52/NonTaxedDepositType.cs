#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class NonTaxedDepositType {
        
        private string idField;
        
        private string variableSymbolField;
        
        private decimal depositAmountCurrField;
        
        private bool depositAmountCurrFieldSpecified;
        
        private decimal depositAmountField;
        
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
        
        public decimal DepositAmountCurr {
            get {
                return this.depositAmountCurrField;
            }
            set {
                this.depositAmountCurrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositAmountCurrSpecified {
            get {
                return this.depositAmountCurrFieldSpecified;
            }
            set {
                this.depositAmountCurrFieldSpecified = value;
            }
        }
        
        public decimal DepositAmount {
            get {
                return this.depositAmountField;
            }
            set {
                this.depositAmountField = value;
            }
        }
    }
}
