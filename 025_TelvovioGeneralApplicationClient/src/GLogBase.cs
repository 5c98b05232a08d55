using System;
using NLog;
using NLog.Config;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// NLog set-up shared by GLog: the configuration that targets are added to and removed from,
    /// and the layout renderers that the file headers name (${structure}, ${header}).
    /// </summary>
    public static class GLogBase
    {
        private static readonly object s_oLock = new object();
        private static bool s_bLayoutUpdated;

        /// <summary>
        /// Creates an empty NLog configuration when none is loaded (no NLog.config), so that GLog can
        /// add its file targets and rules to it.
        /// </summary>
        public static void CreateCondConfiguration()
        {
            lock (s_oLock)
            {
                if (LogManager.Configuration == null)
                {
                    LogManager.Configuration = new LoggingConfiguration();
                }
            }
        }

        /// <summary>
        /// Registers once the ${structure} and ${header} renderers of the target headers; they give the
        /// global diagnostics context values of those names (empty when unset). A failure leaves the
        /// layouts as they are.
        /// </summary>
        public static void TryUpdateMessageLayout()
        {
            lock (s_oLock)
            {
                if (s_bLayoutUpdated)
                {
                    return;
                }
                try
                {
                    LogManager.Setup().SetupExtensions(ext =>
                    {
                        ext.RegisterLayoutRenderer("structure", logEvent => GlobalDiagnosticsContext.Get("structure"));
                        ext.RegisterLayoutRenderer("header", logEvent => GlobalDiagnosticsContext.Get("header"));
                    });
                    s_bLayoutUpdated = true;
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
