/*
 * Provides a SOAP client proxy whose single call sends a DataSet of documents to the integration
 * service and returns its success flag and a result text.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Support.Dms.WsVismoOnline
{
    /// <summary>
    /// SOAP client of the VISMO Online integration service: publishes a DataSet of documents.
    /// </summary>
    [WebServiceBinding(Name = "VismoOnlineIntegrationWebServicesSoap", Namespace = "http://tempuri.org/")]
    public class VismoOnlineIntegrationWebServices : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/PublishDocument", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool PublishDocument(DataSet documents, out string result)
        {
            // Invoke returns the return value first and the out parameters after it, so index 0
            // holds the bool and index 1 the text; swapping them would make the casts fail.
            object[] results = Invoke("PublishDocument", new object[] { documents });
            result = (string)results[1];
            return (bool)results[0];
        }
    }
}
