/*
 * Routes application logging into NLog and builds NLog file targets from an XML "Log"
 * configuration parameter. Init runs under a static lock. It takes the engine and configuration
 * from the server context, wraps the parameter text in a Log root, validates it against an
 * embedded XSD, and turns each output element into a GLogOutput with id, level and message
 * filters. Each such output gets a FileTarget and a LoggingRule whose condition filter is built
 * from those filters; Init then starts the engine and queues the show-err and Dnp outputs, the Dnp
 * one only when DnpEnableLog ran beforehand. The Write overloads prefix an optional log id with
 * ":" and pass the text to NLogWrite, which logs through the logger named after the first calling
 * class outside GLog. AddOutput, RemoveOutput and listener registration require a completed Init
 * and keep a client-side clone with its own writer for each client output, keyed by the id the
 * engine assigns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Reflection;
using System.Diagnostics;
using Newtonsoft.Json;

using Telvovio.General.ApplicationInterface;

using NLog;

using NLogLogLevel = NLog.LogLevel;
using NLogLogger = NLog.Logger;
using LogLevel = Telvovio.General.ApplicationInterface.LogLevel;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Engine, configuration, outputs and listeners are per object, but the lock s_oLock and the
    /// Dnp settings are static, so every GLog instance in the process serializes on the same lock
    /// and reads the same Dnp settings during Init.
    /// </summary>
    public class GLog : IGObject
    {
        /// <summary>
        /// Holds the GLogOutput objects built during Init by ParseXmlConfig, CreateShowErrOutputs
        /// and CreateDnpOutputs, in that order. Adding an output to this list neither registers it
        /// with the engine nor creates its writer.
        /// </summary>
        private readonly ArrayList m_oLogOutputs = new ArrayList();

        public GLog()
        {
        }

        /// <summary>
        /// True only after every step of Init has succeeded; Close sets it back to false when it
        /// finishes without an exception. Read without taking s_oLock.
        /// </summary>
        public bool Initialized
        {
            get { return m_bInitialized; }
        }

        /// <summary>
        /// Returns 0 before Init has assigned an engine, rather than failing on a null engine.
        /// </summary>
        public int OutputCount
        {
            get
        {
            lock (s_oLock)
            {
                if (this.LogEngine == null)
                {
                    return 0;
                }

                return (this.LogEngine.OutputCount);
            }
        }
        }

        /// <summary>
        /// Before Init this gives an empty array, never null, so callers can enumerate it without a
        /// check.
        /// </summary>
        public GLogOutput[] OutputList
        {
            get
        {
            lock (s_oLock)
            {
                if (this.LogEngine == null)
                {
                    return (new GLogOutput[0]);
                }

                return (this.LogEngine.OutputList);
            }
        }
        }

        /// <summary>
        /// The engine taken from the server context's Log property in Init; null until Init has
        /// run, and not cleared by Close.
        /// </summary>
        public IGLogEngine LogEngine
        {
            get { return (m_oLogEngine); }
        }

        /// <summary>
        /// Manifest resource name of the XSD used by ReadXmlConfig. GetManifestResourceStream
        /// returns null when no resource has this name, so a mismatch makes the Seek in
        /// ReadXmlConfig throw and Init fails with the wrapped exception.
        /// </summary>
        private const string m_csConfigXsdName2  = "Telvovio.General.ApplicationClient.Log.Telvovio.General.ApplicationClient.LogConfigSchema2.xsd";

        /// <summary>
        /// Used three ways: as the configuration parameter name, as the root element wrapped around
        /// the parameter text in ReadXmlConfig, and as the element name that
        /// OnlyCommentsAndWhiteSpace tolerates.
        /// </summary>
        private const string m_csConfigKey       = "Log";

        private const string m_csServerSide      = "server";
        private const string m_csClientSide      = "client";
            
            
        /// <summary>
        /// Element names compared against child node names while parsing outputs and filters; they
        /// stay null until SetElementNames runs at the start of ReadConfiguration.
        /// </summary>
        private string m_sElemInclude;
        private string m_sElemLogWriterParams;
        private string m_sElemLogIdFilter;
        private string m_sElemLogLevelFilter;
        private string m_sElemLogMessageFilter;
        
        private bool  m_bInitialized;
        /// <summary>
        /// Written by ValidationHandler and reset to null by ValidateXml before reading, so it
        /// carries only a message from the current validation pass.
        /// </summary>
        private string m_sValidationError;

        /// <summary>
        /// Created on first use; its OutputList maps the engine-assigned output id to the
        /// client-side clone whose writer this class opens and closes.
        /// </summary>
        private GLogInfo m_oLogInfo;
        /// <summary>
        /// Listeners added by RegisterListener; the list is created on first use.
        /// </summary>
        private ArrayList m_oLogListeners;
        private IGServerContext m_oServerContext;
        private IGConfiguration m_oConfiguration;
        private IGLogEngine m_oLogEngine;

        /// <summary>
        /// Has no locking of its own; the public callers that reach it (Close, AddOutput,
        /// RemoveOutput) already hold s_oLock.
        /// </summary>
        private GLogInfo LogInfo
        {
            get
            {
                if (m_oLogInfo == null)
                {
                    m_oLogInfo = new GLogInfo();
                }

                return (m_oLogInfo);
            }
        }

        private ArrayList LogListeners
        {
            get
            {
                if (m_oLogListeners == null)
                {
                    m_oLogListeners = new ArrayList();
                }

                return (m_oLogListeners);
            }
        }

        /// <summary>
        /// Order matters: ReadConfiguration adds NLog targets for the XML outputs before the
        /// engine's Init runs, and the show-err and Dnp outputs are built after it. Any exception
        /// in these steps is wrapped in GLogClientException and leaves Initialized false, while the
        /// context, engine and configuration fields stay assigned, so a later call starts again
        /// from ReadConfiguration. On such a retry GetFileTarget finds targets with the same name
        /// and file already present and reuses them instead of adding them again.
        /// </summary>
        public void Init(IGServerContext serverContext)
        {
            lock (s_oLock)
            {
                // A second call after a successful Init returns here without rereading the
                // configuration, even when a different server context is passed.
                if (this.Initialized)
                {
                    return;
                }

                // These three assignments run outside the try, so a null serverContext raises a
                // NullReferenceException here that is not wrapped in GLogClientException.
                m_oServerContext = serverContext;
                m_oLogEngine = serverContext.Log;
                m_oConfiguration = serverContext.Configuration;

                try
                {
                    this.ReadConfiguration();

                    this.LogEngine.Init();
            
                    this.CreateShowErrOutputs();
            
                    this.CreateDnpOutputs();

                    m_bInitialized = true;
                }
                catch (Exception oException)
                {
                    // The message arguments are the string forms of the context, engine and
                    // configuration, with the text NULL written for any of them that is null.
                    throw new GLogClientException
                        (23300014, 23320016, oException, new string[]{ this.m_oServerContext?.ToString() ?? "NULL", this.m_oLogEngine?.ToString() ?? "NULL", this.m_oConfiguration?.ToString() ?? "NULL" });
                }
            }
        }

        /// <summary>
        /// Closes the writer of every client-side clone first and the engine last. Nothing is
        /// thrown: the first exception is written through GDebugErrorWriter, the remaining writers
        /// and the engine are not closed in that call, and Initialized stays true, so Close can be
        /// called again. The entries in LogInfo.OutputList are not removed.
        /// </summary>
        public void Close()
        {
            lock (s_oLock)
            {
                // Calling Close before Init, or again after a successful Close, does nothing.
                if (!this.Initialized)
                {
                    return;
                }

                try
                {
                    foreach (KeyValuePair<long, GLogOutput> item in this.LogInfo.OutputList)
                    {
                        item.Value.Writer.Close();
                    }

                    this.LogEngine.Close();

                    m_bInitialized = false;
            }
                catch (Exception exception)
                {
                    new GDebugErrorWriter().Write(exception);
                }
            }
        }

        /// <summary>
        /// Passed by ref because the engine's AddOutput also takes the output by ref; after the
        /// call the caller's variable carries whatever the engine left in it, including the
        /// OutputId used as key. Throws GLogClientException when Init has not completed.
        /// </summary>
        public void AddOutput(ref GLogOutput logOutput)
        {
            lock (s_oLock)
            {
                this.CheckInitialized();

                this.DoAddOutput(ref logOutput);
            }
        }

        /// <summary>
        /// Counterpart of AddOutput under the same lock and initialization check; the output must
        /// carry the id it received when it was added.
        /// </summary>
        public void RemoveOutput(ref GLogOutput logOutput)
        {
            lock (s_oLock)
            {
                this.CheckInitialized();

                this.DoRemoveOutput(ref logOutput);
            }
        }

        /// <summary>
        /// A clone is taken before the engine sees the output, and for client-side outputs the
        /// clone gets its own writer created and set up. The original goes to the engine with
        /// CalledFromClient set only for the length of that call. The clone then takes the id the
        /// engine left in the original and is stored under it; for example, if the engine assigns
        /// id 3, LogInfo.OutputList[3] holds the clone, and DoRemoveOutput later closes that
        /// clone's writer.
        /// </summary>
        private void DoAddOutput(ref GLogOutput logOutput)
        {
            // Only outputs with a negative OutputId are accepted; a zero or positive id is treated
            // as an output that already has one.
            if (logOutput.OutputId >= 0)
            {
                throw new GLogClientException(23300025, 23320025); // output set
            }

            // Cloned before the engine call, so the clone starts with the caller's negative id and
            // receives the engine's one through SetOutputId below.
            GLogOutput logOutputClone = logOutput.Clone();

            // Server-side outputs get no local writer and are not kept in LogInfo; only the engine
            // holds them.
            if (logOutput.LogSide == LogSide.Client)
            {
                logOutputClone.CreateWriter();

                logOutputClone.SetupWriter();
            }

            logOutput.CalledFromClient = true;

            // If this call throws, the lines below do not run and the clone is not stored in
            // LogInfo.
            this.LogEngine.AddOutput(ref logOutput);
            
            logOutput.CalledFromClient = false;

            if (logOutput.LogSide == LogSide.Client)
            {
                logOutputClone.SetOutputId(logOutput.OutputId);

                this.LogInfo.OutputList[logOutput.OutputId] = logOutputClone;
            }
        }

        private void DoRemoveOutput(ref GLogOutput logOutput)
        {
            // The id is read before the engine call, so the key used below is the one the output
            // had on entry, whatever the engine does with the ref argument.
            long lngOutputId = logOutput.OutputId;

            logOutput.CalledFromClient = true;

            this.LogEngine.RemoveOutput(ref logOutput);

            logOutput.CalledFromClient = false;

            // Only client-side outputs have a clone in LogInfo; its writer is closed before the
            // entry is removed.
            if (logOutput.LogSide == LogSide.Client)
            {
                this.LogInfo.OutputList[lngOutputId].Writer.Close();

                this.LogInfo.OutputList.Remove(lngOutputId);
            }
        }

        /// <summary>
        /// Faze values starting with "GWA" get no show-err output. The output is created when
        /// Show_err equals 1 under either HKLM or HKCU. The file is
        /// %AppData%\Telvovio\Ginis\{faze}\{faze}.showerr.txt, limited to 200 MB.
        /// </summary>
        private void CreateShowErrOutputs()
        {
            // Without session or application info the code falls back to the address "0000" and
            // the faze "GINGIN01"; CreateDnpOutputs and CreateOutput use the same fallbacks.
            IGSessionInfo oSessionInfo = m_oServerContext.SessionInfo;
            IGApplicationInfo oApplicationInfo = m_oServerContext.ApplicationInfo;
            string csAdr = oSessionInfo != null ? oSessionInfo.LicAdr.BaseValueTrimmed : "0000";
            string csFaze = oApplicationInfo != null ? oApplicationInfo.Faze.BaseValueTrimmed : "GINGIN01";

            // ToUpper makes the prefix test case-insensitive, so a faze of "gwa01" is skipped as
            // well.
            if (csFaze.ToUpper().StartsWith("GWA"))
            {
                return;
            }

            // HKLM is read first and HKCU only if HKLM did not give 1; either value alone enables
            // the output.
            if (this.GetDebugRegistryShowErr(true) == 1 || this.GetDebugRegistryShowErr(false) == 1)
            {
                string csApplDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                csApplDataPath = Path.Combine(csApplDataPath, $"Telvovio\\Ginis\\{csFaze}");
                csApplDataPath = Path.Combine(csApplDataPath, $"{csFaze}.showerr.txt");

                GParamCollection logWriterParams = new GParamCollection();

                logWriterParams.AddParam("outputFile", csApplDataPath);
                logWriterParams.AddParam("maxSize", "200");
                logWriterParams.AddParam("format", "NoHeader");

                // Built as a client-side output with the Debug writer, tagged with the faze and
                // address resolved above.
                GLogOutput logOutput = new GLogOutput(LogSide.Client, LogWriter.Debug, logWriterParams, csFaze, csAdr);

                // Same defaults as outputs that declare no level filter: every level except
                // Verbose.
                this.SetDefaultLogLevelFilters(logOutput.LogLevelFilters);

                // Only queued in m_oLogOutputs; no writer is created and the engine is not told
                // here.
                m_oLogOutputs.Add(logOutput);
            }
        }

        /// <summary>
        /// Creates the Dnp output only if DnpEnableLog was called before this Init, writing to the
        /// path DnpEnableLog stored.
        /// </summary>
        private void CreateDnpOutputs()
        {
            IGSessionInfo oSessionInfo = m_oServerContext.SessionInfo;
            IGApplicationInfo oApplicationInfo = m_oServerContext.ApplicationInfo;
            string csAdr = oSessionInfo != null ? oSessionInfo.LicAdr.BaseValueTrimmed : "0000";
            string csFaze = oApplicationInfo != null ? oApplicationInfo.Faze.BaseValueTrimmed : "GINGIN01";

            if (csFaze.ToUpper().StartsWith("GWA"))
            {
                return;
            }

            // Read without the lock that DnpEnableLog takes; the field is volatile, so the latest
            // written value is seen.
            if (s_bCreateDnpLogOnInit)
            {
                GParamCollection logWriterParams = new GParamCollection();

                logWriterParams.AddParam("outputFile", s_sDnpLogPath);
                logWriterParams.AddParam("format", "NoHeader");

                GLogOutput logOutput = new GLogOutput(LogSide.Client, LogWriter.Dnp, logWriterParams, csFaze, csAdr);

                // Match-all level filter, so unlike the show-err output this one also keeps
                // Verbose messages.
                logOutput.LogLevelFilters.AddFilter
                    (new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));
                
            // With logDbOperations false, ids are filtered to everything except those matching
            // db*; with true, no id filter is added and all ids pass.
            if (!s_bDnpLogDbOperations)
            {
                    logOutput.LogIdFilters.AddFilter
                        (new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));
                    logOutput.LogIdFilters.AddFilter
                        (new GLogFilter("db*", FilterType.Exclude, FilterUse.WildCard));
                    }

                m_oLogOutputs.Add(logOutput);
            }
        }

        /// <summary>
        /// local true reads HKLM, false reads HKCU. A missing key gives 0, and GetValue's default
        /// of 0 covers a missing value. The value goes through ToString before int.TryParse, so a
        /// DWORD 1 and a string "1" both yield 1, while text such as "yes" yields 0.
        /// </summary>
        private int GetDebugRegistryShowErr(bool local)
        {
            string csKeyName = @"SOFTWARE\Telvovio\GINIS\SHARED\INSTALL32";
            string csValueName = "Show_err";
            object returnValue = null;
            using (Microsoft.Win32.RegistryKey key = (local ? Microsoft.Win32.Registry.LocalMachine.OpenSubKey(csKeyName) : Microsoft.Win32.Registry.CurrentUser.OpenSubKey(csKeyName)))
            {
                if (key != null)
                {
                    returnValue = key.GetValue(csValueName, 0);
                }
            }

            if (returnValue != null && int.TryParse(returnValue.ToString(), out int val))
                return val;
            return 0;
        }

        /// <summary>
        /// Joins a log id and its message; for example logId "db" and message "open" become
        /// "db:open".
        /// </summary>
        private const string s_csLogIdSeparator = ":";
        private const string s_csReasonOldConfig = "oldConfig";
        private const string s_csReasonGuiConfig = "guiConfig";
        /// <summary>
        /// The condition text for exactly the five levels Fatal to Debug. When
        /// GetFullOutputCondition returns this string, GetFileTarget adds no filter to the rule,
        /// because the rule's minimum level Debug already admits those five levels.
        /// </summary>
        private const string s_csDefaultLevels = "(('${level}'=='Fatal') or ('${level}'=='Error') or ('${level}'=='Warn') or ('${level}'=='Info') or ('${level}'=='Debug'))";

        // old logging compatibility
        private const string s_csOldDbPrefix = "db";
        /// <summary>
        /// Full logger name that GetFullOutputCondition puts in place of s_csOldDbPrefix in log-id
        /// filters.
        /// </summary>
        private const string s_csNewDbLogger = "Telvovio.Support.Database.GDbLog";

        /// <summary>
        /// Every Write overload ends in NLogWrite; overloads without a level log at Debug, and
        /// overloads without a params array pass null parameters.
        /// </summary>
        public void Write(string message, params object[] parameters)
        {
            NLogWrite(GLogLevel.Debug, false, null, message, parameters);
        }

        /// <summary>
        /// The log id is prepended only when both it and the message are non-empty; with an empty
        /// message the id is dropped and the message stays empty.
        /// </summary>
        public void Write(string logId, string message, params object[] parameters)
        {
            GLogLevel logLevel = GLogLevel.Debug;

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, false, null, message, parameters);
        }

        /// <summary>
        /// The interface LogLevel is mapped to GLogLevel through GLogCommon.NLogLevel before the
        /// enabled check in NLogWrite.
        /// </summary>
        public void Write(string logId, LogLevel level, string message, params object[] parameters)
        {
            GLogLevel logLevel = GLogCommon.NLogLevel(level);

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, false, null, message, parameters);
        }

        public void Write(string message)
        {
            NLogWrite(GLogLevel.Debug, false, null, message, null);
        }

        public void Write(string logId, string message)
        {
            GLogLevel logLevel = GLogLevel.Debug;

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, false, null, message, null);
        }

        public void Write(string logId, LogLevel level, string message)
        {
            GLogLevel logLevel = GLogCommon.NLogLevel(level);

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, false, null, message, null);
        }

        /// <summary>
        /// Goes to the static DTO overload, which picks its logger by the DTO's LoggerName instead
        /// of the calling class, with secret left at false.
        /// </summary>
        public void Write(GLogMessageDto message)
        {
            NLogWrite(message);
        }

        /// <summary>
        /// The secret flag is passed unchanged to the logger's LogFull.
        /// </summary>
        public void Write(bool secret, string message, params object[] parameters)
        {
            NLogWrite(GLogLevel.Debug, secret, null, message, parameters);
        }

        public void Write(string logId, bool secret, string message, params object[] parameters)
        {

            GLogLevel logLevel = GLogLevel.Debug;

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, secret, null, message, parameters);
        }

        public void Write(string logId, LogLevel level, bool secret, string message, params object[] parameters)
        {
            GLogLevel logLevel = GLogCommon.NLogLevel(level);

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, secret, null, message, parameters);
        }
        public void Write(bool secret, string message)
        {
            NLogWrite(GLogLevel.Debug, secret, null, message, null);
        }

        public void Write(string logId, bool secret, string message)
        {
            GLogLevel logLevel = GLogLevel.Debug;

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, secret, null, message, null);
        }

        public void Write(string logId, LogLevel level, bool secret, string message)
        {
            GLogLevel logLevel = GLogCommon.NLogLevel(level);

            if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(logLevel, secret, null, message, null);
        }

        /// <summary>
        /// Exception overloads log at Error when no level is given and pass no message text.
        /// </summary>
        public void Write(Exception exception)
        {
            NLogWrite(GLogLevel.Error, false, exception, null, null);
        }

        public void Write(LogLevel level, Exception exception)
        {
            NLogWrite(GLogCommon.NLogLevel(level), false, exception, null, null);
        }

        /// <summary>
        /// Here the log id is passed in the message position, without the ":" separator, so the
        /// text logged with the exception is the id itself.
        /// </summary>
        public void Write(string logId, Exception exception)
        {
            NLogWrite(GLogLevel.Error, false, exception, logId, null);
        }

        public void Write(string logId, LogLevel level, Exception exception)
        {
            NLogWrite(GLogCommon.NLogLevel(level), false, exception, logId, null);
        }

        public void Write(bool secret, Exception exception)
        {
            NLogWrite(GLogLevel.Error, secret, exception, null, null);
        }

        public void Write(LogLevel level, bool secret, Exception exception)
        {
            NLogWrite(GLogCommon.NLogLevel(level), secret, exception, null, null);
        }

        public void Write(string logId, bool secret, Exception exception)
        {
            NLogWrite(GLogLevel.Error, secret, exception, logId, null);
        }

        public void Write(string logId, LogLevel level, bool secret, Exception exception)
        {
            NLogWrite(GLogCommon.NLogLevel(level), secret, exception, logId, null);
        }

        /// <summary>
        /// Static, so all instances share it. It guards Init, Close, output and listener changes
        /// and the OutputCount and OutputList reads; the Write methods and the Dnp methods do not
        /// take it.
        /// </summary>
        private static readonly object s_oLock = new object();

        /// <summary>
        /// GetCallClass skips stack frames whose declaring type has this full name.
        /// </summary>
        private static readonly string m_csLogType = typeof(GLog).FullName;

        /// <summary>
        /// Returns at once when NLog logging is disabled globally, which also skips the stack walk
        /// in GetCallClass. Otherwise the logger is the one named after the calling class, and
        /// LogFull runs only if that logger is enabled for the level. Example: Write("x") called
        /// from class App.Foo logs through the logger named "App.Foo" at Debug.
        /// </summary>
        private static void NLogWrite(GLogLevel logLevel, bool secret, Exception exception, string message, params object[] parameters)
        {
            if (!LogManager.IsLoggingEnabled())
            {
                return;
            }

            IGLogger oLogger = GLogManager.GetLogger(GetCallClass());

            if (oLogger.IsEnabled(logLevel))
            {
                oLogger.LogFull(logLevel, secret, exception, message, parameters);
            }
        }

        /// <summary>
        /// Replays a log message received as a DTO. The logger comes from LoggerName. The text is
        /// the formatted Error when one is present, otherwise Data's string form, otherwise the
        /// fixed "##MISSING-MESSAGE##". The NLog event is built only when that logger is enabled
        /// for the level.
        /// </summary>
        public static void NLogWrite(GLogMessageDto message, bool secret = false)
        {
            NLogLogLevel oLogLevel = GLogExtensions.ToNLogLevel(message.Level);

            NLogLogger l_oLogger = LogManager.GetLogger(message.LoggerName);

            if (l_oLogger.IsEnabled(oLogLevel))
            {
                string csMessage;
                if (message.Error != null)
                {
                    csMessage = NLogErrorText(message.Error);
                }
                else
                {
                    csMessage = message.Data?.ToString() ?? "##MISSING-MESSAGE##";
                }

                LogEventInfo eventInfo = new LogEventInfo(oLogLevel, message.LoggerName, csMessage);

                // A UTC timestamp is converted through NLog's current time source; a Local or
                // Unspecified one is used as given.
                eventInfo.TimeStamp = message.TimeStamp.Kind == DateTimeKind.Utc ? NLog.Time.TimeSource.Current.FromSystemTime(message.TimeStamp) : message.TimeStamp;

                // Both properties are stored as received, so clientDateTime keeps the timestamp
                // from before any time-source conversion.
                eventInfo.Properties.Add("clientDateTime", message.TimeStamp);
                eventInfo.Properties.Add("clientData", message.Data);

                l_oLogger.Log(secret, eventInfo);
            }
        }

        internal static void InitLog()
        {
        }

        /// <summary>
        /// Walks the current stack from the innermost frame and returns the full name of the first
        /// declaring type that is not GLog. For Write("x") called in App.Foo, the frames for
        /// GetCallClass, NLogWrite and Write belong to GLog and are skipped, and the result is
        /// "App.Foo". If every frame belongs to GLog the result is an empty string.
        /// </summary>
        private static string GetCallClass()
        {
            StackTrace oStackTrace = new StackTrace();
            StackFrame[] arStackFrames = oStackTrace.GetFrames();

            for (int nIndex = 0; nIndex < arStackFrames.Count(); nIndex++)
            {
                StackFrame oStackFrame = arStackFrames[nIndex];

                string csClass = oStackFrame.GetMethod().DeclaringType.FullName;

                if (csClass != m_csLogType)
                {
                    return (csClass);
                }
            }

            return (string.Empty);
        }

        /// <summary>
        /// Vrati textovy popis vyjimky
        /// </summary>
        /// <param name="exception">podezrela vyjimka</param>
        /// <returns>Textova informace o vyjimce</returns>
        private static string NLogExceptionText(Exception exception)
        {
            try
            {
                if (exception is GException gexception)
                {
                    GUserProcess l_oProcess = GUserProcess.Current;

                    return l_oProcess.GetExceptionDetailedText(gexception);
                }
                else
                {
                    return exception.ToString();
                }
            }
            catch
            {
                return (exception == null ? string.Empty : exception.Message + "\n" + exception.StackTrace);
            }
        }

        /// <summary>
        /// Formats a client error as source, optional error code, position, then stack or message,
        /// and recurses into Inner. Example: Source "app.js", ErrorCode 5, Column 3, LineNumber 10,
        /// empty Stack and Message "boom" give "app.js(errorCode=5)(3,10): boom". A null Source
        /// becomes "unknown file", ErrorCode 0 is left out, and -1 in either position value gives
        /// just ": ".
        /// </summary>
        private static string NLogErrorText(GLogErrorDto error)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(error.Source ?? "unknown file");
            if (error.ErrorCode != 0)
            {
                sb.Append($"(errorCode={error.ErrorCode})");
            }
            // Column comes before LineNumber inside the parentheses.
            sb.Append(error.Column != -1 && error.LineNumber != -1 ? $"({error.Column},{error.LineNumber}): " : ": ");
            sb.Append(!string.IsNullOrEmpty(error.Stack) ? error.Stack : error.Message);
            // Each inner error follows on new lines after an "InnerException:" line, nesting as
            // deep as the Inner chain goes.
            if (error.Inner != null)
            {
                sb.AppendLine();
                sb.AppendLine("InnerException:");
                sb.AppendLine(NLogErrorText(error.Inner));
            }
            
            return sb.ToString();
        }


        /// <summary>
        /// Requires a completed Init. A listener already in the list, as judged by
        /// ArrayList.Contains, is rejected with GLogClientException. The listener's ListenerIndex
        /// is its position at the moment it was added, and it is linked back to this GLog.
        /// </summary>
        public void RegisterListener(GLogListener logListener)
        {
            lock (s_oLock)
            {
                this.CheckInitialized();

                if (this.LogListeners.Contains(logListener))
                {
                    throw new GLogClientException(23300011, 23320013);
                }

                int nIndex = this.LogListeners.Add(logListener);

                logListener.ListenerIndex = nIndex;
                logListener.Log = this;
                logListener.Registered = true;
            }
        }

        /// <summary>
        /// Rejects a listener that is not registered, then clears its index, back link and
        /// Registered flag. ArrayList.Remove shifts later listeners down one position without
        /// changing their stored ListenerIndex values.
        /// </summary>
        public void UnregisterListener(GLogListener logListener)
        {
            lock (s_oLock)
            {
                this.CheckInitialized();

                if (!this.LogListeners.Contains(logListener))
                {
                    throw new GLogClientException(23300012, 23320014);
                }

                this.LogListeners.Remove(logListener);

                logListener.ListenerIndex = -1;
                logListener.Log = null;
                logListener.Registered = false;
            }
        }

        private void ParseLogSetupString
            (string setupString, out string[] keys, out string[] values)
        {
            if (setupString == null || setupString.Length == 0)
            {
                keys = new string[0];
                values = new string[0];
                return; // return ok
            }

            char recordSeparator = '|';
            char fieldSeparator = '=';

            string[] records = setupString.Split(recordSeparator);

            keys = new string[records.Length];
            values = new string[records.Length];

            for (int index = 0; index < records.Length; index++)
            {
                int fieldIndex = records[index].IndexOf(fieldSeparator, 1);

                keys[index] = records[index].Substring(0, fieldIndex);
                values[index] = records[index].Substring(fieldIndex + 1, records[index].Length - (fieldIndex + 1));
            }
        }

        private void ParseConfigString
            (string configKey, string configValue,
                out string logId, out string logSide, out string logType, out string logSetupString)
        {
            try
            {
                char separator = ';';

                string[] list = configValue.Split(separator);

                if ((list.Length != 3) && (list.Length != 4))
                {
                    throw new Exception();
                }
                logId = list[0];
                logSide = list[1];
                logType = list[2];

                logSetupString = String.Empty;

                if (logId.Length == 0)
                {
                    throw new Exception();
                }
                if (logType.Length == 0)
                {
                    throw new Exception();
                }

                if (list.Length == 4)
                {
                    logSetupString = list[3];
                }
            }
            catch
            {
                throw new GLogClientException
                    (23300007, 23320011, new string[]{ configKey, configValue});
            }
        }

        /// <summary>
        /// Element names must be set before ReadXmlConfig, since parsing compares child node names
        /// against them.
        /// </summary>
        private void ReadConfiguration()
        {
            this.SetElementNames();

            this.ReadXmlConfig();
        }

        private void SetElementNames()
        {
            // configSection
            m_sElemInclude = "Include";

            // sections
            m_sElemLogWriterParams = "Log-writer-params";
            m_sElemLogIdFilter = "Log-id-filter";
            m_sElemLogLevelFilter = "Log-level-filter";
            m_sElemLogMessageFilter = "Log-message-filter";
        }

        /// <summary>
        /// A missing or empty Log parameter means no configured outputs and returns without
        /// touching NLog. Otherwise the text is wrapped as "&lt;Log&gt;" + text + "&lt;/Log&gt;" in
        /// UTF-16 with a byte order mark, so the parameter may hold several output elements without
        /// its own root. If only comments and whitespace remain, nothing is validated or parsed.
        /// Every failure, including the validation error thrown inside, is wrapped once more as
        /// GLogClientException 23300031 by the catch below.
        /// </summary>
        private void ReadXmlConfig()
        {
            string xmlConfigValue = null;
            XmlTextReader xmlReaderDispose = null;
            XmlReader xmlValidateReaderDispose = null;

            try
            {
                xmlConfigValue = m_oConfiguration.GetParameter(m_csConfigKey);

                if (xmlConfigValue == null || xmlConfigValue.Length == 0)
                {
                    return; // return ok
                }

                using (MemoryStream oStreamConfigXml = new MemoryStream())
                {
                    // The UTF-16 preamble lets the XML readers detect the encoding that GetBytes
                    // used.
                    byte[] abPreamble = Encoding.Unicode.GetPreamble();
                    byte[] abConfig = Encoding.Unicode.GetBytes(xmlConfigValue);
                    byte[] abOpenTag = Encoding.Unicode.GetBytes("<Log>");
                    byte[] abCloseTag = Encoding.Unicode.GetBytes("</Log>");

                    oStreamConfigXml.Write(abPreamble, 0, abPreamble.Length);
                    oStreamConfigXml.Write(abOpenTag, 0, abOpenTag.Length);
                    oStreamConfigXml.Write(abConfig, 0, abConfig.Length);
                    oStreamConfigXml.Write(abCloseTag, 0, abCloseTag.Length);

                    // Rewound after writing, and again after OnlyCommentsAndWhiteSpace, because
                    // each reader starts at the stream's current position.
                    oStreamConfigXml.Seek(0, SeekOrigin.Begin);

                    // tohle je pro zjisteni, jestli je v configu jen text/~prazdne mista
                    if (!this.OnlyCommentsAndWhiteSpace(oStreamConfigXml))
                    {
                        oStreamConfigXml.Seek(0, SeekOrigin.Begin);

                        using (Stream oStreamConfigXsd = typeof(GLog).Assembly.GetManifestResourceStream(m_csConfigXsdName2))
                        {
                            oStreamConfigXsd.Seek(0, SeekOrigin.Begin);

                            string csValidationError = this.ValidateXml(oStreamConfigXml, oStreamConfigXsd, out xmlReaderDispose, out xmlValidateReaderDispose);

                            // A non-null result stops before parsing, so no NLog target is added
                            // for an invalid configuration.
                            if (csValidationError != null)
                            {
                                throw new GLogClientException
                                    (23300030, 23320027, "\n", csValidationError ?? "NULL", this.m_oConfiguration?.ToString() ?? "NULL");
                            }

                            // ParseXmlConfig seeks back to the start itself before loading.
                            this.ParseXmlConfig(oStreamConfigXml);
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                throw new GLogClientException
                    (23300031, 23320026, oException, new string[]{ "\n", xmlConfigValue ?? "NULL", this.m_oConfiguration?.ToString() ?? "NULL" });
            }
            finally
            {
                // The readers come back from ValidateXml through out parameters so they are closed
                // here even when validation or parsing throws.
                if (xmlReaderDispose != null)
                {
                    xmlReaderDispose.Close();
                }
                if (xmlValidateReaderDispose != null)
                {
                    xmlValidateReaderDispose.Close();
                }
            }
        }

        /// <summary>
        /// True when the wrapped config holds nothing but comments, whitespace and the Log wrapper
        /// element. XmlReader.Create over a stream leaves the stream open on dispose by default, so
        /// the caller can rewind and reuse it. Example: "&lt;!-- off --&gt;" becomes
        /// "&lt;Log&gt;&lt;!-- off --&gt;&lt;/Log&gt;", whose nodes are the Log element, a comment
        /// and the Log end element, so the result is true. Text or any other element gives false,
        /// as does malformed XML, which then reaches validation and is reported there.
        /// </summary>
        private bool OnlyCommentsAndWhiteSpace(MemoryStream xmlStream)
        {
            try
            {
                using (XmlReader oXmlValidateReader = System.Xml.XmlReader.Create(xmlStream))
                {            
                    while (oXmlValidateReader.Read())
                    {
                        if (!(oXmlValidateReader.NodeType == XmlNodeType.Comment ||
                            oXmlValidateReader.NodeType == XmlNodeType.Whitespace || oXmlValidateReader.Name == GLog.m_csConfigKey))
                        {
                            return (false);
                        }
                    }
                }
            }
            catch
            {
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// Wraps the stream in a validating reader for the embedded schema and reads until the end
        /// or until ValidationHandler has recorded a message, then detaches the handler from the
        /// settings. Returns null when the document is valid. Both readers are handed back unclosed
        /// through the out parameters.
        /// </summary>
        private string ValidateXml
                (Stream xmlStream, Stream xsdStream,
                    out XmlTextReader xmlReaderDispose, out XmlReader xmlValidateReaderDispose)
        {
            XmlTextReader oXmlReader = new XmlTextReader(xmlStream);
            xmlReaderDispose = oXmlReader;

            XmlSchema oXmlSchema = XmlSchema.Read(xsdStream, new ValidationEventHandler(this.ValidationHandler));

            XmlReaderSettings oValidateSettings = new XmlReaderSettings();
            oValidateSettings.ValidationType = ValidationType.Schema;
            oValidateSettings.Schemas.Add(oXmlSchema);
            oValidateSettings.ValidationEventHandler += new ValidationEventHandler(this.ValidationHandler);
            XmlReader oXmlValidateReader = System.Xml.XmlReader.Create(oXmlReader, oValidateSettings);
            xmlValidateReaderDispose = oXmlValidateReader;

            m_sValidationError = null;

            while (oXmlValidateReader.Read())
            {
                if (m_sValidationError != null)
                {
                    break;
                }
            }

            oValidateSettings.ValidationEventHandler -= new ValidationEventHandler(this.ValidationHandler);

            return (m_sValidationError);
        }

        private void ValidationHandler(object sender, ValidationEventArgs args)
        {
            m_sValidationError = args.Message;
        }


        /// <summary>
        /// Loads the validated stream into an XmlDocument, drops comments, and treats each child of
        /// the Log root as one output. XmlDocument drops insignificant whitespace by default, so
        /// the children left are the output elements. Each becomes a GLogOutput and, for text and
        /// XML writers, an NLog file target numbered from 1, for example oldConfigFile1 and
        /// oldConfigFile2 for two outputs.
        /// </summary>
        private void ParseXmlConfig(Stream xmlStream)
        {
            try
            {
                xmlStream.Seek(0, SeekOrigin.Begin);

                XmlDocument oDocConfigXml = new XmlDocument();
                oDocConfigXml.Load(xmlStream);

                // FirstChild is the Log wrapper element, since the stream starts with it and has
                // no XML declaration.
                this.RemoveComments(oDocConfigXml.FirstChild);

                XmlNodeList nodesOutput = oDocConfigXml.FirstChild.ChildNodes;

                int nOutputIndex = 0;

                foreach (XmlNode nodeOutput in nodesOutput)
                {
                    GParamCollection logParams;

                    logParams = this.ProcessOutputNode(nodeOutput, oDocConfigXml);

                    GLogOutput logOutput = this.CreateOutput(nodeOutput, logParams);

                    string csConfigId = AddNLogTarget(logOutput, nOutputIndex + 1);

                    // System and Debug writers get no target and a null id, so their ConfigId is
                    // left as it was.
                    if (!string.IsNullOrEmpty(csConfigId))
                    {
                        logOutput.ConfigId = csConfigId;
                    }

                    m_oLogOutputs.Add(logOutput);

                    nOutputIndex++;
                }

                // Targets are added without reconfiguring, and existing loggers are reconfigured
                // once here after all outputs.
                if (nodesOutput.Count > 0)
                {
                    LogManager.ReconfigExistingLoggers();
                }
            }
            catch (Exception oConfigurationException)
            {
                throw new GLogClientException
                    (23300033, 23320030, oConfigurationException, new string[]{ xmlStream?.ToString() ?? "NULL" });
            }
        }

        /// <summary>
        /// Only the text and XML writer types get a FileTarget named reason + "File" + id; the
        /// System and Debug writer types and any other type name add nothing and return null. When
        /// a target of the same name and file already exists, its name is returned at once, with no
        /// layout update and no reconfiguration. reconfig defaults to false, so a caller adding
        /// targets this way must reconfigure NLog loggers itself, as ParseXmlConfig does.
        /// </summary>
        public string AddNLogTarget(GLogOutput logOutput, int id, string reason = s_csReasonOldConfig, bool reconfig = false)
        {
            GLogBase.CreateCondConfiguration();

            string csNlogFileId = null;
            bool bExisted = false;

            switch (logOutput.LogWriterType)
            {
                case "Telvovio.General.ApplicationInterface.GTxtLogWriter":
                    (csNlogFileId, bExisted) = GetFileTarget(LogManager.Configuration, logOutput, id, reason);
                    break;
                case "Telvovio.General.ApplicationInterface.GXmlLogWriter":
                    (csNlogFileId, bExisted) = GetFileTarget(LogManager.Configuration, logOutput, id, reason);
                    break;
                case "Telvovio.General.ApplicationInterface.GSystemLogWriter":
                    break;
                case "Telvovio.General.ApplicationInterface.GDebugLogWriter":
                    break;
            }

            // it can happen, that the target is already existing
            if (bExisted == true)
            {
                return csNlogFileId;
            }

            // help logger to format some layout renderer expressions
            GLogBase.TryUpdateMessageLayout();

            if (reconfig)
            {
                LogManager.ReconfigExistingLoggers();
            }

            return csNlogFileId;
        }

        /// <summary>
        /// Unlike AddNLogTarget, reconfig defaults to true. A null or empty id returns false
        /// without touching the target list; otherwise the result says whether a target of that
        /// name was found and removed.
        /// </summary>
        public bool RemoveNLogTarget(string configId, bool reconfig = true)
        {
            GLogBase.CreateCondConfiguration();

            if (string.IsNullOrEmpty(configId))
            {
                return false;
            }

            bool success = TryRemoveTarget(LogManager.Configuration, configId);

            if (reconfig)
            {
                LogManager.ReconfigExistingLoggers();
            }

            return success;
        }

        private void GetSystemTarget(NLog.Config.LoggingConfiguration configuration, GLogOutput logOutput, int id, String reason)
        {
        }

        /// <summary>
        /// The header differs by reason: guiConfig targets write the structure and header
        /// renderers, all others only the structure one. maxSize is read as megabytes: "200" gives
        /// 200 * 1024 * 1024 = 209,715,200 bytes before the file is archived, with one archive file
        /// kept.
        /// </summary>
        private (string NlogFileId, bool Existed) GetFileTarget(NLog.Config.LoggingConfiguration logConfig, GLogOutput logOutput, int id, string reason)
        {
            string csFullCondition = this.GetFullOutputCondition(logOutput);

            NLog.Targets.FileTarget target = new NLog.Targets.FileTarget($"{reason}File{id}");
            if (reason == s_csReasonGuiConfig)
            {
                target.Header = "${structure}${newline}${header}";
            }
            else
            {
                target.Header = "${structure}";
            }
            target.WriteBom = true;

            GParamCollection logWriterParams = logOutput.LogWriterParams;

            string csOutputFile = GetParamOrNull(logWriterParams, "outputFile");
            string csMaxSize = GetParamOrNull(logWriterParams, "maxSize");

            if (csOutputFile != null)
            {
                target.FileName = csOutputFile;
            }

            if (csMaxSize != null)
            {
                // int.TryParse leaves iMaxSize at 0 when the text does not parse, which the next
                // check turns into 100 like zero and negative values.
                int.TryParse(csMaxSize, out int iMaxSize);
                if (iMaxSize == 0 || iMaxSize < 0)
                {
                    iMaxSize = 100;
                }

                // The product is computed in int, so values of 2048 or more overflow; 2048 yields
                // -2,147,483,648.
                target.ArchiveAboveSize = iMaxSize * 1024 * 1024;
                target.MaxArchiveFiles = 1;
            }

            // An existing target is reused only when both its name and its file name text match;
            // with the same name but another file, the new target is still added.
            NLog.Targets.FileTarget removeTarget = logConfig.FindTargetByName<NLog.Targets.FileTarget>(target.Name);
            if (removeTarget != null && target.FileName.ToString() == removeTarget.FileName.ToString())
            {
                return (removeTarget.Name, true);
            }
       

            logConfig.AddTarget(target);

            // The rule covers every logger from Debug up; the condition filter, if added, narrows
            // it to the configured ids, levels and messages.
            NLog.Config.LoggingRule rule = new NLog.Config.LoggingRule("*", NLog.LogLevel.Debug, target);
            // Filter for ConditionBasedFilter should be defined according to condition in configuration file.
            if (csFullCondition != s_csDefaultLevels)
            {
                rule.Filters.Add(new NLog.Filters.ConditionBasedFilter { Condition = csFullCondition, Action = NLog.Filters.FilterResult.Log });
            }
            
            logConfig.LoggingRules.Add(rule);

            return (target.Name, false);
        }

        /// <summary>
        /// Removes the named target and the first rule that references it, which for targets from
        /// GetFileTarget is the rule created with it. Returns false and changes nothing when no
        /// target has that name.
        /// </summary>
        private bool TryRemoveTarget(NLog.Config.LoggingConfiguration logConfig, string configId)
        {
            NLog.Targets.Target l_oTargetDel = logConfig.FindTargetByName(configId);

            if (l_oTargetDel != null)
            {
                NLog.Config.LoggingRule rule = logConfig.LoggingRules.Where(r => r.Targets.Contains(l_oTargetDel)).FirstOrDefault();

                logConfig.RemoveTarget(configId);

                if (rule != null)
                {
                    logConfig.LoggingRules.Remove(rule);
                }

                return (true);
            }

            return (false);
        }


        /// <summary>
        /// Builds one NLog condition string out of the id, level and message filters. The parts are
        /// joined with " and ", and any part that reduces to "(true)" is dropped. For example, an
        /// id include of "db*" as a wildcard together with the level filter "Error" gives
        /// starts-with('${logger}','Telvovio.Support.Database.GDbLog') and (('${level}'=='Fatal') or
        /// ('${level}'=='Error')).
        /// </summary>
        private string GetFullOutputCondition(GLogOutput logOutput)
        {
            List<GLogFilter> logIdFiltersRegex = new List<GLogFilter>();
            List<GLogFilter> logLevelFilters = new List<GLogFilter>();
            List<GLogFilter> logMessageFilters = new List<GLogFilter>();
            bool includeVerbose = false;

            // zkontroluj include log id verbose
            foreach (GLogFilter logIdFilter in logOutput.LogIdFilters)
            {
                // If any id filter contains an uppercase letter, every id filter is used unchanged
                // as a logger-name filter. Otherwise only filters starting with "db" act on the
                // logger name and the rest are moved to the message filters. Example: "db*" with
                // "sql" puts the rewritten db filter on ${logger} and "sql" on ${message}; adding
                // "App.*" would keep all three on ${logger}.
                includeVerbose = includeVerbose || logIdFilter.Filter.Any(c => char.IsUpper(c));
            }

            // prevod vsechno na regex
            foreach (GLogFilter logIdFilter in logOutput.LogIdFilters)
            {
                if (includeVerbose)
                {
                    logIdFiltersRegex.Add(logIdFilter);
            }
                else if (logIdFilter.Filter.StartsWith(s_csOldDbPrefix))
                {
                            // Replace swaps every occurrence of "db" in the filter, not only the
                            // prefix. Because the filter object itself is modified, the output's
                            // LogIdFilters keep the rewritten value. For example, "db*" becomes
                            // "Telvovio.Support.Database.GDbLog*".
                            logIdFilter.Filter = logIdFilter.Filter.Replace(s_csOldDbPrefix, s_csNewDbLogger);

                    logIdFiltersRegex.Add(logIdFilter);
                        }
                else
                {
                    // A moved filter keeps its type and use, so an exact include "sql" becomes
                    // ('${message}'=='sql').
                    logMessageFilters.Add(logIdFilter); // verbose
        }
    }

            foreach (GLogFilter logLevelFilter in logOutput.LogLevelFilters)
            {
                logLevelFilters.Add(logLevelFilter);
            }

            foreach (GLogFilter logMessageFilter in logOutput.LogMessageFilters)
            {
                logMessageFilters.Add(logMessageFilter);
            }

            // An empty list gets a match-all ".*" include, which GetRegex turns into true, giving
            // "(true)" and so dropping that part of the condition. Level filters get no such
            // default here; outputs built by CreateOutput always carry at least one.
            if (logIdFiltersRegex.Count == 0)
            {
                SetDefaultAllFilter(logIdFiltersRegex);
            }

            if (logMessageFilters.Count == 0)
            {
                SetDefaultAllFilter(logMessageFilters);
            }

            List<string> conditionsIdIncludeRegex = new List<string>();
            List<string> conditionsIdExcludeRegex = new List<string>();
            foreach (var filter in logIdFiltersRegex.Where(fil => fil.FilterType == FilterType.Include))
            {
                conditionsIdIncludeRegex.Add(IdCondition(filter));
            }

            foreach (var filter in logIdFiltersRegex.Where(fil => fil.FilterType == FilterType.Exclude))
            {
                conditionsIdExcludeRegex.Add(IdCondition(filter));
            }

            var regexConditions = GetCondition(conditionsIdIncludeRegex, conditionsIdExcludeRegex);

            List<string> conditionsLevelIncludeRegex = new List<string>();
            List<string> conditionsLevelExcludeRegex = new List<string>();
            foreach (var filter in logLevelFilters.Where(fil => fil.FilterType == FilterType.Include))
            {
                // An exact Error filter also brings in Fatal, for includes and excludes alike, so
                // excluding Error also excludes Fatal.
                if (filter.Filter == "Error" && filter.FilterUse == FilterUse.Exact)
                {
                    conditionsLevelIncludeRegex.Add(LevelCondition(new GLogFilter("Fatal", FilterType.Include, FilterUse.Exact)));
                }

                conditionsLevelIncludeRegex.Add(LevelCondition(filter));
            }

            foreach (var filter in logLevelFilters.Where(fil => fil.FilterType == FilterType.Exclude))
            {
                if (filter.Filter == "Error" && filter.FilterUse == FilterUse.Exact)
                {
                    conditionsLevelExcludeRegex.Add(LevelCondition(new GLogFilter("Fatal", FilterType.Exclude, FilterUse.Exact)));
                }

                conditionsLevelExcludeRegex.Add(LevelCondition(filter));
            }

            var levelConditions = GetCondition(conditionsLevelIncludeRegex, conditionsLevelExcludeRegex);

            List<string> conditionsMessageIncludeRegex = new List<string>();
            List<string> conditionsMessageExcludeRegex = new List<string>();
            foreach (var filter in logMessageFilters.Where(fil => fil.FilterType == FilterType.Include))
            {
                conditionsMessageIncludeRegex.Add(MessageCondition(filter));
            }

            foreach (var filter in logMessageFilters.Where(fil => fil.FilterType == FilterType.Exclude))
            {
                conditionsMessageExcludeRegex.Add(MessageCondition(filter));
            }

            var messageCondition = GetCondition(conditionsMessageIncludeRegex, conditionsMessageExcludeRegex);

            // A part is dropped only when its text is exactly "(true)", that is a single match-all
            // include and no excludes. The default level filters give "(true) and ((not
            // ('${level}'=='Debug')))", which is kept.
            if (regexConditions.ToString() == "(true)")
            {
                regexConditions.Clear();
            }

            if (levelConditions.ToString() == "(true)")
            {
                levelConditions.Clear();
            }

            if (messageCondition.ToString() == "(true)")
            {
                messageCondition.Clear();
            }

            // With every part dropped the result is "true", which differs from s_csDefaultLevels,
            // so GetFileTarget still attaches a filter whose condition is true.
            if (regexConditions.Length == 0 && levelConditions.Length == 0 && messageCondition.Length == 0)
            {
                return "true";
            }

            var results = new List<string> { regexConditions.ToString(), levelConditions.ToString(), messageCondition.ToString() }.Where(s => !string.IsNullOrEmpty(s));

            return string.Join(" and ", results);
        }

        /// <summary>
        /// Builds a condition on ${logger}; Exact compares the whole name, for example
        /// ('${logger}'=='App.Foo'). A FilterUse outside the three named values falls back to the
        /// regex form.
        /// </summary>
        private string IdCondition(GLogFilter filter)
        {
            string csFilter = filter.Filter;
            string csValue = "logger";

            switch (filter.FilterUse)
            {
                case FilterUse.Exact:
                    return $"('${{{csValue}}}'=='{csFilter}')";
                case FilterUse.WildCard:
                    return GetWildcard(csFilter, csValue);
                case FilterUse.RegEx:
                default:
                    return GetRegex(csFilter, csValue);
            }
        }

        /// <summary>
        /// Warning and Verbose are rewritten as substrings to NLog's Warn and Debug before the
        /// comparison, so an exact "Verbose" becomes ('${level}'=='Debug') and a regex
        /// "Warning|Verbose" becomes "Warn|Debug".
        /// </summary>
        private string LevelCondition(GLogFilter filter)
        {
            string csFilter = filter.Filter;

            csFilter = csFilter.Replace("Warning", "Warn");
            csFilter = csFilter.Replace("Verbose", "Debug");

            string csValue = "level";

            switch (filter.FilterUse)
            {
                case FilterUse.Exact:
                    return $"('${{{csValue}}}'=='{csFilter}')";
                case FilterUse.WildCard:
                    return GetWildcard(csFilter, csValue);
                case FilterUse.RegEx:
                default:
                    return GetRegex(csFilter, csValue);
            }
        }

        /// <summary>
        /// Same shape as IdCondition but tests ${message}.
        /// </summary>
        private string MessageCondition(GLogFilter filter)
        {
            string csFilter = filter.Filter;
            string csValue = "message";

            switch (filter.FilterUse)
            {
                case FilterUse.Exact:
                    return $"('${{{csValue}}}'=='{csFilter}')";
                case FilterUse.WildCard:
                    return GetWildcard(csFilter, csValue);
                case FilterUse.RegEx:
                default:
                    return GetRegex(csFilter, csValue);
            }
        }

        /// <summary>
        /// Only the exact text ".*" shortcuts to true; equivalent patterns such as "^.*$" still
        /// produce a regex-matches test.
        /// </summary>
        private string GetRegex(string filter, string where)
        {
            if (filter == ".*")
            {
                return "true";
            }

            return RegexMatchCondition(filter, $"'${{{where}}}'");
        }

        /// <summary>
        /// Simple patterns go to TryOptimizeWildcard first. Otherwise * becomes .* and ? becomes .,
        /// anchored at both ends; other characters enter the regex as they are, so a dot matches
        /// any character. Example: "db?x*" gives the pattern ^db.x.*$ tested against ${logger}.
        /// </summary>
        private string GetWildcard(string wcFilter, string where)
        {
            string opt = TryOptimizeWildcard(wcFilter, where);
            if (opt != null)
            {
                return opt;
            }

            // wildcard to regex
            string csRegexFilter = "^" + wcFilter.Replace("*", ".*").Replace("?", ".") + "$";

            return RegexMatchCondition(csRegexFilter, $"'${{{where}}}'");
        }

        private string ReplaceLayout(string search, string replace, string where)
        {
            // https://github.com/NLog/NLog/wiki/Replace-Layout-Renderer
            return $"('${{replace:searchFor={search}:replaceWith={replace}:regex=false:inner={where}}}')";
        }

        /// <summary>
        /// Handles patterns with exactly one * and no ?: "*" alone matches everything, "text*"
        /// becomes starts-with and "*text" ends-with, so "App.Foo*" becomes
        /// starts-with('${logger}','App.Foo'). A star in the middle, several stars or any ? return
        /// null and leave the pattern to the regex path.
        /// </summary>
        private string TryOptimizeWildcard(string wcFilter, string where)
        {
            int countStar = 0, countQuestion = 0;
            foreach (char c in wcFilter)
            {
                if (c == '*')
                {
                    countStar++;
                }
                if (c == '?')
                {
                    countQuestion++;
                }
            }

            if (countStar == 1 && countQuestion == 0)
            {
                if (wcFilter.Length == 1)
                {
                    return "true";
                }

                // text*
                if (wcFilter.EndsWith("*"))
                {
                    return StartsWithLayout($"'${{{where}}}'", $"'{wcFilter.Substring(0, wcFilter.Length-1)}'");
                }

                // *text
                if (wcFilter.StartsWith("*"))
                {
                    return EndsWithLayout($"'${{{where}}}'", $"'{wcFilter.Substring(1, wcFilter.Length-1)}'");
                }
            }

            return null;
        }

        private string StartsWithLayout(string @where, string filter)
        {
            return $"starts-with({where},{filter})";
        }

        private string EndsWithLayout(string @where, string filter)
        {
            return $"ends-with({where},{filter})";
        }

        private string RegexReplaceCondition(string regex, string where)
        {
            return $"('${{replace:searchFor={regex}:replaceWith=okFound:regex=true:inner={where}}}'=='okFound')";
        }

        private string RegexMatchCondition(string regex, string where)
        {
            return $"regex-matches({where},'{regex}','')";
        }
        /// <summary>
        /// Includes are OR-ed in one group and each exclude is negated and AND-ed in another, with
        /// " and " between the groups. Example: includes A, B and exclude C give "(A or B) and
        /// ((not C))"; only excludes give "((not C))"; two empty lists give an empty builder.
        /// </summary>
        private StringBuilder GetCondition(List<string> includes, List<string> excludes)
        {
            StringBuilder filter = new StringBuilder();
            if (includes.Count > 0)
            {
                filter.Append("(");
                filter.Append(String.Join(" or ", includes));
                filter.Append(")");
            }

            if (includes.Count > 0 && excludes.Count > 0)
            {
                filter.Append(" and ");
            }

            if (excludes.Count > 0)
            {
                filter.Append("(");
                filter.Append(String.Join(" and ", excludes.Select(c => "(not " + c + ")")));
                filter.Append(")");
            }

            return filter;
        }

        /// <summary>
        /// Returns null for a missing key so callers can tell an absent parameter from a present
        /// one.
        /// </summary>
        private string GetParamOrNull(GParamCollection logWriterParams, string key)
        {
            if (logWriterParams.ContainsKey(key) == true)
            {
                return logWriterParams[key];
            }
            return null;
        }

        /// <summary>
        /// The XPath //comment() starts at the document root, so every comment in the document is
        /// selected, not only those under the passed node.
        /// </summary>
        private void RemoveComments(XmlNode xmlDoc)
        {
            XmlNodeList nodes = xmlDoc.SelectNodes("//comment()");
            foreach (XmlNode node in nodes)
            {
                node.ParentNode.RemoveChild(node);
            }
        }

        /// <summary>
        /// The element name picks the writer: Output-xml, Output-txt, Output-system and
        /// Output-debug get a logWriter attribute set to Xml, Txt, System or Debug, replacing any
        /// given one, and read their parameters from attributes. Output and any other name keep
        /// their own logWriter or logWriterType and read parameters from a Log-writer-params child.
        /// A missing logSide is set to Client. CreateOutput later reads these attributes back from
        /// the same node.
        /// </summary>
        private GParamCollection ProcessOutputNode(XmlNode outputNode, XmlDocument xmlDoc)
        {
            string csNamespaceUri = xmlDoc.FirstChild.NamespaceURI;

            XmlNode atrNode;
            GParamCollection logParams = new GParamCollection();

            XmlAttribute logSideAttr = outputNode.Attributes["logSide"];
            XmlAttribute logWriterAttr = outputNode.Attributes["logWriter"];
            XmlAttribute logWriterTypeAttr = outputNode.Attributes["logWriterType"];

            switch (outputNode.Name)
            {
                case "Output-xml":
                    atrNode = xmlDoc.CreateNode(XmlNodeType.Attribute, "logWriter", csNamespaceUri);
                    atrNode.Value = "Xml";
                    outputNode.Attributes.SetNamedItem(atrNode);

                    logParams = this.GetXmlOutputParams(outputNode);

                    break;
                case "Output-txt":
                {
                    atrNode = xmlDoc.CreateNode(XmlNodeType.Attribute, "logWriter", csNamespaceUri);
                    atrNode.Value = "Txt";
                    outputNode.Attributes.SetNamedItem(atrNode);
                    
                    logParams = this.GetTxtOutputParams(outputNode);

                    break;
                }
                case "Output-system":
                {
                    atrNode = xmlDoc.CreateNode(XmlNodeType.Attribute, "logWriter", csNamespaceUri);
                    atrNode.Value = "System";
                    outputNode.Attributes.SetNamedItem(atrNode);
                    
                    logParams = this.GetSystemOutputParams (outputNode);
                    
                    break;
                }
                case "Output-debug":
                {
                    atrNode = xmlDoc.CreateNode(XmlNodeType.Attribute, "logWriter", csNamespaceUri);
                    atrNode.Value = "Debug";
                    outputNode.Attributes.SetNamedItem(atrNode);
                    
                    logParams = this.GetDebugOutputParams(outputNode);

                    break;
                }
                case "Output":
                default:
                    logParams = this.GetOutputParams(outputNode);
                    break;
            }

            // logSideAttr was read before the switch, which only touches logWriter, so this check
            // reflects the node as given.
            if (logSideAttr == null)
            {
                atrNode = xmlDoc.CreateNode(XmlNodeType.Attribute, "logSide", csNamespaceUri);
                atrNode.Value = "Client";
                outputNode.Attributes.SetNamedItem(atrNode);
            }

            return logParams;
        }

        /// <summary>
        /// With a logWriter attribute the writer comes from the LogWriter enum, otherwise from the
        /// logWriterType attribute as a type name. Enum.Parse is case-sensitive and throws on
        /// unknown names, which ParseXmlConfig wraps. Level filters come first from the logLevel
        /// attribute, then from Log-level-filter children appended after them; only when both give
        /// nothing are the defaults added. Id and message filters come only from their child
        /// sections.
        /// </summary>
        private GLogOutput CreateOutput(XmlNode outputNode, GParamCollection logParams)
        {
            IGSessionInfo oSessionInfo = m_oServerContext.SessionInfo;
            IGApplicationInfo oApplicationInfo = m_oServerContext.ApplicationInfo;
            string csAdr = oSessionInfo != null ? oSessionInfo.LicAdr.BaseValueTrimmed : "0000";
            string csFaze = oApplicationInfo != null ? oApplicationInfo.Faze.BaseValueTrimmed : "GINGIN01";
            GLogOutput logOutput;

            XmlAttribute logLevelAttr = outputNode.Attributes["logLevel"];
            XmlAttribute logSideAttr = outputNode.Attributes["logSide"];
            XmlAttribute logWriterAttr = outputNode.Attributes["logWriter"];
            XmlAttribute logWriterTypeAttr = outputNode.Attributes["logWriterType"];

            if (logWriterAttr != null)
            {
                logOutput = new GLogOutput
                    (
                        (LogSide)Enum.Parse(typeof(LogSide), logSideAttr.Value),
                        (LogWriter)Enum.Parse(typeof(LogWriter), logWriterAttr.Value),
                        logParams,
                        csFaze,
                        csAdr
                    );
            }
            else
            {
                logOutput = new GLogOutput
                    (
                        (LogSide)Enum.Parse(typeof(LogSide), logSideAttr.Value),
                        logWriterTypeAttr.Value,
                        logParams,
                        csFaze,
                        csAdr
                    );
            }

            GetMainLogLevelFilters(logOutput.LogLevelFilters, logLevelAttr);

            this.GetOutputFilters(logOutput.LogLevelFilters, m_sElemLogLevelFilter, outputNode, false);

            this.GetOutputFilters(logOutput.LogIdFilters, m_sElemLogIdFilter, outputNode, false);

            this.GetOutputFilters(logOutput.LogMessageFilters, m_sElemLogMessageFilter, outputNode, false);

            if (logOutput.LogLevelFilters.Count == 0)
            {
                this.SetDefaultLogLevelFilters(logOutput.LogLevelFilters);
            }

            return logOutput;
        }

        private void AddOutputs()
        {
            try
            {
                for (int index = 0; index < m_oLogOutputs.Count; index++)
                {
                    GLogOutput logOutput = m_oLogOutputs[index] as GLogOutput;

                    this.DoAddOutput(ref logOutput);

                    m_oLogOutputs[index] = logOutput;
                }
            }
            catch (Exception exception)
            {
                throw new GLogClientException(23300029, 23320029, exception);
            }
        }

        /// <summary>
        /// Copies only the listed attributes, under their own names, and only when present; any
        /// other attribute on the element is ignored.
        /// </summary>
        private GParamCollection GetXmlOutputParams(XmlNode outputNode)
        {
            GParamCollection logParams = new GParamCollection();

            XmlAttribute attrOutputFile = outputNode.Attributes["outputFile"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["incrementalWrite"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["autoFlush"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["maxSize"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["format"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["noCrypt"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            return logParams;
        }

        /// <summary>
        /// Same attributes as the XML variant plus moreFiles.
        /// </summary>
        private GParamCollection GetTxtOutputParams(XmlNode outputNode)
        {
            GParamCollection logParams = new GParamCollection();

            XmlAttribute attrOutputFile = outputNode.Attributes["outputFile"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["incrementalWrite"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["autoFlush"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["maxSize"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["format"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["noCrypt"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["moreFiles"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            return logParams;
        }

        /// <summary>
        /// System outputs take logName, logSource, format and noCrypt.
        /// </summary>
        private GParamCollection GetSystemOutputParams(XmlNode outputNode)
        {
            GParamCollection logParams = new GParamCollection();

            XmlAttribute attrOutputFile = outputNode.Attributes["logName"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["logSource"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["format"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["noCrypt"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            return logParams;
        }

        /// <summary>
        /// Debug outputs take only format and noCrypt.
        /// </summary>
        private GParamCollection GetDebugOutputParams(XmlNode outputNode)
        {
            GParamCollection logParams = new GParamCollection();

            XmlAttribute attrOutputFile = outputNode.Attributes["format"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            attrOutputFile = outputNode.Attributes["noCrypt"];
            if (attrOutputFile != null)
            {
                logParams.AddParam(attrOutputFile.Name, attrOutputFile.Value);
            }

            return logParams;
        }

        /// <summary>
        /// If several Log-writer-params children exist, the last one is used. Each of its children
        /// must have name and value attributes; a missing one makes the lookup null and the value
        /// access throws, which ParseXmlConfig wraps.
        /// </summary>
        private GParamCollection GetOutputParams(XmlNode outputNode)
        {
            GParamCollection logParams = new GParamCollection();
            XmlNode nodeLogWriterParams = null;

            foreach (XmlNode nodeOutput in outputNode.ChildNodes)
            {
                if (nodeOutput.Name == m_sElemLogWriterParams)
                {
                    nodeLogWriterParams = nodeOutput;
                }
            }

            if (nodeLogWriterParams == null)
            {
                return (logParams);
            }

            foreach (XmlNode nodeLogWriterParam in nodeLogWriterParams.ChildNodes)
            {
                XmlAttribute attrParamName = nodeLogWriterParam.Attributes["name"];
                XmlAttribute attrParamValue = nodeLogWriterParam.Attributes["value"];

                logParams.AddParam(attrParamName.Value, attrParamValue.Value);
            }

            return logParams;
        }

        private void GetOutputParams
            (ref GParamCollection paramColl, XmlNode outputNode)
        {
            XmlNode nodeLogWriterParams = null;

            foreach (XmlNode nodeOutput in outputNode.ChildNodes)
            {
                if (nodeOutput.Name == m_sElemLogWriterParams)
                {
                    nodeLogWriterParams = nodeOutput;
                }
            }

            if (nodeLogWriterParams == null)
            {
                return; // return ok
            }

            foreach (XmlNode nodeLogWriterParam in nodeLogWriterParams.ChildNodes)
            {
                XmlAttribute attrParamName = nodeLogWriterParam.Attributes["name"];
                XmlAttribute attrParamValue = nodeLogWriterParam.Attributes["value"];

                paramColl.AddParam(attrParamName.Value, attrParamValue.Value);
            }
        }

        /// <summary>
        /// The last child named filterAttrName is used. Each of its children named Include becomes
        /// an include filter and any other name an exclude; the use attribute names a FilterUse
        /// value, defaulting to Exact, and the element's inner text is the filter. With no section,
        /// setDefault decides whether a match-all include is added.
        /// </summary>
        private void GetOutputFilters
            (GLogFilterCollection logFilterColl, string filterAttrName,
                XmlNode outputNode, bool setDefault)
        {
            XmlNode nodeFilter = null;

            foreach (XmlNode nodeOutput in outputNode.ChildNodes)
            {
                if (nodeOutput.Name == filterAttrName)
                {
                    nodeFilter = nodeOutput;
                }
            }

            if (nodeFilter == null)
            {
                if (setDefault)
                {
                    SetDefaultAllFilter (logFilterColl);
                }

                return; // return ok
            }

            foreach (XmlNode nodeFilterName in nodeFilter.ChildNodes)
            {
                XmlAttribute attrFilterUse = nodeFilterName.Attributes["use"];

                FilterType filterType =
                    (nodeFilterName.Name == m_sElemInclude ? FilterType.Include : FilterType.Exclude);
                FilterUse filterUse = FilterUse.Exact;

                if (attrFilterUse != null)
                {
                    filterUse = (FilterUse)Enum.Parse (typeof(FilterUse), attrFilterUse.Value);
                }

                GLogFilter logFilter = new GLogFilter(nodeFilterName.InnerText, filterType, filterUse);

                logFilterColl.AddFilter(logFilter);
            }
        }

        /// <summary>
        /// Match-all filter: GetRegex turns the text ".*" into the condition true.
        /// </summary>
        private static void SetDefaultAllFilter(GLogFilterCollection logFilterColl)
        {
            GLogFilter logFilter = new GLogFilter(".*", FilterType.Include, FilterUse.RegEx);

            logFilterColl.AddFilter(logFilter);
        }

        /// <summary>
        /// List form of the same match-all filter, used by GetFullOutputCondition on its working
        /// lists.
        /// </summary>
        private static void SetDefaultAllFilter(List<GLogFilter> logFilterList)
        {
            GLogFilter logFilter = new GLogFilter(".*", FilterType.Include, FilterUse.RegEx);

            logFilterList.Add(logFilter);
        }

        /// <summary>
        /// Everything except Verbose, which in condition form is "(true) and ((not
        /// ('${level}'=='Debug')))".
        /// </summary>
        private void SetDefaultLogLevelFilters(GLogFilterCollection logFilterColl)
        {
            logFilterColl.AddFilter(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));

            logFilterColl.AddFilter(new GLogFilter("Verbose", FilterType.Exclude, FilterUse.Exact));
        }

        /// <summary>
        /// Maps the logLevel attribute to preset level filters; a missing attribute or an unlisted
        /// value adds nothing. Several values give the same set: ErrorWarningInfo, +Error,
        /// +Warning, +Info and -Verbose all mean every level but Verbose, while
        /// ErrorWarningInfoVerbose and +Verbose mean every level. -Error, -Warning and -Info keep
        /// the other two of Error, Warning and Info, so -Warning gives Error and Info.
        /// </summary>
        private void GetMainLogLevelFilters(GLogFilterCollection logFilterColl, XmlAttribute attrLogLevel)
        {
            if (attrLogLevel == null)
            {
                return; // return ok
            }

            List<GLogFilter> logFilterList = new List<GLogFilter>();

            switch (attrLogLevel.Value)
            {
                case "Error":
                    logFilterList.Add(new GLogFilter("Error", FilterType.Include, FilterUse.Exact));
                    break;

                case "ErrorWarning":
                    logFilterList.Add(new GLogFilter("Error", FilterType.Include, FilterUse.Exact));

                    logFilterList.Add(new GLogFilter("Warning", FilterType.Include, FilterUse.Exact));
                    break;

                case "ErrorWarningInfo":
                    logFilterList.Add(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));

                    logFilterList.Add(new GLogFilter("Verbose", FilterType.Exclude, FilterUse.Exact));
                    break;

                case "ErrorWarningInfoVerbose":
                    logFilterList.Add(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));
                    break;

                case "Warning":
                    logFilterList.Add(new GLogFilter("Warning", FilterType.Include, FilterUse.Exact));
                    break;

                case "Info":
                    logFilterList.Add(new GLogFilter("Info", FilterType.Include, FilterUse.Exact));
                    break;

                case "Verbose":
                    logFilterList.Add(new GLogFilter("Verbose", FilterType.Include, FilterUse.Exact));
                    break;

                case "+Error":
                    logFilterList.Add(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));

                    logFilterList.Add(new GLogFilter("Verbose", FilterType.Exclude, FilterUse.Exact));
                    break;

                case "-Error":
                    logFilterList.Add(new GLogFilter("Warning", FilterType.Include, FilterUse.Exact));

                    logFilterList.Add(new GLogFilter("Info", FilterType.Include, FilterUse.Exact));
                    break;

                case "+Warning":
                    logFilterList.Add(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));

                    logFilterList.Add(new GLogFilter("Verbose", FilterType.Exclude, FilterUse.Exact));
                    break;

                case "-Warning":
                    logFilterList.Add(new GLogFilter("Error", FilterType.Include, FilterUse.Exact));

                    logFilterList.Add(new GLogFilter("Info", FilterType.Include, FilterUse.Exact));
                    break;

                case "+Info":
                    logFilterList.Add(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));

                    logFilterList.Add(new GLogFilter("Verbose", FilterType.Exclude, FilterUse.Exact));
                    break;

                case "-Info":
                    logFilterList.Add(new GLogFilter("Error", FilterType.Include, FilterUse.Exact));

                    logFilterList.Add(new GLogFilter("Warning", FilterType.Include, FilterUse.Exact));
                    break;

                case "+Verbose":
                    logFilterList.Add(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));
                    break;

                case "-Verbose":
                    logFilterList.Add(new GLogFilter(".*", FilterType.Include, FilterUse.RegEx));

                    logFilterList.Add(new GLogFilter("Verbose", FilterType.Exclude, FilterUse.Exact));
                    break;
            }

            foreach (GLogFilter logFilter in logFilterList)
            {
                logFilterColl.AddFilter(logFilter);
            }
        }

        /// <summary>
        /// Guards the public operations that need the engine and output bookkeeping set up by Init.
        /// </summary>
        private void CheckInitialized()
        {
            if (!this.Initialized)
            {
                throw new GLogClientException(23300024, 23320024); // log not initialized
            }
        }

        private static volatile string s_sDnpLogFaze = null;

        /// <summary>
        /// Target file for the Dnp output; set only through DnpEnableLog.
        /// </summary>
        private static volatile string s_sDnpLogPath = null;

        /// <summary>
        /// When false, the Dnp output excludes log ids matching db*.
        /// </summary>
        private static volatile bool s_bDnpLogDbOperations = false;

        /// <summary>
        /// Read by CreateDnpOutputs during Init, so enabling or disabling affects only GLog
        /// instances initialized afterwards.
        /// </summary>
        private static volatile bool s_bCreateDnpLogOnInit = false;
        
        /// <summary>
        /// Enables Dnp logging with database log ids excluded.
        /// </summary>
        public static void DnpEnableLog(string faze, string logPath)
        {
            DnpEnableLog(faze, logPath, false);
        }

        /// <summary>
        /// Takes lock(typeof(GLog)), not s_oLock, so it does not wait for a running Init. A null or
        /// empty faze or path throws GArgumentNullException and leaves the earlier settings
        /// unchanged.
        /// </summary>
        public static void DnpEnableLog(string faze, string logPath, bool logDbOperations)
        {
            lock (typeof(GLog))
            {
                if (faze == null || faze.Length == 0 ||
                    logPath == null || logPath.Length == 0)
                {
                    throw new GArgumentNullException
                        (23300032); // enable dnp error
                }

                s_sDnpLogFaze = faze;
                s_sDnpLogPath = logPath;
                s_bDnpLogDbOperations = logDbOperations;
                s_bCreateDnpLogOnInit = true;
            }
        }

        /// <summary>
        /// Clears only the enable flag; the stored path and db setting remain, and outputs already
        /// created by earlier Init calls are not removed.
        /// </summary>
        public static void DnpDisableLog()
        {
            lock (typeof(GLog))
            {
                s_bCreateDnpLogOnInit = false;
        }
    }
}
}
