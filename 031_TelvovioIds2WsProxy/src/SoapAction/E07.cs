/*
 * Maps the IszrRobCtiZmeny SOAP operation onto the inherited invocation, passing a wrapped request
 * and lambdas that create a GIszrRobCtiZmeny and call the client operation of the same name.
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
    public class E07 : BaseIszrWebService, IszrRobCtiZmenyBinding
    {
        /// <summary>
        /// [WebMethod] exposes this public method to ASMX; Bare style binds the whole body to
        /// parametry.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrRobCtiZmeny", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RobCtiZmenyResponseType IszrRobCtiZmeny(RobCtiZmenyType parametry)
        {
            // The client lambda captures parametry itself, so the client receives the request as
            // deserialized, not the result of Wrap.
            return InvokeIszrWebMethod<RobCtiZmenyResponseType, GIszrRobCtiZmeny>(Wrap(parametry)
                , userProcess => new GIszrRobCtiZmeny(userProcess), client => client.IszrRobCtiZmeny(parametry), 24700099);
        }
    }
}
