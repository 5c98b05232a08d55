/*
 * Exposes the IszrRuianVyhledejPrvekAdresniMisto2 operation as a SOAP web method. The request is
 * forwarded to InvokeIszrWebMethod from the base class, which receives the wrapped parameters, a
 * factory creating the client from a user process, and a lambda that calls the matching client
 * operation. The base decides when and whether these run.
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

using ICSSZ = Telvovio.Iszr.Interface.IszrRuianVyhledejPrvekAdresniMisto2Binding;
using OCSSZ = Telvovio.Iszr.Interface.RuianVyhledejPrvekAdresniMisto2ResponseType;
using Service = Telvovio.Iszr.Client.GIszrRuianVyhledejPrvekAdresniMisto2;



namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.vendor.example")]
  [ToolboxItem(false)]
  public class E249a : BaseIszrWebService, ICSSZ
  {
    #region ICSSZ Members

    /// <summary>
    /// IszrRuianVyhledejPrvekAdresniMisto2
    /// </summary>
    /// <returns>OCSSZ
    /// </returns>
    /// 
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OCSSZ IszrRuianVyhledejPrvekAdresniMisto2(RuianVyhledejPrvekAdresniMisto2Type parametry)
    {
      // parametry is used twice: once wrapped for the base call and once, unwrapped, as the
      // argument of the client call inside the lambda.
      return InvokeIszrWebMethod<OCSSZ, Service>(
        Wrap(parametry),
        userProcess => new Service(userProcess),
        client => client.IszrRuianVyhledejPrvekAdresniMisto2(parametry), 24700104);
    }


    #endregion region
  }
}
