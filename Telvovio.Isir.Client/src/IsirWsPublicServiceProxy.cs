using Telvovio.Isir.Interface;

namespace Telvovio.Isir.Client
{
	/// <summary>
	/// SOAP proxy of the public web service of the insolvency register (ISIR): RPC/encoded in the namespace
	/// http://isirpublicws.cca.cz/, as the gateway (031 IsirWsPublicService) serves the same operation.
	/// </summary>
	[System.Web.Services.WebServiceBindingAttribute(Name = "IsirWsPublicServiceBinding", Namespace = "http://isirpublicws.cca.cz/")]
	public class IsirWsPublicServiceProxy : System.Web.Services.Protocols.SoapHttpClientProtocol, IGIsirWsPublicService
	{
		[System.Web.Services.Protocols.SoapRpcMethodAttribute(RequestNamespace = "http://isirpublicws.cca.cz/", ResponseNamespace = "http://isirpublicws.cca.cz/")]
		public isirWsPublicData[] getIsirWsPublicPodnetId(long idPodnetu, out isirWsPublicStatus status)
		{
			object[] results = this.Invoke("getIsirWsPublicPodnetId", new object[] { idPodnetu });
			status = (isirWsPublicStatus)results[1];
			return (isirWsPublicData[])results[0];
		}
	}
}
