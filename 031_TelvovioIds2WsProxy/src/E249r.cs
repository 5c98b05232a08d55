/*
 * Publishes IszrRuianVyhledejPrvekVusc2 as an ASMX SOAP operation with no fields. Its result is
 * exactly what the inherited InvokeIszrWebMethod returns.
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
    /// Implementing IszrRuianVyhledejPrvekVusc2Binding binds the method below to that interface, so
    /// its signature must stay as declared.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E249r : BaseIszrWebService, IszrRuianVyhledejPrvekVusc2Binding
    {
        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekVusc2ResponseType IszrRuianVyhledejPrvekVusc2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekVusc2Type parametry)
        {
            // The client lambda closes over parametry, so it sends the caller's object and not the
            // Wrap output.
            return InvokeIszrWebMethod<RuianVyhledejPrvekVusc2ResponseType, GIszrRuianVyhledejPrvekVusc2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekVusc2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekVusc2(parametry)
                , 24700104
                );
        }
    }
}
