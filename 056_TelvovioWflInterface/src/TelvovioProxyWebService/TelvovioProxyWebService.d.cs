namespace Telvovio.Wfl.Interface.TelvovioProxyWebService {
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    public class TelvovioProxyWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    }
}
