using System;
using SBHTTPTSPClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Time-stamp client whose token comes from an external method (GTimeStampInfo.CreateTsMethos.CreateTSExternal,
    /// e.g. a remote signing service) instead of an HTTP request to a time-stamp authority. The token is checked
    /// like one from a server: it must stamp the given hash.
    /// </summary>
    public class GHttpTspClient : TElHTTPTSPClient
    {
        /// <summary>
        /// Creates a time-stamp token over the hash. serverResult is the PKIStatus (0 granted), failureInfo
        /// the PKIFailureInfo, replyCMS the token; the return value is 0 or an SbbTspError.
        /// </summary>
        public delegate int GetTSDelegate(GTimeStampInfo tsInfo, byte[] hashedData, string fileName, out int serverResult, out int failureInfo, out byte[] replyCMS);

        private readonly GTimeStampInfo m_oTsInfo;
        private readonly GetTSDelegate m_oGetTS;

        public GHttpTspClient(GTimeStampInfo tsInfo, GetTSDelegate getTS, GHashAlgEnum hashAlgorithm)
        {
            if (getTS == null)
                throw new ArgumentNullException("getTS");
            m_oTsInfo = tsInfo;
            m_oGetTS = getTS;
            HashAlgorithm = (short)hashAlgorithm;
            URL = tsInfo != null ? tsInfo.URL : "";
        }

        public override int Timestamp(byte[] hashedData, ref int serverResult, ref int failureInfo, ref byte[] replyCMS)
        {
            int result = m_oGetTS(m_oTsInfo, hashedData, m_oTsInfo != null ? m_oTsInfo.Filename : null, out serverResult, out failureInfo, out replyCMS);
            if (result != 0)
                return result;
            if (replyCMS == null || replyCMS.Length == 0)
                return (int)SbbTspError.SB_TSP_ERROR_NO_REPLY;
            // an external method gives no nonce of ours to compare
            return CheckToken(replyCMS, hashedData, null);
        }
    }
}
