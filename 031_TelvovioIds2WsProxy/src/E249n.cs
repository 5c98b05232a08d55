/*
 * Publishes IszrRuianVyhledejPrvekSpravniObvod2 as an ASMX SOAP operation with no fields of its
 * own. Its body is one call to InvokeIszrWebMethod, inherited from BaseIszrWebService.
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
    public class E249n : BaseIszrWebService, IszrRuianVyhledejPrvekSpravniObvod2Binding
    {
        
        /// <summary>
        /// WebMethod makes the method callable over HTTP. Literal use serializes the
        /// RuianVyhledejPrvekSpravniObvod2Type argument by its XML schema, and Bare style leaves it
        /// unwrapped in the body.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekSpravniObvod2ResponseType IszrRuianVyhledejPrvekSpravniObvod2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekSpravniObvod2Type parametry)
        {
            // Wrap(parametry) is evaluated as an argument, so it runs before the helper is entered
            // and before either lambda could be called.
            return InvokeIszrWebMethod<RuianVyhledejPrvekSpravniObvod2ResponseType, GIszrRuianVyhledejPrvekSpravniObvod2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekSpravniObvod2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekSpravniObvod2(parametry)
                , 24700104
                );
        }
    }
}
