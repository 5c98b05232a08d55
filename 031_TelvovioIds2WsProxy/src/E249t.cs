/*
 * Exposes IszrRuianVyhledejPrvekVolebniOkrsek2 as an ASMX SOAP operation with no fields of its
 * own. It returns whatever the inherited InvokeIszrWebMethod produces for this request.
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
    public class E249t : BaseIszrWebService, IszrRuianVyhledejPrvekVolebniOkrsek2Binding
    {
        
        /// <summary>
        /// Document style with Literal use and Bare parameters sends the
        /// RuianVyhledejPrvekVolebniOkrsek2Type element straight as the SOAP body content.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekVolebniOkrsek2ResponseType IszrRuianVyhledejPrvekVolebniOkrsek2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekVolebniOkrsek2Type parametry)
        {
            // Neither lambda runs in this method; the helper decides when to call them.
            return InvokeIszrWebMethod<RuianVyhledejPrvekVolebniOkrsek2ResponseType, GIszrRuianVyhledejPrvekVolebniOkrsek2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekVolebniOkrsek2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekVolebniOkrsek2(parametry)
                , 24700104
                );
        }
    }
}
