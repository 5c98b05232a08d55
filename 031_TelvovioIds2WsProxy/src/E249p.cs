/*
 * Serves IszrRuianVyhledejPrvekStavebniObjekt2 as an ASMX SOAP service with no fields. The one
 * method passes its request to the inherited InvokeIszrWebMethod and returns that result.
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
    public class E249p : BaseIszrWebService, IszrRuianVyhledejPrvekStavebniObjekt2Binding
    {
        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekStavebniObjekt2ResponseType IszrRuianVyhledejPrvekStavebniObjekt2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekStavebniObjekt2Type parametry)
        {
            // The factory lambda builds a GIszrRuianVyhledejPrvekStavebniObjekt2 from whatever
            // userProcess it is given. The client lambda sends the unwrapped parametry to the
            // operation of the same name.
            return InvokeIszrWebMethod<RuianVyhledejPrvekStavebniObjekt2ResponseType, GIszrRuianVyhledejPrvekStavebniObjekt2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekStavebniObjekt2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekStavebniObjekt2(parametry)
                , 24700104
                );
        }
    }
}
