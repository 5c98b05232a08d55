/*
 * Exposes the IszrRuianVyhledejPrvekObvodPrahy2 operation as a SOAP web method with bare literal
 * parameters. The method only delegates: InvokeIszrWebMethod in the base class gets the wrapped
 * request, a factory that turns a user process into a client, and a lambda that calls the client's
 * operation of the same name, and its result is returned as is.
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

using ICSSZ = Telvovio.Iszr.Interface.IszrRuianVyhledejPrvekObvodPrahy2Binding;
using OCSSZ = Telvovio.Iszr.Interface.RuianVyhledejPrvekObvodPrahy2ResponseType;
using Service = Telvovio.Iszr.Client.GIszrRuianVyhledejPrvekObvodPrahy2;


namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.vendor.example")]
  [ToolboxItem(false)]
  public class E249g : BaseIszrWebService, ICSSZ
  {
    #region ICSSZ Members

    /// <summary>
    /// IszrRuianVyhledejPrvekObvodPrahy2
    /// </summary>
    /// <returns>OCSSZ
    /// </returns>
    /// 
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OCSSZ IszrRuianVyhledejPrvekObvodPrahy2(RuianVyhledejPrvekObvodPrahy2Type parametry)
    {
      // Only the operation name and the alias types differ from the sibling services; the numeric
      // argument and the call shape are the same.
      return InvokeIszrWebMethod<OCSSZ, Service>(
        Wrap(parametry),
        userProcess => new Service(userProcess),
        client => client.IszrRuianVyhledejPrvekObvodPrahy2(parametry), 24700104);
    }


    #endregion region
  }
}
