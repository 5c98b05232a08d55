using System;
using NLog;
using NLog.Targets;
using Telvovio.App.Interface;
using Telvovio.General;

namespace Telvovio.Aib.Server;

/// <summary>
/// Keeps the gateway's recent log lines and call errors in the host's message storage (IGAppMessageStorage,
/// read by the admin API); on while the storage keeps messages (StorageLogsLimit above 0).
/// </summary>
[Target("AibMemory")]
public sealed class AibMemoryTarget : TargetWithLayout
{
    public static bool MemoryLoggingEnabled => AibConfig.StorageLogsLimit > 0;

    /// <summary>Adds the target for Info and above to the logging being set up, when memory logging is on.</summary>
    public static void AddSelfWhenEnabled(LogFactory factory)
    {
        if (!MemoryLoggingEnabled)
            return;

        var target = new AibMemoryTarget { Name = "aibMemory", Layout = "${longdate}|${level:uppercase=true}|${logger}|${message}${onexception:|${exception:format=tostring}}" };
        factory.Configuration.AddTarget(target);
        factory.Configuration.AddRule(NLog.LogLevel.Info, NLog.LogLevel.Fatal, target);
    }

    /// <summary>One line of the memory log for an error of a call: time, request id, module, method, error.</summary>
    public static string FormatAibException(Exception ex, IAibCallContext aibCallContext)
    {
        return $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffff}|{aibCallContext?.RequestID}|EXCEPTION|{aibCallContext?.Module}|{aibCallContext?.SoapMethodName}|{ex}";
    }

    protected override void Write(LogEventInfo logEvent)
    {
        GComponentCatalog.Mediate<IGAppMessageStorage>(false)?.Store(RenderLogEvent(Layout, logEvent));
    }
}
