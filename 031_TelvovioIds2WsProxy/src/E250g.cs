/*
 * Publishes IszrRuianCtiPrvekObvodPrahy2 over SOAP as an ASMX service declaring no fields. Its
 * method returns exactly what the inherited InvokeIszrWebMethod yields.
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
    public class E250g : BaseIszrWebService, IszrRuianCtiPrvekObvodPrahy2Binding
    {
        /// <summary>
        /// This constructor is equivalent to the default one. ASMX instantiates the class through a
        /// public parameterless constructor, so one must remain if others are added.
        /// </summary>
        public E250g()
        {
        }

        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianCtiPrvekObvodPrahy2ResponseType IszrRuianCtiPrvekObvodPrahy2(global::Telvovio.Iszr.Interface.RuianCtiPrvekObvodPrahy2Type parametry)
        {
            // The client lambda forwards the caller's parametry object, captured from this method,
            // not the Wrap result.
            return InvokeIszrWebMethod<RuianCtiPrvekObvodPrahy2ResponseType, GIszrRuianCtiPrvekObvodPrahy2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianCtiPrvekObvodPrahy2(userProcess)
                , (client) => client.IszrRuianCtiPrvekObvodPrahy2(parametry)
                , 24700104
                );
        }
    }
}
