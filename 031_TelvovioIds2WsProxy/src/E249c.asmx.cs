/*
 * Exposes the IszrRuianVyhledejPrvekCastObce2 operation as a SOAP web method, using the Bare
 * literal style. The call is delegated to the base class's InvokeIszrWebMethod with three inputs:
 * the wrapped parameters, a factory that builds the client for a user process, and a lambda that
 * calls the same-named operation on that client.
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

using ICSSZ = Telvovio.Iszr.Interface.IszrRuianVyhledejPrvekCastObce2Binding;
using OCSSZ = Telvovio.Iszr.Interface.RuianVyhledejPrvekCastObce2ResponseType;
using Service = Telvovio.Iszr.Client.GIszrRuianVyhledejPrvekCastObce2;


namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.vendor.example")]
  [ToolboxItem(false)]
  public class E249c : BaseIszrWebService, ICSSZ
  {
    #region ICSSZ Members

    /// <summary>
    /// IszrRuianVyhledejPrvekCastObce2
    /// </summary>
    /// <returns>OCSSZ
    /// </returns>
    /// 
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OCSSZ IszrRuianVyhledejPrvekCastObce2(RuianVyhledejPrvekCastObce2Type parametry)
    {
      // The client lambda captures the original parametry, so the request reaching the client is
      // the object received here, not the wrapped form.
      return InvokeIszrWebMethod<OCSSZ, Service>(
        Wrap(parametry),
        userProcess => new Service(userProcess),
        client => client.IszrRuianVyhledejPrvekCastObce2(parametry), 24700104);
    }


    #endregion region
  }
}
