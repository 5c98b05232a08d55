#pragma warning disable 1591

namespace Telvovio.Ehpn.DzdpnWsdl.CsszVrep
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the AIB's CsszVrep web service (031 ehpnb2b/CsszVrep.asmx), in the form wsdl.exe gives it:
    /// the polls of the VREP submissions DZDPN and DZNP, which the AIB forwards to the ČSSZ.
    /// </summary>
    [WebServiceBinding(Name = "CsszVrepSoap", Namespace = "http://www.vendor.example/ws/aib/v_1.0.0.0")]
    public partial class CsszVrep : SoapHttpClientProtocol
    {
        public CsszVrep()
        {
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejVrepDzdpnPoll", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ZavolejVrepDzdpnPoll(string corrid, string vs, bool SignOnAib)
        {
            object[] results = this.Invoke("ZavolejVrepDzdpnPoll", new object[] { corrid, vs, SignOnAib });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejVrepDznpPoll", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ZavolejVrepDznpPoll(string corrid, string vs, bool SignOnAib)
        {
            object[] results = this.Invoke("ZavolejVrepDznpPoll", new object[] { corrid, vs, SignOnAib });
            return ((string)(results[0]));
        }
    }
}
#pragma warning restore 1591
