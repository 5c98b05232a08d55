#pragma warning disable 1591
// The account choice of the bank's activation answer that MessageActivationAnswer.Designer.cs names and no file
// held: the client's account in IBAN form (the other choice, ClientBankAccount, is the domestic account string).

namespace Telvovio.Eko.Server.BAN_ActivationAnswer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MessageActivationAnswerClientIBANBankAccount {
        
        /// <remarks/>
        public string IBAN { get; set; }
        
        /// <remarks/>
        public string BIC { get; set; }
    }
}
#pragma warning restore 1591
