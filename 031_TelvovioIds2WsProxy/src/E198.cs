/*
 * Exposes IszrAgendaMediaDataCtiPodleUdaju as a document/literal SOAP method and hands the work to
 * InvokeIszrWebMethod. The helper is given the wrapped request, a way to build
 * GIszrAgendaMediaDataCtiPodleUdaju from the user process, and the call returning the response.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E198 : BaseIszrWebService, Iszr.Interface.IszrAgendaMediaDataCtiPodleUdajuBinding
    {
        /// <summary>
        /// Bare literal style makes the serialized request type itself the content of the SOAP
        /// body.
        /// </summary>
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.AgendaMediaDataCtiPodleUdajuResponseType IszrAgendaMediaDataCtiPodleUdaju(Iszr.Interface.AgendaMediaDataCtiPodleUdajuType parametry)
        {
            return InvokeIszrWebMethod<Iszr.Interface.AgendaMediaDataCtiPodleUdajuResponseType, Iszr.Client.GIszrAgendaMediaDataCtiPodleUdaju>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrAgendaMediaDataCtiPodleUdaju(userProcess),
                client => client.IszrAgendaMediaDataCtiPodleUdaju(parametry),
            24700104);
        }
    }
}
