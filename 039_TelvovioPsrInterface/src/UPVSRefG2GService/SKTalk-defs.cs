namespace Telvovio.Psr.Interface.UPVSRefG2GService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    public enum ArrayOfSKTalkMessageHeaderComponentComponentProcessingInfoType {
        
        debug,
        
        error,
        
        fatal,
        
        info,
        
        warn,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://gov.sk/eGov/IService", ConfigurationName="UPVSRefG2GService.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gov.sk/eGov/IService/Receive", ReplyAction="http://gov.sk/eGov/IService/ReceiveResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int Receive(SKTalkMessage message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gov.sk/eGov/IService/Receive", ReplyAction="http://gov.sk/eGov/IService/ReceiveResponse")]
        System.Threading.Tasks.Task<int> ReceiveAsync(SKTalkMessage message);
    }
}
