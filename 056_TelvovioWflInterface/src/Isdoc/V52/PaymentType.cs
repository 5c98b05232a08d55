#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class PaymentType {
        
        private decimal paidAmountField;
        
        private PaymentMeansCodeType paymentMeansCodeField;
        
        private DetailsType detailsField;
        
        public decimal PaidAmount {
            get {
                return this.paidAmountField;
            }
            set {
                this.paidAmountField = value;
            }
        }
        
        public PaymentMeansCodeType PaymentMeansCode {
            get {
                return this.paymentMeansCodeField;
            }
            set {
                this.paymentMeansCodeField = value;
            }
        }
        
        public DetailsType Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
}
