namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// SOAP proxy of the VERA register web service: one operation, get(name, password, application, request XML),
    /// whose answer is the register's reply XML (document/literal, wrapped).
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name = "VeraBinding", Namespace = "urn:vera")]
    public partial class GVeraWebRef : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public GVeraWebRef()
        {
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vera#get", RequestNamespace = "urn:vera", ResponseNamespace = "urn:vera", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public string get(string name, string password, string app, string xml)
        {
            object[] results = this.Invoke("get", new object[] { name, password, app, xml });
            return ((string)(results[0]));
        }
    }
}
