namespace Telvovio.Psr.Interface.UPVSRefEFormService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormTemplateType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    public enum FormTemplateType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eForm,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        teForm,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSP,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOTIFY,
    }
}
