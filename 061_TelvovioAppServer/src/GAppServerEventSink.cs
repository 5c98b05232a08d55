using System;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Receives events raised by the hosted applications (across their domains) and writes them to
    /// the host's log and message storage.
    /// </summary>
    public sealed class GAppServerEventSink : MarshalByRefObject, IGAppApplicationEventSink
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        public override object InitializeLifetimeService()
        {
            return null;
        }

        void IGAppApplicationEventSink.CreateEvent(GAppApplicationEvent appEvent)
        {
            if (appEvent == null)
                return;
            LOG.Info("[{app}] {message}", appEvent.ApplicationName, appEvent.Message);
            GComponentCatalog.Mediate<IGAppMessageStorage>(false)?.Store($"{DateTime.Now} [{appEvent.ApplicationName}] {appEvent.Message}");
        }
    }
}
