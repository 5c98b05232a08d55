namespace Telvovio.Eko.Server.BAN_uploadService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    // The message and data classes of the bank's upload service (UploadWS/xsd) that GCbaSefBase fills: only the
    // members it sets; the answer's body is read by no caller.
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class uploadRequest1 {
        
        [MessageBodyMemberAttribute(Namespace="http://b2c.czech-ba.cz/UploadWS/xsd", Order=0)]
        public UploadRequest UploadRequest;
        
        public uploadRequest1() {
        }
        
        public uploadRequest1(UploadRequest UploadRequest) {
            this.UploadRequest = UploadRequest;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class uploadResponse1 {
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(Namespace="http://b2c.czech-ba.cz/UploadWS/xsd")]
    public partial class UploadRequest {
        
        [XmlElementAttribute(Order=0)]
        public Credentials credentials { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public FileContainer document { get; set; }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(Namespace="http://b2c.czech-ba.cz/UploadWS/xsd")]
    public partial class Credentials {
        
        [XmlElementAttribute(Order=0)]
        public string username { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public string password { get; set; }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(Namespace="http://b2c.czech-ba.cz/UploadWS/xsd")]
    public partial class FileContainer {
        
        [XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] dataHandler { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public string fileName { get; set; }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(Namespace="http://b2c.czech-ba.cz/UploadWS/xsd")]
    public partial class UploadFault {
    }
}
