namespace Telvovio.Support.ExtData.Eklep
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class AuthenticationSoapHeader : System.Web.Services.Protocols.SoapHeader
    {
        /// <remarks/>
        public string username;

        /// <remarks/>
        public string password;
    }
}
