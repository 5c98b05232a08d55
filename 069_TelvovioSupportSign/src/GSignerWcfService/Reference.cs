using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Telvovio.Support.Sign.GSignerWcfService
{
    /// <summary>
    /// Contract of the WCF signing service (the signer for the CEZ web-service type), written from GFileSigner's
    /// call: the config is signed under a DKS token and comes back with the signed file.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "GSignerWcfService.IGSignerDuplexService")]
    public interface IGSignerDuplexService
    {
        [OperationContract(Action = "http://tempuri.org/IGSignerDuplexService/Sign", ReplyAction = "http://tempuri.org/IGSignerDuplexService/SignResponse")]
        GSignCreateConfig Sign(string token, GSignCreateConfig config);
    }

    /// <summary>Client of the WCF signing service; the endpoint comes from the application's configuration.</summary>
    public class GSignerDuplexServiceClient : ClientBase<IGSignerDuplexService>, IGSignerDuplexService
    {
        public GSignerDuplexServiceClient()
        {
        }

        public GSignerDuplexServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public GSignCreateConfig Sign(string token, GSignCreateConfig config)
        {
            return Channel.Sign(token, config);
        }
    }
}
