/*
 * Serves IszrRuianCtiPrvekAdresniMisto2 over SOAP as an ASMX service with no fields. Its one
 * method delegates to InvokeIszrWebMethod from BaseIszrWebService and returns that value.
 */
namespace Telvovio.Ids2.WsProxy
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using Telvovio.Ids2.Client;
    using Telvovio.General.WebService;
    using Telvovio.Ids2.Interface;
    using Telvovio.Iszr.Interface;
    using Telvovio.Iszr.Client;
    

    /// <summary>
    /// ToolboxItem(false) keeps the service class out of the designer toolbox, and the WebService
    /// namespace qualifies its WSDL and SOAP messages.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250a : BaseIszrWebService, IszrRuianCtiPrvekAdresniMisto2Binding
    {        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianCtiPrvekAdresniMisto2ResponseType IszrRuianCtiPrvekAdresniMisto2(global::Telvovio.Iszr.Interface.RuianCtiPrvekAdresniMisto2Type parametry)
        {
            // The client lambda uses the captured parametry, not Wrap's result.
            return InvokeIszrWebMethod<RuianCtiPrvekAdresniMisto2ResponseType, GIszrRuianCtiPrvekAdresniMisto2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianCtiPrvekAdresniMisto2(userProcess)
                , (client) => client.IszrRuianCtiPrvekAdresniMisto2(parametry)
                , 24700104
                );
        }
    }
}
