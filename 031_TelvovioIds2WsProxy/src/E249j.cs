/*
 * Serves IszrRuianVyhledejPrvekOrp2 over SOAP as an ASMX web service with no fields. Each call
 * therefore depends only on its request and on what the inherited InvokeIszrWebMethod does with
 * it.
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
    public class E249j : BaseIszrWebService, IszrRuianVyhledejPrvekOrp2Binding
    {
        
        /// <summary>
        /// Bare parameter style makes the RuianVyhledejPrvekOrp2Type element itself the SOAP body
        /// content, so callers send no wrapper element named after the method.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekOrp2ResponseType IszrRuianVyhledejPrvekOrp2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekOrp2Type parametry)
        {
            return InvokeIszrWebMethod<RuianVyhledejPrvekOrp2ResponseType, GIszrRuianVyhledejPrvekOrp2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekOrp2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekOrp2(parametry)
                , 24700104
                );
        }
    }
}
