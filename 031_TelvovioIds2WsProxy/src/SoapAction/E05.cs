/*
 * Serves IszrRobCtiPodleUdaju over SOAP: the RobCtiPodleUdajuType request goes through Wrap, and
 * the RobCtiPodleUdajuResponseType that InvokeIszrWebMethod produces is returned.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E05 : BaseIszrWebService, IszrRobCtiPodleUdajuBinding
    {
        /// <summary>
        /// The first attribute argument sets the SOAPAction value that requests must carry to reach
        /// this method.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrRobCtiPodleUdaju", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RobCtiPodleUdajuResponseType IszrRobCtiPodleUdaju(RobCtiPodleUdajuType parametry)
        {
            // parametry reaches Wrap with no null check here, so empty input is handled, if at
            // all, by Wrap or the base method.
            return InvokeIszrWebMethod<RobCtiPodleUdajuResponseType, GIszrRobCtiPodleUdaju>(Wrap(parametry)
                , userProcess => new GIszrRobCtiPodleUdaju(userProcess), client => client.IszrRobCtiPodleUdaju(parametry), 24700099);
        }
    }
}
