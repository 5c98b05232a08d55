/*
 * Exposes IszrRuianVyhledejPrvekUlice2 over SOAP as an ASMX web service that declares no fields.
 * It delegates each call to InvokeIszrWebMethod from its base class.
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
    public class E249q : BaseIszrWebService, IszrRuianVyhledejPrvekUlice2Binding
    {
        
        /// <summary>
        /// With Bare, literal SOAP, the RuianVyhledejPrvekUlice2Type element is itself the body,
        /// with no wrapper element named after the method.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekUlice2ResponseType IszrRuianVyhledejPrvekUlice2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekUlice2Type parametry)
        {
            // A null parametry is not checked in this method; it reaches Wrap and is captured by
            // the client lambda as is.
            return InvokeIszrWebMethod<RuianVyhledejPrvekUlice2ResponseType, GIszrRuianVyhledejPrvekUlice2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekUlice2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekUlice2(parametry)
                , 24700104
                );
        }
    }
}
