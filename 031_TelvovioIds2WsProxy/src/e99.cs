/*
 * Makes the ISZR IszrAsyncVypisFronty operation available over ASMX. Execution is delegated to
 * InvokeIszrWebMethod, inherited from BaseIszrWebService.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// Its direct BaseIszrWebService base means SerializationPassThrough rebuilds each response
    /// that has no exception, with the ISZR namespace prefixes.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E99 : BaseIszrWebService, IszrAsyncVypisFrontyBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrAsyncVypisFrontyBinding.IszrAsyncVypisFronty" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public IszrAsyncVypisFrontyResponseType IszrAsyncVypisFronty(IszrAsyncVypisFrontyType parametry)
        {
            // Supplies the wrapped parameters, a GIszrAsyncVypisFronty factory per user process,
            // and the client call that forwards the original parametry.
            return InvokeIszrWebMethod<IszrAsyncVypisFrontyResponseType, GIszrAsyncVypisFronty>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrAsyncVypisFronty(userProcess); },
                client => { return client.IszrAsyncVypisFronty(parametry); },
                24700104);
        }
    }
}
