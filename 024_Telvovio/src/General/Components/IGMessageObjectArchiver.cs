using System.Collections.Generic;

namespace Telvovio.General
{
    /// <summary>
    /// Archives the request and response objects of calls (with their metadata: application,
    /// request id, address …) for later inspection.
    /// </summary>
    public interface IGMessageObjectArchiver
    {
        void StoreRequest(object messageObject, Dictionary<string, string> metaInfo);

        void StoreResponse(object messageObject, Dictionary<string, string> metaInfo);
    }
}
