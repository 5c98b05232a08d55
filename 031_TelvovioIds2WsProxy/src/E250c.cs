/*
 * Publishes IszrRuianCtiPrvekCastObce2 as an ASMX SOAP operation. The class has no fields, and its
 * method returns the inherited InvokeIszrWebMethod result for the wrapped request.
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
    public class E250c : BaseIszrWebService, IszrRuianCtiPrvekCastObce2Binding
    {
        /// <summary>
        /// ASMX creates the service through a public parameterless constructor, one instance per
        /// request. This empty one adds nothing to the default, and any setup placed here would run
        /// on every call.
        /// </summary>
        public E250c()
        {
        }

        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianCtiPrvekCastObce2ResponseType IszrRuianCtiPrvekCastObce2(global::Telvovio.Iszr.Interface.RuianCtiPrvekCastObce2Type parametry)
        {
            // The factory lambda turns a userProcess into a GIszrRuianCtiPrvekCastObce2.
            return InvokeIszrWebMethod<RuianCtiPrvekCastObce2ResponseType, GIszrRuianCtiPrvekCastObce2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianCtiPrvekCastObce2(userProcess)
                , (client) => client.IszrRuianCtiPrvekCastObce2(parametry)
                , 24700104
                );
        }
    }
}
