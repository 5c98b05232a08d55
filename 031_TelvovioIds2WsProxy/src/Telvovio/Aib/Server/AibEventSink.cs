using Telvovio.App.Core;
using Telvovio.General;

namespace Telvovio.Aib.Server;

/// <summary>
/// Events of the applications of the gateway go to its log.
/// </summary>
public sealed class AibEventSink : IGAppApplicationEventSink
{
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

    void IGAppApplicationEventSink.CreateEvent(GAppApplicationEvent appEvent)
    {
        Logger.Info("Event {ApplicationName}: {Message}", appEvent?.ApplicationName, appEvent?.Message);
    }
}
