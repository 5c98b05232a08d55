/*
 * Exposes IszrRuianCtiPrvekKatastralniUzemi2 as an ASMX SOAP service with no fields of its own.
 * Its method hands the request to the inherited InvokeIszrWebMethod and passes back that result.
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
    public class E250d : BaseIszrWebService, IszrRuianCtiPrvekKatastralniUzemi2Binding
    {
        /// <summary>
        /// The empty public constructor matches the default one. ASMX needs a public parameterless
        /// constructor to create the service, so one must remain if other constructors are added.
        /// </summary>
        public E250d()
        {
        }

        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianCtiPrvekKatastralniUzemi2ResponseType IszrRuianCtiPrvekKatastralniUzemi2(global::Telvovio.Iszr.Interface.RuianCtiPrvekKatastralniUzemi2Type parametry)
        {
            // Wrap(parametry) is computed before the helper is entered, yet the client lambda
            // still sends the original parametry.
            return InvokeIszrWebMethod<RuianCtiPrvekKatastralniUzemi2ResponseType, GIszrRuianCtiPrvekKatastralniUzemi2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianCtiPrvekKatastralniUzemi2(userProcess)
                , (client) => client.IszrRuianCtiPrvekKatastralniUzemi2(parametry)
                , 24700104
                );
        }
    }
}
