/*
 * Server-side application object that adds app-server configuration, ticket stores and a list of
 * hosted application holders to the base application lifecycle. Configure must run before Start
 * for ServerAppConfig to be set. Start registers an event sink and an ESL meta register in the
 * component catalog after base startup. Stop clears the config after base shutdown.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Interface.Config;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Telvovio.App.Server
{
    public sealed partial class GApgApplication : GAbstractApplication, IGAppServerContext
    {
        public static GApgApplication Current
        {
            get
            {
                // Returns null when the current base application is of another type.
                return GAbstractApplication.Current as GApgApplication;
            }
        }

        public AppServerConfig ServerAppConfig { get; set; }

        public readonly List<GAppServerTicket> GuiOAuthTickets = new List<GAppServerTicket>();

        public readonly GAppServerTicketManager TicketManager = new GAppServerTicketManager();

        public List<GApplicationHolder> ApplicationHolders { get; set; } = new List<GApplicationHolder>();

        [NonSerialized]
        public readonly AutoResetEvent StopApplicationGlobalEvent = new AutoResetEvent(false);

        public override void Configure(object dependency)
        {
            base.Configure(dependency);

            // Any other dependency type leaves ServerAppConfig unchanged, but the base class still
            // receives it.
            if (dependency is AppServerConfig appServerDependency)
            {
                ServerAppConfig = appServerDependency;
            }
        }

        public override void Start(Dictionary<string, string> applicationConfigSet)
        {
            base.Start(applicationConfigSet);

            GComponentCatalog.Register<IGAppApplicationEventSink>(new GAppServerEventSink());
            GComponentCatalog.Register<IGEslMetaRegister>(new GAppServerEslMetaRegister());

            GComponentCatalog.PrintRegistrations($"GAppServerContext[{GetType().FullName}]", GLogManager.CurrentClassLogger());
        }

        public override void Stop()
        {
            base.Stop();

            ServerAppConfig = null;
        }
    }
}
