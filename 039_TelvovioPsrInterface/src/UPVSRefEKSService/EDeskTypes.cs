// Data contracts of the e-desk (EKS) service that IEKSService names. The service reference that
// generated them is not in the code: only the members the code uses, named as the code names them;
// the contract namespace is the one the code shows for the fault (FaultContract of IEKSService).
namespace Telvovio.Psr.Interface.UPVSRefEKSService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
    [System.SerializableAttribute()]
    public class EDeskFault {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class Message {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdMessage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageId { get; set; }
        
        /// <summary>The SKTalk envelope of the message as XML text.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SkTalk { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class MessagePart {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class Folder {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdFolder { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class FilterItem {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class Filter {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FilterItem[] Items { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class ArrayResultOfMessage3PnOaN_Pm {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Message[] Values { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class ArrayResultOfFolder3PnOaN_Pm {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Folder[] Values { get; set; }
    }
}
