using System;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    public static class GLoggerExtensions
    {
        /// <summary>
        /// Trace message whose text and arguments are only worked out when tracing is on (the
        /// arguments may be costly, e.g. a hash of a whole file).
        /// </summary>
        public static void Trace(this IGLogger log, Func<string> text, params Func<object>[] args)
        {
            if (log == null || !log.IsTraceEnabled)
                return;
            object[] values = new object[args == null ? 0 : args.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = args[i]();
            log.Trace(text(), values);
        }
    }
}
