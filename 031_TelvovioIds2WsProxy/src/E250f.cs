/*
 * Serves IszrRuianCtiPrvekMomc2 as an ASMX SOAP operation with no fields, delegating the call to
 * InvokeIszrWebMethod inherited from BaseIszrWebService.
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
    public class E250f : BaseIszrWebService, IszrRuianCtiPrvekMomc2Binding
    {
        /// <summary>
        /// Literal use and Bare style put the RuianCtiPrvekMomc2Type element directly in the SOAP
        /// body, with no method-named wrapper.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianCtiPrvekMomc2ResponseType IszrRuianCtiPrvekMomc2(global::Telvovio.Iszr.Interface.RuianCtiPrvekMomc2Type parametry)
        {
            // The factory lambda builds a GIszrRuianCtiPrvekMomc2 from whatever userProcess it
            // receives.
            return InvokeIszrWebMethod<RuianCtiPrvekMomc2ResponseType, GIszrRuianCtiPrvekMomc2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianCtiPrvekMomc2(userProcess)
                , (client) => client.IszrRuianCtiPrvekMomc2(parametry)
                , 24700104
                );
        }
    }
}
