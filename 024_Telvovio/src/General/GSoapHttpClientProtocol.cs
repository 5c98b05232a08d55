namespace Telvovio.General
{
    /// <summary>
    /// Base of the product's SOAP client proxies (wsdl-generated): the framework's SOAP HTTP client.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class GSoapHttpClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
    }
}
