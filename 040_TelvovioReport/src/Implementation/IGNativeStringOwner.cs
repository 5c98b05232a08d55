using System;
using System.Security;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Interface for objects that own native strings cache.
    /// </summary>
    [SecurityCritical]
    public interface IGNativeStringOwner: IDisposable
    {
        /// <summary>
        /// Gets native string cache of this object.
        /// </summary>
        GNativeStringCache NativeStringCache { [SecurityCritical]get; }
    }
}
