/*
 * Registers an in-memory NLog target that takes Info and higher events from every logger, but only
 * when a positive storage limit is given. Its FormatMessage renders each entry as a timestamp,
 * level and formatted message.
 */
namespace Telvovio.App.Server
{
    public sealed class ApgMemoryTarget : GAppMemoryTarget
    {
        private ApgMemoryTarget() { }//for call AddSelfWhenEnabled

        public static void AddSelfWhenEnabled(NLog.LogFactory factory, int storageLogsLimit)
        {
            // When the limit is zero or negative, nothing is registered and no rule is added.
            if (storageLogsLimit > 0)
            {
                var target = new ApgMemoryTarget();
                factory.Configuration.AddTarget("MemoryTarget", target);
                target.Layout = "[${scopeproperty:item=app_name}]|${longdate}|${level}|${threadid}|${logger}|${message}|${onexception:EXCEPTION OCCURRED\\:${exception:format=type,message,method:maxInnerExceptionLevel=5:innerFormat=shortType,message,method}}";

                // The "*" pattern with Info as the minimum level sends all loggers' Info, Warn,
                // Error and Fatal events to this target.
                var all = new NLog.Config.LoggingRule("*", NLog.LogLevel.Info, target);
                factory.Configuration.LoggingRules.Add(all);
            }
        }

        protected override string FormatMessage(NLog.LogEventInfo logEvent)
        {
            return $"{logEvent.TimeStamp:yyyy-MM-dd HH:mm:ss.ffff} {logEvent.Level} {logEvent.FormattedMessage}";
        }
    }
}
