/*
 * Publishes a DataSet of documents through a generated web-service proxy at a URL the caller
 * gives.
 */
using System;
using Telvovio.Support.Dms.WsVismoOnline;
using System.Data;

namespace Telvovio.Support.Dms
{
    public class GVismoWs
    {
        public static bool PublicateDocuments(DataSet docdataset, string WsUrl, out string strResult)
        {

            VismoOnlineIntegrationWebServices oWsVismo = new VismoOnlineIntegrationWebServices();
            oWsVismo.Url = WsUrl;

            bool bResult = false;
            // Returns true on success and otherwise throws with the service's result text, so it
            // never returns false.
            if (oWsVismo.PublishDocument(docdataset, out strResult) == true)
            {
                bResult = true;
            }
            else
            {
                throw new Exception("Error in VISMO Web Service : " + strResult);
            }
            return bResult;
        }
    }
}
