#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class ClassifiedTaxCategoryType {
        
        private decimal percentField;
        
        private VATCalculationMethodType vATCalculationMethodField;
        
        public decimal Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
        
        public VATCalculationMethodType VATCalculationMethod {
            get {
                return this.vATCalculationMethodField;
            }
            set {
                this.vATCalculationMethodField = value;
            }
        }
    }
}
