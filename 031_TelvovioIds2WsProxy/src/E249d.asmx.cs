/*
 * Exposes the IszrRuianVyhledejPrvekKatastralniUzemi2 operation as a SOAP web method whose request
 * element is the parameter itself. All work is delegated to the base class's InvokeIszrWebMethod:
 * it receives the wrapped request, a factory building the client from a user process and a lambda
 * that calls the matching client operation, and it returns that operation's response type.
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

using ICSSZ = Telvovio.Iszr.Interface.IszrRuianVyhledejPrvekKatastralniUzemi2Binding;
using OCSSZ = Telvovio.Iszr.Interface.RuianVyhledejPrvekKatastralniUzemi2ResponseType;
using Service = Telvovio.Iszr.Client.GIszrRuianVyhledejPrvekKatastralniUzemi2;


namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.vendor.example")]
  [ToolboxItem(false)]
  public class E249d : BaseIszrWebService, ICSSZ
  {
    #region ICSSZ Members

    /// <summary>
    /// IszrRuianVyhledejPrvekKatastralniUzemi2
    /// </summary>
    /// <returns>OCSSZ
    /// </returns>
    /// 
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OCSSZ IszrRuianVyhledejPrvekKatastralniUzemi2(RuianVyhledejPrvekKatastralniUzemi2Type parametry)
    {
      // Both the factory and the operation lambda are handed to the base class, which supplies the
      // user process and the client instance when it calls them.
      return InvokeIszrWebMethod<OCSSZ, Service>(
        Wrap(parametry),
        userProcess => new Service(userProcess),
        client => client.IszrRuianVyhledejPrvekKatastralniUzemi2(parametry), 24700104);
    }


    #endregion region
  }
}
