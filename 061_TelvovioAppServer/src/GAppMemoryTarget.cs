/*
 * NLog target base that sends each formatted log event to the message storage resolved from the
 * component catalog; subclasses can override FormatMessage to change the stored text.
 */
using Telvovio.App.Interface;
using Telvovio.General;
using NLog;
using NLog.Targets;

namespace Telvovio.App.Server
{
    public abstract class GAppMemoryTarget : TargetWithLayoutHeaderAndFooter
    {
        protected readonly IGAppMessageStorage MessageStorage = GComponentCatalog.Mediate<IGAppMessageStorage>();

        protected override void Write(LogEventInfo logEvent)
        {
            MessageStorage?.Store(FormatMessage(logEvent));
        }

        protected virtual string FormatMessage(LogEventInfo logEvent)
        {
            return logEvent.FormattedMessage;
        }
    }
}
