/*
 * Exposes the IszrRuianVyhledejPrvekMomc2 operation over SOAP with literal, bare parameters. The
 * request goes to the base class's InvokeIszrWebMethod, together with a factory that creates the
 * client from a user process and a lambda that invokes the same-named client operation. The
 * response type of that operation is returned directly.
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

using ICSSZ = Telvovio.Iszr.Interface.IszrRuianVyhledejPrvekMomc2Binding;
using OCSSZ = Telvovio.Iszr.Interface.RuianVyhledejPrvekMomc2ResponseType;
using Service = Telvovio.Iszr.Client.GIszrRuianVyhledejPrvekMomc2;


namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.vendor.example")]
  [ToolboxItem(false)]
  public class E249f : BaseIszrWebService, ICSSZ
  {
    #region ICSSZ Members

    /// <summary>
    /// IszrRuianVyhledejPrvekMomc2
    /// </summary>
    /// <returns>OCSSZ
    /// </returns>
    /// 
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OCSSZ IszrRuianVyhledejPrvekMomc2(RuianVyhledejPrvekMomc2Type parametry)
    {
      // The wrapped parameters go to the base, while the lambda passes the original parametry
      // object to the client call.
      return InvokeIszrWebMethod<OCSSZ, Service>(
        Wrap(parametry),
        userProcess => new Service(userProcess),
        client => client.IszrRuianVyhledejPrvekMomc2(parametry), 24700104);
    }


    #endregion region
  }
}
