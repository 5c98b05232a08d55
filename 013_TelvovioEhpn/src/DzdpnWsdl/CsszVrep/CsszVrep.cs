/*
 * Gives the rest of the program blocking calls to the CsszVrep SOAP service, one method per
 * operation. Each method passes its arguments to Invoke under the operation name in declared
 * order. The attributes fix document-literal, wrapped messages in the service namespace, so each
 * argument's name and position become its element in the request. The first response slot is cast
 * to the return type: a string for the VREP submissions and polls, a portal message object for the
 * health insurers' portal, and an XmlDocument for the ADIS portal calls. Endpoint, credentials and
 * timeout come from the inherited properties set before a call.
 */
#pragma warning disable 1591

namespace Telvovio.Ehpn.DzdpnWsdl.CsszVrep
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the AIB's CsszVrep web service (031 ehpnb2b/CsszVrep.asmx), in the form wsdl.exe gives it:
    /// the polls of the VREP submissions DZDPN and DZNP, a VREP submission and a
    /// submission to the health insurers' portal and the ADIS portal's submission and state query, which the AIB forwards.
    /// </summary>
    [WebServiceBinding(Name = "CsszVrepSoap", Namespace = "http://www.vendor.example/ws/aib/v_1.0.0.0")]
    public partial class CsszVrep : SoapHttpClientProtocol
    {
        /// <summary>
        /// The constructor sets no Url, so callers have to assign the endpoint before the first
        /// call.
        /// </summary>
        public CsszVrep()
        {
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejVrepDzdpnPoll", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ZavolejVrepDzdpnPoll(string corrid, string vs, bool SignOnAib)
        {
            // The three values become wrapped elements in this order and with these names. The
            // reply string is returned as is for the caller to parse.
            object[] results = this.Invoke("ZavolejVrepDzdpnPoll", new object[] { corrid, vs, SignOnAib });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejVrepDznpPoll", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ZavolejVrepDznpPoll(string corrid, string vs, bool SignOnAib)
        {
            // Has the same request shape as the DZDPN poll; only the operation name decides which
            // kind of submission is asked about.
            object[] results = this.Invoke("ZavolejVrepDznpPoll", new object[] { corrid, vs, SignOnAib });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejZpPortalSubmit", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Telvovio.Ehpn.Interface.XsdZP.Komunikace ZavolejZpPortalSubmit(string ZpPortalUrl, bool SignOnAib, Telvovio.Ehpn.Interface.XsdZP.Komunikace req)
        {
            // The portal address travels inside the request together with the message. The reply
            // is read back into the same message type the request uses.
            object[] results = this.Invoke("ZavolejZpPortalSubmit", new object[] { ZpPortalUrl, SignOnAib, req });
            return ((Telvovio.Ehpn.Interface.XsdZP.Komunikace)(results[0]));
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejVrepSubmit", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ZavolejVrepSubmit(Telvovio.Ehpn.Interface.VREP.GVrepSubmitReqDataDto req)
        {
            // The whole submission DTO goes as a single element, and the service's reply is
            // returned as text.
            object[] results = this.Invoke("ZavolejVrepSubmit", new object[] { req });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejAdisPortalStavPodani", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Xml.XmlDocument ZavolejAdisPortalStavPodani(string AdisPortalUrl, string reqdata)
        {
            // reqdata goes as a plain string. Unlike the submit call, this request has no
            // SignOnAib flag.
            object[] results = this.Invoke("ZavolejAdisPortalStavPodani", new object[] { AdisPortalUrl, reqdata });
            return ((System.Xml.XmlDocument)(results[0]));
        }

        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejAdisPortalSubmit", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Xml.XmlDocument ZavolejAdisPortalSubmit(string AdisPortalUrl, string reqdata, bool SignOnAib)
        {
            object[] results = this.Invoke("ZavolejAdisPortalSubmit", new object[] { AdisPortalUrl, reqdata, SignOnAib });
            return ((System.Xml.XmlDocument)(results[0]));
        }

        /// <summary>
        /// Takes the same DTO type as ZavolejVrepSubmit but calls a separate SOAP operation, so the
        /// action name decides how the service handles the submission.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ws/aib/v_1.0.0.0/ZavolejVrepDzdpnSubmit", RequestNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", ResponseNamespace = "http://www.vendor.example/ws/aib/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ZavolejVrepDzdpnSubmit(Telvovio.Ehpn.Interface.VREP.GVrepSubmitReqDataDto req)
        {
            object[] results = this.Invoke("ZavolejVrepDzdpnSubmit", new object[] { req });
            return ((string)(results[0]));
        }
    }
}
#pragma warning restore 1591
