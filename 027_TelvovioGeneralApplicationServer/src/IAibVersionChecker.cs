using Telvovio.App.Core;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Defines a contract for an AIB version validation component.
    /// </summary>
    interface IAibVersionChecker
    {
        /// <summary>
        /// Performs a version check for the specified transport response.
        /// </summary>
        /// <param name="ver">
        /// The <see cref="GAibTransportResponse"/> containing transport-level AIB version information.
        /// </param>
        void Check(GAibTransportResponse ver);
    }
}
