using System.Security;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Interface for scripts whose rendering can be decoupled from rendering of the owner.
    /// </summary>
    [SecurityCritical]
    interface IGScriptWithOwner
    {
        /// <summary>
        /// Returns owner handle.
        /// </summary>
        object Owner { [SecurityCritical]get; }

        /// <summary>
        /// Gets this script identificator.
        /// </summary>
        string Id { [SecurityCritical]get; }
    }
}
