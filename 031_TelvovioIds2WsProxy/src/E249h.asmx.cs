/*
 * Exposes the IszrRuianVyhledejPrvekObec2 operation as a SOAP web method using bare literal
 * parameters. The request is delegated to the base class's InvokeIszrWebMethod, which receives the
 * wrapped parameters, a factory that creates the client from a user process, and a lambda that
 * calls the matching client operation; the response it produces is returned unchanged.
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

using ICSSZ = Telvovio.Iszr.Interface.IszrRuianVyhledejPrvekObec2Binding;
using OCSSZ = Telvovio.Iszr.Interface.RuianVyhledejPrvekObec2ResponseType;
using Service = Telvovio.Iszr.Client.GIszrRuianVyhledejPrvekObec2;


namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.vendor.example")]
  [ToolboxItem(false)]
  public class E249h : BaseIszrWebService, ICSSZ
  {
    #region ICSSZ Members

    /// <summary>
    /// IszrRuianVyhledejPrvekObec2
    /// </summary>
    /// <returns>OCSSZ
    /// </returns>
    /// 
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OCSSZ IszrRuianVyhledejPrvekObec2(RuianVyhledejPrvekObec2Type parametry)
    {
      // The lambda captures parametry by closure, so the client receives the same request object
      // that was wrapped for the base call.
      return InvokeIszrWebMethod<OCSSZ, Service>(
        Wrap(parametry),
        userProcess => new Service(userProcess),
        client => client.IszrRuianVyhledejPrvekObec2(parametry), 24700104);
    }


    #endregion region
  }
}
