using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Diagnostics {
    /// <summary>
    /// One logging set-up for a process of the application server: the phase (Faze) and the
    /// variables the caller gives (e.g. "logdir") become NLog variables, the log folder is the
    /// "logdir" variable.
    /// </summary>
    public static class GUnifiedLogging {
        public static void Start(string faze, Func<Dictionary<string, string>> variables) {
            Dictionary<string, string> values = variables == null ? null : variables();
            string logDir = null;
            if (values != null) {
                values.TryGetValue("logdir", out logDir);
            }
            GLogManager.Initialize(logDir, faze, () => {
                if (values != null) {
                    foreach (KeyValuePair<string, string> value in values) {
                        GLogManager.VariableSet(value.Key, value.Value);
                    }
                }
            });
        }
    }
}
