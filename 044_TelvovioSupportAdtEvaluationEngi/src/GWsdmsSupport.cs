/*
 * Downloads one file from a WsDms server into a memory stream. The helper registers the empty
 * white-list provider, connects with a_wl and a_wp, and downloads a_filename from a_path. A
 * refused connection or a failed download is turned into a GInternalActionException. The client is
 * disconnected after every download attempt.
 */
using System.Net;

using Telvovio.General;

using Telvovio.WsDms.Client;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
    public class GWsdmsSupport
    {
       

        public static System.IO.MemoryStream DownloadStream(string a_path, string a_filename, string a_u, string a_wl, string a_wp, NetworkCredential a_credentials = null)
        {
            GWhiteListProviderEmpty.RegisterToComponentCatalog();


            System.IO.MemoryStream a_out = null;
            GWsDmsClient client = new GWsDmsClient(a_u, a_credentials, (IWebProxy)null);

            string message;
            if (!client.ConnectPlain(a_wl, a_wp, out message))
            {
                throw new GInternalActionException(21300024, 21367197, new object[] { a_u, message });
            }

            if (!client.DownloadStream(ref a_out, a_path, a_filename))
            {
                client.Disconnect();
                throw new GInternalActionException(21360256, 21367156, new object[] { a_path, a_filename });
            }

            client.Disconnect();
            return a_out;
        }
        
    }
}
