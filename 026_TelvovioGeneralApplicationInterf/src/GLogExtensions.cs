/*
 * Converts between GLogLevel and NLog levels, and reduces a set of enabled NLog levels to one
 * GLogLevel. The GLogLevel overload casts the enum to int and uses the same numeric bands as the
 * int overload.
 */
using Telvovio.General;
using NLog;
using System;
using System.Linq;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    public static class GLogExtensions
    {
        /// <summary>
        /// Thresholds are tested from the highest down, so each band includes its lower bound. For
        /// example, 4999 gives Warn and 5000 gives Error. Anything below 2000, negatives included,
        /// gives Trace, and only int.MaxValue gives Off.
        /// </summary>
        public static NLog.LogLevel ToNLogLevel(int level)
        {
            if (level >= int.MaxValue) 
                return NLog.LogLevel.Off;
            if (level >= 6000)
                return NLog.LogLevel.Fatal;
            if (level >= 5000)
                return NLog.LogLevel.Error;
            if (level >= 4000)
                return NLog.LogLevel.Warn;
            if (level >= 3000)
                return NLog.LogLevel.Info;
            if (level >= 2000)
                return NLog.LogLevel.Debug;

            return NLog.LogLevel.Trace;
        }
        public static NLog.LogLevel ToNLogLevel(this GLogLevel level)
        {
            return ToNLogLevel((int) level);
        }

        /// <summary>
        /// A level that matches none of the seven listed yields allLevel.
        /// </summary>
        public static GLogLevel ToGLogLevel(this NLog.LogLevel level)
        {
            if (level == NLog.LogLevel.Trace)
                return GLogLevel.trace;
            if (level == NLog.LogLevel.Debug)
                return GLogLevel.debug;
            if (level == NLog.LogLevel.Info)
                return GLogLevel.info;
            if (level == NLog.LogLevel.Warn)
                return GLogLevel.warn;
            if (level == NLog.LogLevel.Error)
                return GLogLevel.error;
            if (level == NLog.LogLevel.Fatal)
                return GLogLevel.fatal;
            if (level == NLog.LogLevel.Off)
                return GLogLevel.offLevel;
            return GLogLevel.allLevel;
        }

        /// <summary>
        /// A collection equal in content and order to NLog's AllLoggingLevels yields allLevel.
        /// Otherwise the least severe level present wins, so {Warn, Error} gives warn. An empty
        /// collection, or one holding only Off, throws GException.
        /// </summary>
        public static GLogLevel GetLowestLevel(this System.Collections.ObjectModel.ReadOnlyCollection<NLog.LogLevel> levels)
        {
            if (levels.SequenceEqual(NLog.LogLevel.AllLoggingLevels))
                return  GLogLevel.allLevel;
            if (levels.Contains(NLog.LogLevel.Trace))
                return GLogLevel.trace;
            if (levels.Contains(NLog.LogLevel.Debug))
                return GLogLevel.debug;
            if (levels.Contains(NLog.LogLevel.Info))
                return GLogLevel.info;
            if (levels.Contains(NLog.LogLevel.Warn))
                return GLogLevel.warn;
            if (levels.Contains(NLog.LogLevel.Error))
                return GLogLevel.error;
            if (levels.Contains(NLog.LogLevel.Fatal))
                return GLogLevel.fatal;
            throw new GException(31100015, 31120031);
        }

    }

}
