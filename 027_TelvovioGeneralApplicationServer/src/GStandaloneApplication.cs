/*
 * Application variant for a localhost server that records when it was created. After the base
 * start it registers a system configuration built from the given settings, and then registers the
 * remaining services.
 */
using Telvovio.App.Core;
using Telvovio.App.Server;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Used for localhost server
    /// </summary>
    public class GStandaloneApplication : GApplication
    {
        /// <summary>
        /// Set once when the instance is created, in local time.
        /// </summary>
        public System.DateTime StartedAt { get; } = System.DateTime.Now;

        /// <summary>
        /// Entry point that loads and starts this type through GApplicationLoader with the given
        /// configuration.
        /// </summary>
        public static GStandaloneApplication RegisterAndStart(Dictionary<string, string> appConfig)
        {
            return GApplicationLoader.RegisterAndStart<GStandaloneApplication>(appConfig);
        }

        public override void Start(Dictionary<string, string> applicationConfigSet)
        {
            base.Start(applicationConfigSet);

            GServiceCatalog.Register<IGSystemConfiguration>(new Telvovio.App.Server.GStandaloneApplicationSystemConfiguration(applicationConfigSet));

            GServiceRegistry.RegisterServices2(GLogManager.CurrentClassLogger());
        }
    }
}
