/*
 * On construction, looks up an optional application event sink. If one is found, it subscribes to
 * GAsyncTaskNotifier so that each change notification becomes an event carrying the current
 * application's name and the group id. Without a sink nothing is subscribed. A failure during
 * lookup or subscription is logged and swallowed.
 */
using Telvovio.App.Core;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.General.ApplicationServer
{
    internal sealed class GAppServerEventProducerModule
    {
        private readonly IGAppApplicationEventSink EventSink;

        public GAppServerEventProducerModule()
        {
            try
            {
                EventSink = GComponentCatalog.Mediate<IGAppApplicationEventSink>(true);
                if (EventSink != null)
                {
                    // The handler is attached to a static event and is not detached anywhere in
                    // this class.
                    GAsyncTaskNotifier.OnChange += (s, groupID) =>
                    {
                        EventSink?.CreateEvent(
                            new GAppApplicationEvent()
                            {
                                ApplicationName = GAbstractApplication.Current.ApplicationName,
                                Message = groupID
                            });
                    };
                }
            }
            catch (Exception exc)
            {
                GLogManager.CurrentClassLogger().Error(exc, "Cannot subscribe APG IGAppApplicationEventSink - SingalR is not working");
            }
        }
    }
}
