/*
 * Exposes IszrRuianVyhledejPrvekRegionSoudrznosti2 over SOAP. The class declares no fields, and
 * its single method returns whatever the inherited InvokeIszrWebMethod yields for the wrapped
 * request.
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
    /// Implementing IszrRuianVyhledejPrvekRegionSoudrznosti2Binding fixes the method's name,
    /// request type and response type, so changing any of them breaks the build.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E249m : BaseIszrWebService, IszrRuianVyhledejPrvekRegionSoudrznosti2Binding
    {
        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekRegionSoudrznosti2ResponseType IszrRuianVyhledejPrvekRegionSoudrznosti2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekRegionSoudrznosti2Type parametry)
        {
            // Only the lambdas are specific to this operation; the client lambda reads parametry
            // from the enclosing call.
            return InvokeIszrWebMethod<RuianVyhledejPrvekRegionSoudrznosti2ResponseType, GIszrRuianVyhledejPrvekRegionSoudrznosti2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekRegionSoudrznosti2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekRegionSoudrznosti2(parametry)
                , 24700104
                );
        }
    }
}
