using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Telvovio.General {
    /// <summary>
    /// Gives the loggers of the application (IGLogger over NLog) and sets NLog up for a
    /// process: the log folder and the phase (Faze) as configuration variables, a file target
    /// when no NLog configuration is found.
    /// </summary>
    public static class GLogManager {
        /// <summary>Name of the logger of security events (SIEM).</summary>
        public const string SiemLoggerName = "SIEM";
        /// <summary>Name of the logger of licence events.</summary>
        public const string LicenseLoggerName = "LICENSE";

        private static readonly ConcurrentDictionary<string, IGLogger> s_loggers = new ConcurrentDictionary<string, IGLogger>(StringComparer.Ordinal);
        private static readonly object s_lock = new object();

        /// <summary>Logger of security events; given first to another logger's call, it receives that record too.</summary>
        public static IGLogger SIEM {
            get { return GetLogger(SiemLoggerName); }
        }

        /// <summary>Logger of licence events.</summary>
        public static IGLogger LICENSE {
            get { return GetLogger(LicenseLoggerName); }
        }

        /// <summary>Logger named after the class that calls.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGLogger CurrentClassLogger() {
            StackFrame frame = new StackFrame(1, false);
            Type type = frame.GetMethod() == null ? null : frame.GetMethod().DeclaringType;
            // Compiler-made nested classes (lambdas, iterators) log under their outer class.
            while (type != null && type.DeclaringType != null && type.Name.IndexOf('<') >= 0) {
                type = type.DeclaringType;
            }
            return GetLogger(type == null ? "Telvovio" : type.FullName);
        }

        public static IGLogger GetLogger(string name) {
            if (name == null) {
                name = string.Empty;
            }
            return s_loggers.GetOrAdd(name, n => new GLogger(LogManager.GetLogger(n)));
        }

        public static IGLogger GetLogger(Type type) {
            return GetLogger(type == null ? null : type.FullName);
        }

        /// <summary>
        /// Sets NLog up for the process: the variables LogFolder and Faze (the module), the
        /// caller's own variables, a file target "{LogFolder}/{Faze}.log" when no configuration
        /// file is found, and the caller's extra targets; logging suspended until then is resumed.
        /// </summary>
        public static void Initialize(string logFolder, string module = null, Action setCustomVariables = null, Action<LogFactory> extraTargetInitializer = null) {
            lock (s_lock) {
                LogFactory factory = LogManager.LogFactory;
                LoggingConfiguration config = factory.Configuration;
                if (config == null) {
                    config = new LoggingConfiguration(factory);
                    string folder = string.IsNullOrEmpty(logFolder) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs") : logFolder;
                    FileTarget file = new FileTarget("file") {
                        FileName = "${var:LogFolder}/${var:Faze}.log",
                        Layout = "${longdate}|${level:uppercase=true}|${logger}|${message}${onexception:${newline}${exception:format=tostring}}",
                    };
                    config.AddTarget(file);
                    config.AddRule(LogLevel.Info, LogLevel.Fatal, file);
                    config.Variables["LogFolder"] = folder;
                    config.Variables["Faze"] = string.IsNullOrEmpty(module) ? "Telvovio" : module;
                    factory.Configuration = config;
                } else {
                    if (!string.IsNullOrEmpty(logFolder)) {
                        config.Variables["LogFolder"] = logFolder;
                    }
                    if (!string.IsNullOrEmpty(module)) {
                        config.Variables["Faze"] = module;
                    }
                }
                if (setCustomVariables != null) {
                    setCustomVariables();
                }
                if (extraTargetInitializer != null) {
                    extraTargetInitializer(factory);
                }
                factory.ReconfigExistingLoggers();
                if (!factory.IsLoggingEnabled()) {
                    factory.ResumeLogging();
                }
            }
        }

        /// <summary>Sets a variable of the NLog configuration (${var:name}) and of the global context (${gdc:name}).</summary>
        public static void VariableSet(string name, string value) {
            if (string.IsNullOrEmpty(name)) {
                return;
            }
            LogFactory factory = LogManager.LogFactory;
            LoggingConfiguration config = factory.Configuration;
            if (config == null) {
                config = new LoggingConfiguration(factory);
                factory.Configuration = config;
            }
            config.Variables[name] = value ?? string.Empty;
            GlobalDiagnosticsContext.Set(name, value);
        }
    }
}
