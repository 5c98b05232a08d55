namespace Telvovio.Eko.Server.BAN_downloadService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    // The client of the bank's download service as GCbaSefBase.GetDownloadClient opens it (binding and address given).
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadWSPortTypeClient : System.ServiceModel.ClientBase<Telvovio.Eko.Server.BAN_downloadService.DownloadWSPortType>, Telvovio.Eko.Server.BAN_downloadService.DownloadWSPortType {
        
        public DownloadWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public getNewDocumentsResponse getNewDocuments(getNewDocumentsRequest request) {
            return base.Channel.getNewDocuments(request);
        }
        
        public markDocumentsByTimeRangeResponse markDocumentsByTimeRange(markDocumentsByTimeRangeRequest1 request) {
            return base.Channel.markDocumentsByTimeRange(request);
        }
    }
}
