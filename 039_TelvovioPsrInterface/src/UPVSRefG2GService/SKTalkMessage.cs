// Schema types of the SKTalk envelope that IService.Receive takes. The schema is not in the code:
// the namespace is the one the code shows (SKTalk-defs, GPsrSerializer.DeserializeSkTalkMessage);
// element names are the member names the code uses.
namespace Telvovio.Psr.Interface.UPVSRefG2GService {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://gov.sk/SKTalkMessage", IsNullable=false)]
    public partial class SKTalkMessage {
        
        /// <summary>
        /// This is read and written as a child element named EnvelopeVersion, not as an attribute,
        /// because it has no attribute mapping. When it is null, the element is left out.
        /// </summary>
        public string EnvelopeVersion { get; set; }
        
        /// <summary>
        /// Header and Body are written in declaration order as the root's two child elements. A
        /// null part is omitted when writing.
        /// </summary>
        public SKTalkMessageHeader Header { get; set; }
        
        public SKTalkMessageBody Body { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    public partial class SKTalkMessageHeader {
        
        public SKTalkMessageHeaderMessageInfo MessageInfo { get; set; }
        
        public SKTalkMessageHeaderSenderInfo SenderInfo { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    public partial class SKTalkMessageHeaderMessageInfo {
        
        public string Class { get; set; }
        
        public string PospID { get; set; }
        
        public string PospVersion { get; set; }
        
        /// <summary>
        /// MessageID, CorrelationID and ReferenceID are Guid values, so they are always written. If
        /// the text of any of them is not a GUID, deserializing the whole envelope fails.
        /// </summary>
        public System.Guid MessageID { get; set; }
        
        public System.Guid CorrelationID { get; set; }
        
        public System.Guid ReferenceID { get; set; }
        
        public string BusinessID { get; set; }
        
        /// <summary>
        /// Each channel list becomes one wrapper element with one child per entry. A null array
        /// writes nothing, and an empty array writes an empty wrapper.
        /// </summary>
        public ArrayOfChannelInfoTypeChannelChannel[] ChannelInfo { get; set; }
        
        public ArrayOfChannelInfoTypeChannelChannel[] ChannelInfoReply { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    public partial class ArrayOfChannelInfoTypeChannelChannel {
        
        public string ChannelInfoURI { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    public partial class SKTalkMessageHeaderSenderInfo {
        
        public SKTalkMessageHeaderSenderInfoIdentity Identity { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    public partial class SKTalkMessageHeaderSenderInfoIdentity {
        
        /// <summary>
        /// Every child element of Identity is collected as raw XML, whatever its namespace, because
        /// no identity type is bound here. Readers walk these elements themselves.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.sk/SKTalkMessage")]
    public partial class SKTalkMessageBody {
        
        /// <summary>
        /// The payload is kept as raw XmlElement nodes in document order. The envelope can
        /// therefore carry any body, and each caller parses it against its own schema.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
