using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Log of the security service objects (GSBBObject and its descendants); the same contract as the
    /// document conversion log, which GSBBObject.Logger exposes it as.
    /// </summary>
    public interface IGSecServiceLog : IGDocConvLog
    {
    }
}
