/*
 * Provides a SOAP client proxy with one call, CreateFolder, which sends a url to the document
 * workspace service and returns the reply text.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Support.Dms.SPWS_DWS
{
    /// <summary>
    /// SOAP client of SharePoint's Document Workspace service (_vti_bin/DWS.asmx): creates a folder.
    /// </summary>
    [WebServiceBinding(Name = "DwsSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/dws/")]
    public class Dws : SoapHttpClientProtocol
    {
        /// <summary>
        /// The action and namespaces must match the service contract for the request to bind to the
        /// operation. Invoke returns the reply values as an array whose first item is the result
        /// string.
        /// </summary>
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/dws/CreateFolder", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/dws/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/dws/")]
        public string CreateFolder(string url)
        {
            return (string)Invoke("CreateFolder", new object[] { url })[0];
        }
    }
}
