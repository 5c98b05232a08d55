/*
 * Wraps the bound visual signature position check as a server async task that cannot be cancelled;
 * the same config type goes in and comes out.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Class GEpkCheckForBindedVisualSignPositionAsync
    /// </summary>
    public class GEpkCheckForBindedVisualSignPositionAsync : GAsyncTaskServer<GWflSignCreateConfig, GWflSignCreateConfig>
    {
        public GEpkCheckForBindedVisualSignPositionAsync() : base(false, null)
        {
        }

        public override bool IsCancellable => false;

        public override bool IsRelationOnly => true;

        protected override GWflSignCreateConfig RunAsync(GWflSignCreateConfig Config, GAsyncProgressDto lastProgress)
        {
            // Config is passed by ref, so the returned config carries any changes the check makes;
            // lastProgress is not used.
            new GWflSecurity().CheckForBindedVisualSignPosition(ref Config, false);

            return Config;
        }
    }
}
