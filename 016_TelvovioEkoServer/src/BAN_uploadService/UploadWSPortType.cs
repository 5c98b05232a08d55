namespace Telvovio.Eko.Server.BAN_uploadService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2c.czech-ba.cz/UploadWS/xsd", ConfigurationName="BAN_uploadService.UploadWSPortType")]
    public interface UploadWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://b2c.czech-ba.cz/UploadWS/upload", ReplyAction="http://b2c.czech-ba.cz/UploadWS/xsd/UploadWSPortType/uploadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(UploadFault), Action="http://b2c.czech-ba.cz/UploadWS/xsd/UploadWSPortType/upload/Fault/UploadFaultException" +
            "", Name="UploadFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadResponse1 upload(uploadRequest1 request);
    }
}
