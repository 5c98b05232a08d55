/*
 * Publishes IszrRuianVyhledejPrvekParcela2 as an ASMX SOAP operation that declares no fields. It
 * delegates the whole call to InvokeIszrWebMethod from BaseIszrWebService.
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
    /// ToolboxItem(false) just hides the class from the designer toolbox. The WebService namespace
    /// sets the XML namespace of its WSDL and messages.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E249k : BaseIszrWebService, IszrRuianVyhledejPrvekParcela2Binding
    {
        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekParcela2ResponseType IszrRuianVyhledejPrvekParcela2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekParcela2Type parametry)
        {
            // The request object is passed twice: once through Wrap, and once untouched, captured
            // by the client lambda.
            return InvokeIszrWebMethod<RuianVyhledejPrvekParcela2ResponseType, GIszrRuianVyhledejPrvekParcela2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekParcela2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekParcela2(parametry)
                , 24700104
                );
        }
    }
}
