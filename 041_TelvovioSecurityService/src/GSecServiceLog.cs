using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Default log of the security service: the document conversion log with the caller's prefix
    /// (e.g. "GWflsdpo"; an empty prefix for the objects created without a logger).
    /// </summary>
    [System.Serializable]
    public class GSecServiceLog : GDocConvLog, IGSecServiceLog
    {
        public GSecServiceLog(string prefix)
        {
            Prefix = prefix ?? "";
        }

        /// <summary>A line about one signature (its name in brackets first).</summary>
        public static void WriteSignatureLog(IGDocConvLog logger, string signatureName, string message, params object[] parameters)
        {
            logger?.WriteLn("[" + signatureName + "] " + message, parameters);
        }
    }
}
