/*
 * Exposes the IszrRuianVyhledejPrvekOkres2 operation as an ASMX SOAP service with no fields of its
 * own. Its one method hands the request to the inherited InvokeIszrWebMethod and returns that
 * helper's result unchanged.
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
    

    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E249i : BaseIszrWebService, IszrRuianVyhledejPrvekOkres2Binding
    {
        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekOkres2ResponseType IszrRuianVyhledejPrvekOkres2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekOkres2Type parametry)
        {
            // Two lambdas are passed here but not run here. One builds a
            // GIszrRuianVyhledejPrvekOkres2 from the userProcess it is given. The other forwards
            // the original parametry rather than the Wrap result.
            return InvokeIszrWebMethod<RuianVyhledejPrvekOkres2ResponseType, GIszrRuianVyhledejPrvekOkres2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekOkres2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekOkres2(parametry)
                , 24700104
                );
        }
    }
}
