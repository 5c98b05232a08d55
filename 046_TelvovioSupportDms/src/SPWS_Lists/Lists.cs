/*
 * Sends a list name and an update batch to SharePoint's UpdateListItems SOAP method, using the
 * action and namespaces in the attributes, and returns the reply as XML.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace Telvovio.Support.Dms.SPWS_Lists
{
    /// <summary>
    /// SOAP client of SharePoint's Lists service (_vti_bin/Lists.asmx): updates the items of a list.
    /// </summary>
    [WebServiceBinding(Name = "ListsSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public class Lists : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/UpdateListItems", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/")]
        public XmlNode UpdateListItems(string listName, XmlNode updates)
        {
            // Invoke returns the reply's values as an array whose element 0 is the method's
            // result.
            return (XmlNode)Invoke("UpdateListItems", new object[] { listName, updates })[0];
        }
    }
}
