/*
 * Publishes a single SOAP operation for the IszrPodejMapaAifo contract. The request parameters are
 * passed to the base class's InvokeIszrWebMethod, together with a factory that builds the client
 * from a user process and a lambda that calls the operation of the same name on that client. The
 * Bare literal style makes the request element itself the method parameter.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

//using Telvovio.Ids2.DataContracts;
//using Telvovio.Ids2.TechnicalContext;
using Telvovio.Ids2.WsProxy;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.Aib.Server;
using Telvovio.Iszr.Interface;
using Telvovio.Iszr.Client;

using ICSSZ = Telvovio.Iszr.Interface.IszrPodejMapaAifoBinding;
using OCSSZ = Telvovio.Iszr.Interface.IszrPodejMapaAifoResponseType;
using Service = Telvovio.Iszr.Client.GIszrPodejMapaAifo;


namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.vendor.example")]
  [ToolboxItem(false)]
  public class E176 : BaseIszrWebService, ICSSZ
  {
    #region ICSSZ Members

    /// <summary>
    /// IszrPodejMapaAifo
    /// </summary>
    /// <returns>OCSSZ
    /// </returns>
    /// 
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OCSSZ IszrPodejMapaAifo(IszrPodejMapaAifoType parametry)
    {
      // The same parametry object is both wrapped for the base call and passed unchanged to the
      // client lambda, which runs only once the base has created the client.
      return InvokeIszrWebMethod<OCSSZ, Service>(Wrap(parametry), userProcess => new Service(userProcess), client => client.IszrPodejMapaAifo(parametry), 24700104);
    }


    #endregion region
  }
}
