namespace Telvovio.Eko.Server.BAN_downloadService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    // The message and fault classes of the bank's download service (DownloadWS/xsd) that DownloadWSPortType names: no
    // caller sets or reads a member of them (GCbaSefBase only opens the client).
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class getNewDocumentsRequest {
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class getNewDocumentsResponse {
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class markDocumentsByTimeRangeRequest1 {
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class markDocumentsByTimeRangeResponse {
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(Namespace="http://b2c.czech-ba.cz/DownloadWS/xsd")]
    public partial class DownloadFault {
    }
}
