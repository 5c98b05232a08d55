/*
 * Turns the IszrAsyncSmazatFrontu SOAP action into a call on the inherited InvokeIszrWebMethod,
 * using a wrapped request, a factory for GIszrAsyncSmazatFrontu and the matching client method.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E101 : BaseIszrWebService, IszrAsyncSmazatFrontuBinding
    {
        /// <summary>
        /// The action name given here is what a SOAP request must use to reach this method; Literal
        /// and Bare mean the body element is deserialized straight into parametry.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrAsyncSmazatFrontu", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IszrAsyncSmazatFrontuResponseType IszrAsyncSmazatFrontu(IszrAsyncSmazatFrontuType parametry)
        {
            // No result shaping happens here; the base method's return value is the SOAP reply.
            return InvokeIszrWebMethod<IszrAsyncSmazatFrontuResponseType, GIszrAsyncSmazatFrontu>(Wrap(parametry)
                , userProcess => new GIszrAsyncSmazatFrontu(userProcess), client => client.IszrAsyncSmazatFrontu(parametry), 24700099);
        }
    }
}
