// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBTSPClient: TElFileTSPClient, the time-stamp client
// whose transport is the caller's: it builds the RFC 3161 request, hands it to OnTimestampNeeded and reads the
// reply the handler writes (checked as the HTTP client checks it: the imprint, the nonce, the authority's signature
// and certificate).
using System.IO;

namespace SBTSPClient
{
    /// <summary>Asks the handler for a reply to the request; Succeeded false when it has none.</summary>
    public delegate void TSBTimestampNeededEvent(object Sender, Stream RequestStream, Stream ReplyStream, ref bool Succeeded);

    public class TElFileTSPClient : SBHTTPTSPClient.TElHTTPTSPClient
    {
        public event TSBTimestampNeededEvent OnTimestampNeeded;

        /// <summary>Hash algorithm of the hashes (SB_ALGORITHM_DGST_*).</summary>
        public new int HashAlgorithm
        {
            get { return base.HashAlgorithm; }
            set { base.HashAlgorithm = (short)value; }
        }

        public override int Timestamp(byte[] hashedData, ref int serverResult, ref int failureInfo, ref byte[] replyCMS)
        {
            byte[] nonce = null;
            byte[] request = hashedData == null || hashedData.Length == 0 ? null : BuildRequest(hashedData, out nonce);
            int result = SbbTspErrors.SB_TSP_ERROR_NO_PARAMETERS;
            if (request != null)
            {
                bool succeeded = false;
                using (MemoryStream requestStream = new MemoryStream(request))
                using (MemoryStream replyStream = new MemoryStream())
                {
                    if (OnTimestampNeeded != null)
                        OnTimestampNeeded(this, requestStream, replyStream, ref succeeded);
                    result = succeeded && replyStream.Length > 0
                        ? ProcessReply(replyStream.ToArray(), hashedData, nonce, ref serverResult, ref failureInfo, ref replyCMS)
                        : SbbTspErrors.SB_TSP_ERROR_NO_REPLY;
                }
            }
            if (result != 0)
                RaiseTSPError(result, serverResult, failureInfo, "");
            return result;
        }
    }
}
