#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class PaymentMeansType {
        
        private PaymentType[] paymentField;
        
        private AlternateBankAccountType[] alternateBankAccountsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public PaymentType[] Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AlternateBankAccount", IsNullable=false)]
        public AlternateBankAccountType[] AlternateBankAccounts {
            get {
                return this.alternateBankAccountsField;
            }
            set {
                this.alternateBankAccountsField = value;
            }
        }
    }
}
