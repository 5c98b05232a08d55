#pragma warning disable
namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/invoice")]
    public partial class DetailsType {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("BIC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("BankCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ConstantSymbol", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DocumentID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IBAN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IssueDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Name", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentDueDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("SpecificSymbol", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VariableSymbol", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
