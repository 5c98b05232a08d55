#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class TaxTotalType {
        
        private TaxSubTotalType[] taxSubTotalField;
        
        private decimal taxAmountCurrField;
        
        private bool taxAmountCurrFieldSpecified;
        
        private decimal taxAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxSubTotal")]
        public TaxSubTotalType[] TaxSubTotal {
            get {
                return this.taxSubTotalField;
            }
            set {
                this.taxSubTotalField = value;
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
    }
}
