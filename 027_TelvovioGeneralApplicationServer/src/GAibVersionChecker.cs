/*
 * Performs the AIB version check by only logging the faze reported in the transport response,
 * without comparing it.
 */
using Telvovio.App.Core;

namespace Telvovio.General.ApplicationServer
{
    internal class GAibVersionChecker : GAppLogicServer, IAibVersionChecker
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        void IAibVersionChecker.Check(GAibTransportResponse ver)
        {
            LOG.Info($"Checking AIB {ver.faze}");
        }
    }
}
