namespace GSignerReference {
    
    // The wrapped messages of GSignerSoap that Reference.cs names (GetCertificate, WSTemplates, WSTemplatesFull).
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCertificateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string thumbprint;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCertificateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertificateResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSTemplates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSTemplatesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSTemplatesFull", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSTemplatesFullRequest {
    }
    
    /// <summary>The templates as the service sends them (a DataSet: its schema and diffgram elements).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class WSTemplatesResponseWSTemplatesResult {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>The full templates as the service sends them (a DataSet: its schema and diffgram elements).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class WSTemplatesFullResponseWSTemplatesFullResult {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
