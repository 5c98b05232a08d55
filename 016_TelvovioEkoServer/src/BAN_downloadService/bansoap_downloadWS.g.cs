namespace Telvovio.Eko.Server.BAN_downloadService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2c.czech-ba.cz/DownloadWS/xsd", ConfigurationName="BAN_downloadService.DownloadWSPortType")]
    public interface DownloadWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://b2c.czech-ba.cz/DownloadWS/getNewDocuments", ReplyAction="http://b2c.czech-ba.cz/DownloadWS/xsd/DownloadWSPortType/getNewDocumentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Telvovio.Eko.Server.BAN_downloadService.DownloadFault), Action="http://b2c.czech-ba.cz/DownloadWS/xsd/DownloadWSPortType/getNewDocuments/Fault/Downloa" +
            "dFaultException", Name="DownloadFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNewDocumentsResponse getNewDocuments(getNewDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://b2c.czech-ba.cz/DownloadWS/markDocumentsByTimeRange", ReplyAction="http://b2c.czech-ba.cz/DownloadWS/xsd/DownloadWSPortType/markDocumentsByTimeRangeRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Telvovio.Eko.Server.BAN_downloadService.DownloadFault), Action="http://b2c.czech-ba.cz/DownloadWS/xsd/DownloadWSPortType/markDocumentsByTimeRange/Fault" +
            "/DownloadFaultException", Name="DownloadFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        markDocumentsByTimeRangeResponse markDocumentsByTimeRange(markDocumentsByTimeRangeRequest1 request);
    }
}
