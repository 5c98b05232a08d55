/*
 * Runs the server-side logging engine. It keeps a registry of log outputs in a GLogInfo instance
 * and guards it with one static lock. AddOutput registers an output and RemoveOutput unregisters
 * it. The public Write overloads only build a message and pass it to the static NLogWrite, which
 * sends it to an NLog-backed logger named after the calling class. OnWrite takes a separate path:
 * it filters each registered output, builds a GLogMessage, and writes it, with a one-time
 * introduction and elapsed time, to client-side writers. Close shuts those writers and clears the
 * registry, after which OnWrite does nothing and OutputCount reports zero.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Class which computes protocol.
    /// </summary>
    public class GLogEngine : MarshalByRefObject, IGLogEngine, IGObject
    {
        //- const
        private const string m_csLogInfoId = "GLogInfo";
        private const string m_csCommonLogId = "common";
        /// <summary>
        /// Joins a log id to its message text, so id "db" and message "opened" become "db:opened".
        /// </summary>
        private const string s_csLogIdSeparator = ":";

        //- var
        private static object s_oLock = new object();

        /// <summary>
        /// Holds the output registry, listener flags and the shared stopwatch. It is set to null by
        /// Close, and OnWrite and OnGetOutputCount check for that.
        /// </summary>
        private GLogInfo m_oLogInfo;

        public int OutputCount
        {
            [SecurityCritical]
            get
            {
                lock (s_oLock)
                {
                    return OnGetOutputCount();
                }
            }
        }

        public GLogOutput[] OutputList
        {
            [SecurityCritical]
            get
            {
                lock (s_oLock)
                {
                    return OnGetOutputList();
                }
            }
        }


        /// <summary>
        /// Supplies the assembly whose resources hold the introduction text read in
        /// GetIntroLogMessage.
        /// </summary>
        private static Assembly ThisAssembly => typeof(GLogEngine).Assembly;

        #region Construction, destruction

        [SecurityCritical]
        public GLogEngine()
        {
            lock (s_oLock)
            {
                m_oLogInfo = new GLogInfo();
            }
        }

        [SecurityCritical]
        public void Init()
        {
            lock (s_oLock)
            {
            }
        }

        /// <summary>
        /// Only client-side outputs own a writer created by this engine, so only those writers are
        /// closed here. Server-side entries are dropped with the registry.
        /// </summary>
        [SecurityCritical]
        public void Close()
        {
            lock (s_oLock)
            {
                foreach (KeyValuePair<long, GLogOutput> keyVal in m_oLogInfo.OutputList)
                {
                    GLogOutput logOutput = keyVal.Value;
                    if (logOutput.LogSide == LogSide.Client)
                    {
                        logOutput.Writer.Close();
                    }
                }

                m_oLogInfo = null;
            }
        }
        #endregion

        #region IGLogEngine
        [SecurityCritical]
        public void AddOutput(ref GLogOutput logOutput)
        {
            // A negative OutputId marks an output that is not registered yet. RemoveOutput sets it
            // back to -1, so a removed output can be added again.
            lock (s_oLock)
            {
                if (logOutput.OutputId >= 0)
                {
                    throw new GLogServerException(23300019, 23320008);
                }

                // A server-side output is accepted only when the request came from a client.
                if ((logOutput.LogSide == LogSide.Server) && (logOutput.CalledFromClient == false))
                {
                    throw new GLogServerException(23300020, 23320009);
                }


                // The registry keeps a clone, and only the clone gets a writer, so the caller's
                // instance never holds the open writer.
                GLogOutput outputClone = logOutput.Clone();

                if (logOutput.LogSide == LogSide.Client)
                {
                    outputClone.CreateWriter();
                    outputClone.SetupWriter();
                }

                // Ids come from a running counter. With LastOutputId at 4, both the caller's
                // output and the stored clone get id 5. Ids are not reused after removal.
                logOutput.SetOutputId(++m_oLogInfo.LastOutputId);
                outputClone.SetOutputId(logOutput.OutputId);

                m_oLogInfo.OutputList[logOutput.OutputId] = outputClone;
            }
        }

        [SecurityCritical]
        public void RemoveOutput(ref GLogOutput logOutput)
        {
            lock (s_oLock)
            {
                if (logOutput.OutputId < 0)
                {
                    throw new GLogServerException(23300021, 23320010, new string[] { logOutput.OutputId.ToString() });
                }

                // The null check covers a lookup that finds no output for this id.
                GLogOutput oFoundOutput = m_oLogInfo.OutputList[logOutput.OutputId]; // found output
                if (oFoundOutput == null)
                {
                    throw new GLogServerException(23300022, 23320011, new string[] { logOutput.OutputId.ToString() });
                }

                // Applies the same client-only rule to removal as AddOutput does to registration,
                // but checks the stored clone, not the caller's copy.
                if ((oFoundOutput.LogSide == LogSide.Server) && (oFoundOutput.CalledFromClient == false))
                {
                    throw new GLogServerException(23300023, 23320012);
                }

                // Closes the writer before the entry is removed, because after that step the
                // registry no longer refers to it.
                if (oFoundOutput.LogSide == LogSide.Client)
                {
                    oFoundOutput.Writer.Close();
                }

                m_oLogInfo.OutputList.Remove(logOutput.OutputId);
                // Resetting the caller's id to -1 lets AddOutput accept this output again.
                logOutput.SetOutputId(-1);
            }
        }

        /// <summary>
        /// Overloads without a level log at Debug. The exception overloads further down default to
        /// Error instead.
        /// </summary>
        public void Write(string message, params object[] parameters) { NLogWrite(GLogLevel.Debug, false, null, message, parameters); }
        public void Write(string logId, string message, params object[] parameters)
        {
            GLogLevel nlogLevel = GLogLevel.Debug;

            // The id is prefixed only when both the id and the message are non-empty. A null or
            // empty id leaves the message unchanged, and an empty message is never prefixed.
            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, false, null, message, parameters);
        }

        public void Write(string logId, LogLevel level, string message, params object[] parameters)
        {
            // Converts the application's LogLevel to the engine's GLogLevel before passing it on.
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);

            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, false, null, message, parameters);
        }

        /// <summary>
        /// Passes null for the format parameters, so the message text is not combined with any
        /// arguments.
        /// </summary>
        public void Write(string message) { NLogWrite(GLogLevel.Debug, false, null, message, null); }
        public void Write(string logId, string message)
        {
            GLogLevel nlogLevel = GLogLevel.Debug;

            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, false, null, message, null);
        }

        public void Write(string logId, LogLevel level, string message)
        {
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);

            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, false, null, message, null);
        }

        /// <summary>
        /// The secret flag is handed to LogFull as is; how secret text is treated on this path
        /// depends on the logger.
        /// </summary>
        public void Write(bool secret, string message, params object[] parameters) { NLogWrite(GLogLevel.Debug, secret, null, message, parameters); }
        public void Write(string logId, bool secret, string message, params object[] parameters)
        {
            GLogLevel nlogLevel = GLogLevel.Debug;

            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, secret, null, message, parameters);
        }

    
        public void Write(string logId, LogLevel level, bool secret, string message, params object[] parameters)
        {
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);

            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, secret, null, message, parameters);
        }

        public void Write(bool secret, string message) { NLogWrite(GLogLevel.Debug, secret, null, message, null); }
        public void Write(string logId, bool secret, string message)
        {
            GLogLevel nlogLevel = GLogLevel.Debug;

            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, secret, null, message, null);
        }

        public void Write(string logId, LogLevel level, bool secret, string message)
        {
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);

            if (!String.IsNullOrEmpty(message) && !String.IsNullOrEmpty(logId))
            {
                message = logId + s_csLogIdSeparator + message;
            }

            NLogWrite(nlogLevel, secret, null, message, null);
        }
                                                                                          
        /// <summary>
        /// Gives detailed text for GException instances and ToString for any other exception.
        /// Unlike NLogExceptionText it has no catch, so a failure in the detailed-text call reaches
        /// the caller.
        /// </summary>
        string GetExceptionText(Exception exception)
        {         
            GException gException = exception as GException;

            // Casting to object forces a reference null check and bypasses any == operator defined
            // for GException.
            if ((object)gException != null)
            {
                return ((IGCoreServerLogic)new GCoreServerLogic()).GetExceptionDetailedText(gException);
            }

            return exception.ToString();
        }      
        
        public void Write(Exception exception)
        {
            NLogWrite(GLogLevel.Error, false, exception, null, null);
        }
        public void Write(LogLevel level, Exception exception)
        {
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);
            NLogWrite(nlogLevel, false, exception, null, null);
        }

        /// <summary>
        /// The log id is passed in NLogWrite's message position, so LogFull receives it as the
        /// message text next to the exception.
        /// </summary>
        public void Write(string logId, Exception exception)
        {
            NLogWrite(GLogLevel.Error, false, exception, logId, null);
        }

        public void Write(string logId, LogLevel level, Exception exception)
        {
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);
            NLogWrite(nlogLevel, false, exception, logId, null);
        }    

        public void Write(bool secret, Exception exception)
        {
            NLogWrite(GLogLevel.Error, secret, exception, null, null);
        }

        public void Write(LogLevel level, bool secret, Exception exception)
        {
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);
            NLogWrite(nlogLevel, secret, exception, null, null);
        }

        public void Write(string logId, bool secret, Exception exception)
        {
            NLogWrite(GLogLevel.Error, secret, exception, logId, null);
        }

        public void Write(string logId, LogLevel level, bool secret, Exception exception)
        {
            GLogLevel nlogLevel = GLogCommon.NLogLevel(level);
            NLogWrite(nlogLevel, secret, exception, logId, null);
        }

        /// <summary>
        /// If the id starts with the GLogWrite.NoNLog marker, the marker is cut off through the ref
        /// parameter and true is returned. The id must not be null, because StartsWith is called on
        /// it directly.
        /// </summary>
        private static bool NoNLogLogId(ref string logId)
        {
            if (logId.StartsWith(GLogWrite.NoNLog))
            {
                logId = logId.Substring(GLogWrite.NoNLogLength);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does the same marker test and strip as NoNLogLogId, but on the message text.
        /// </summary>
        private static bool NoNLogMessage(ref string message)
        {
            if (message.StartsWith(GLogWrite.NoNLog))
            {
                message = message.Substring(GLogWrite.NoNLogLength);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Static, so it never reads the output registry or takes the lock. It returns at once when
        /// NLog logging is disabled globally, and the logger's own level check then skips the
        /// LogFull call for levels that are turned off.
        /// </summary>
        static void NLogWrite(GLogLevel logLevel, bool secret, Exception exception, string message, params object[] parameters)
        {
            if (!NLog.LogManager.IsLoggingEnabled()) return;       
          
            IGLogger logger = GLogManager.GetLogger(GetCallClass());

            if (logger.IsEnabled(logLevel))
            {
                logger.LogFull(logLevel, secret, exception, message, parameters);
            }
        }
        /// <summary>
        /// Walks the stack from the top and returns the first declaring type that is not
        /// GLogEngine. For a call from SomeService through Write, frame 0 is GetCallClass, frame 1
        /// is NLogWrite and frame 2 is the Write overload, all in this class, so frame 3 gives
        /// SomeService. If every frame belongs to this class, it returns an empty string.
        /// </summary>
        static string GetCallClass()
        {
            StackFrame[] oFrames = new StackTrace().GetFrames();
            for (int i = 0; i < oFrames.Count(); i++)
            {
                string sClass_ = oFrames[i].GetMethod().DeclaringType.FullName;
                if (sClass_ != m_csLogType)
                {
                    return sClass_;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// For a null exception, the cast yields null and ToString throws. The catch then returns
        /// an empty string. For any other failure the catch falls back to the message and stack
        /// trace joined by a newline.
        /// </summary>
        static string NLogExceptionText(Exception exception)
        {
            try
            {
                GException gException = exception as GException;

                if ((object)gException != null)
                {
                    return ((IGCoreServerLogic)new GCoreServerLogic()).GetExceptionDetailedText(gException);
                }

                return exception.ToString();
            }
            catch
            {
                return exception is null ? string.Empty : exception.Message + "\n" + exception.StackTrace;
            }
        }

        /// <summary>
        /// Every failure, including the argument check, is caught at the end and sent to
        /// GDebugErrorWriter, so nothing propagates to the caller. The method takes no lock of its
        /// own.
        /// </summary>
        [SecurityCritical]
        private void OnWrite(string logId, LogLevel level, bool secret, string message)
        {
            try
            {
                if ((object)logId == null || logId.Length == 0 || (object)message == null)
                {
                    throw new GArgumentNullException(23300018);
                }

                if (m_oLogInfo == null)
                {
                    return;
                }

                // Returns early when no output is registered and no listener is active, before
                // building a server context.
                if ((m_oLogInfo.OutputList.Count == 0) && (m_oLogInfo.ListenerActive == false))
                {
                    return;
                }

                GServerContext oServerContext = new GServerContext();
                if (oServerContext == null)
                {
                    return;
                }

                IGSessionInfo oSessionInfo = oServerContext.GetSessionInfo();
                IGApplicationInfo oApplicationInfo = oServerContext.GetApplicationInfo();

                bool listenerActive = m_oLogInfo.ListenerActive;
                // The filter result for each output is computed once and stored by id. The write
                // loop below uses these stored results and does not call the filter again. If the
                // listener is inactive and two outputs return false and true, the result is true
                // and the message is built.
                Dictionary<long, bool> outputsWriteFiltered = new Dictionary<long, bool>();
                foreach (KeyValuePair<long, GLogOutput> keyVal in m_oLogInfo.OutputList)
                {
                    GLogOutput logOutput = keyVal.Value;

                    long outputId = keyVal.Key;
                    outputsWriteFiltered[outputId] = logOutput.WriteFilterTest(logId, level, message);
                    listenerActive |= outputsWriteFiltered[outputId];
                }

                if (!listenerActive)
                {
                    return;
                }

                TimeSpan globalTime = m_oLogInfo.Stopwatch.Elapsed;
                // Without session information, the sequence number becomes 0 and the user and
                // adapter fields become empty strings. The phase falls back to a fixed literal.
                int porCislo = (oSessionInfo != null) ? oSessionInfo.LogPorCislo.BaseValue : 0;
                string sessionUser = (oSessionInfo != null) ? oSessionInfo.NazevRef.BaseValueTrimmed : "";
                string adapterGuid = (oSessionInfo != null) ? oSessionInfo.IxsRef.BaseValueTrimmed : "";
                string faze = (oApplicationInfo != null) ? oApplicationInfo.Faze.BaseValueTrimmed : "GWAGIN01";
                GLogMessage logMessage = new GLogMessage(logId, System.DateTime.Now, level, porCislo, sessionUser, faze, adapterGuid,
                    secret, message, globalTime, default(TimeSpan));

                foreach (KeyValuePair<long, GLogOutput> keyVal in m_oLogInfo.OutputList)
                {
                    GLogOutput logOutput = keyVal.Value;
                    long outputId = keyVal.Key;
                    bool writeFiltered = outputsWriteFiltered[outputId];

                    // Only outputs that passed the filter and are on the client side are written
                    // to here.
                    if (writeFiltered && logOutput.LogSide == LogSide.Client)
                    {
                        IEnumerable<GLogMessage> logMessages = GetMessages(logOutput, logMessage);
                        foreach (GLogMessage item in logMessages)
                        {
                            logOutput.Writer.Write(item);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                (new GDebugErrorWriter()).Write(e, "({0},{1},{2})", logId, level, message?.Replace('\n', ' '));
            }
        }

        /// <summary>
        /// The returned list holds either one or two messages: the introduction, added once per
        /// output, and then the actual message. Writing the introduction sets a flag on the output
        /// itself.
        /// </summary>
        [SecurityCritical]
        private IEnumerable<GLogMessage> GetMessages(GLogOutput logOutput, GLogMessage logMessage)
        {
            List<GLogMessage> messages = new List<GLogMessage>();
            if (logOutput.IntroductionWritten == false)
            {
                messages.Add(GetIntroLogMessage());
                logOutput.IntroductionWritten = true;
            }

            bool isSecret = false;
            // A secret message is marked as secret unless the output's writer parameters turn
            // encryption off and the process runs under one specific user domain. Both conditions
            // are required for the text to stay readable.
            if (logMessage.Secret)
            {
                if (NoCryptWriter(logOutput) == false)
                {
                    //- do not write secret text
                    isSecret = true;
                }
                else if (Environment.UserDomainName != "TELVOVIO")
                {
                    //- do not write secret text
                    isSecret = true;
                }
            }

            TimeSpan globalTime = logMessage.GlobalTime;
            // A zero last time means this output has not logged yet, so the first message gets a
            // zero elapsed time. If the last message came at 2.0 s and this one at 2.5 s, the
            // elapsed time is 0.5 s.
            TimeSpan elapsedTime = logOutput.LastMessageGlobalTime == TimeSpan.Zero ? TimeSpan.Zero : globalTime - logOutput.LastMessageGlobalTime;
            logOutput.LastMessageGlobalTime = globalTime;

            logMessage = new GLogMessage(logMessage, isSecret, globalTime, elapsedTime);
            messages.Add(logMessage);
            return messages;
        }

        /// <summary>
        /// Works like GetMessages, but keeps its introduction flag and last time on GLogInfo for
        /// the listener. The secret flag is passed through unchanged.
        /// </summary>
        [SecurityCritical]
        private IEnumerable<GLogMessage> GetListenerMessages(GLogInfo logInfo, GLogMessage logMessage)
        {
            List<GLogMessage> messages = new List<GLogMessage>();
            if (logInfo.ListenerIntroductionWritten == false)
            {
                messages.Add(GetIntroLogMessage());
                logInfo.ListenerIntroductionWritten = true;
            }

            bool isSecret = logMessage.Secret;

            TimeSpan globalTime = logMessage.GlobalTime;
            TimeSpan elapsedTime = logInfo.LastListnerMessageGlobalTime == TimeSpan.Zero ? TimeSpan.Zero : globalTime - logInfo.LastListnerMessageGlobalTime;
            logInfo.LastListnerMessageGlobalTime = globalTime;

            logMessage = new GLogMessage(logMessage, isSecret, globalTime, elapsedTime);
            messages.Add(logMessage);
            return messages;
        }

        [SecurityCritical]
        private bool NoCryptWriter(GLogOutput logOutput)
        {
            // The key match ignores case. The value goes through bool.Parse, so "True" or "false"
            // are accepted and any other text throws FormatException.
            foreach (KeyValuePair<String, String> keyVal in logOutput.LogWriterParams)
            {
                if (keyVal.Key.ToLowerInvariant() == "nocrypt")
                {
                    if (bool.Parse(keyVal.Value))
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        [SecurityCritical]
        private GLogMessage GetIntroLogMessage()
        {
            GServerContext oServerContext = new GServerContext();
            IGSessionInfo oSessionInfo = oServerContext.GetSessionInfo();
            IGLoginInfo oLoginInfo = oServerContext.GetLoginInfo();
            IGApplicationInfo oApplicationInfo = oServerContext.GetApplicationInfo();
            GOSInfo oGOSInfo = new GOSInfo();

            // The resource text is a format string with numbered placeholders. The many empty
            // strings keep each later argument at its placeholder index.
            string introduction = GResources.GetResourceText(ThisAssembly, 23320001, true);
            // The three session numbers form the database version as "major.minor.revision": 5, 2
            // and 17 give "5.2.17". Without a session this is "0.0.0".
            int verzeDb = (oSessionInfo != null) ? oSessionInfo.VerzeDb.BaseValue : 0;
            int subVerzeDb = (oSessionInfo != null) ? oSessionInfo.SubVerzeDb.BaseValue : 0;
            int revizeAdz = (oSessionInfo != null) ? oSessionInfo.RevizeAdz.BaseValue : 0;
            introduction = string.Format(introduction,
                    System.DateTime.Now, 
                    (oLoginInfo != null) ? oLoginInfo.DatabaseType.ToString() : "",
                    verzeDb.ToString() + "." + subVerzeDb.ToString() + "." + revizeAdz.ToString(),
                    (oLoginInfo != null) ? oLoginInfo.Profile.BaseValueTrimmed : "",
                    (oLoginInfo != null) ? oLoginInfo.LoginDb.BaseValueTrimmed : "",
                    (oLoginInfo != null) ? oLoginInfo.DataSource.BaseValueTrimmed : "",
                    (oLoginInfo != null) ? oLoginInfo.LoginWin.BaseValueTrimmed : "",
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    (oApplicationInfo != null) ? oApplicationInfo.Faze.BaseValueTrimmed : "GWAGIN01",
                    (oApplicationInfo != null) ? oApplicationInfo.Revize.BaseValueTrimmed : "GWAGIN0101X01",
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    oGOSInfo.FullName,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    Environment.Version, 
                    Environment.MachineName,
                    Environment.UserName,
                    Environment.Is64BitProcess,
                    Environment.Is64BitOperatingSystem,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    ((oSessionInfo != null) ? oSessionInfo.IxsRef.BaseValueTrimmed : "") + " " + ((oSessionInfo != null) ? oSessionInfo.NazevRef.BaseValueTrimmed : ""),
                    ((oSessionInfo != null) ? oSessionInfo.IxsFun.BaseValueTrimmed : "") + " " + ((oSessionInfo != null) ? oSessionInfo.NazevFun.BaseValueTrimmed : ""),
                    (oSessionInfo != null) ? oSessionInfo.IxsUsrExu.BaseValueTrimmed : "",
                    ((oSessionInfo != null) ? oSessionInfo.IxsSu.BaseValueTrimmed : "") + " " + ((oSessionInfo != null) ? oSessionInfo.NazevSu.BaseValueTrimmed : ""),
                    (oSessionInfo != null) ? oSessionInfo.LogPorCislo.BaseValue : 0,
                    (oSessionInfo != null) ? oSessionInfo.Sessid.BaseValue : 0L,
                    (oSessionInfo != null) ? oSessionInfo.LicAdr.BaseValueTrimmed : "",
                    string.Empty,
                    string.Empty,
                    string.Empty
                    );

            // The introduction is logged at Info under the id "intro" with the secret flag off. It
            // uses the same session fallbacks as ordinary messages.
            GLogMessage logMessage = new GLogMessage("intro", System.DateTime.Now, LogLevel.Info, 
                (oSessionInfo != null) ? oSessionInfo.LogPorCislo.BaseValue : 0,
                (oSessionInfo != null) ? oSessionInfo.NazevRef.BaseValueTrimmed : "",
                (oApplicationInfo != null) ? oApplicationInfo.Faze.BaseValueTrimmed : "GWAGIN01", 
                (oSessionInfo != null) ? oSessionInfo.IxsRef.BaseValueTrimmed : "",
                false, introduction);

            return logMessage;
        }
        #endregion

        [SecurityCritical]
        private int OnGetOutputCount()
        {
            if (m_oLogInfo == null || m_oLogInfo.OutputList.Count < 0)
            {
                return 0;
            }

            return m_oLogInfo.OutputList.Count;
        }

        [SecurityCritical]
        private GLogOutput[] OnGetOutputList()
        {
            // The array size comes from OnGetOutputCount. Each entry is passed through Clone, so
            // callers get the result of Clone and not the stored registry objects.
            GLogOutput[] foundOutputs = new GLogOutput[OnGetOutputCount()];

            int nextIndex = 0;
            foreach (KeyValuePair<long, GLogOutput> keyValue in m_oLogInfo.OutputList)
            {
                GLogOutput logOutput = keyValue.Value;
                foundOutputs[nextIndex++] = logOutput.Clone();
            }

            return foundOutputs;
        }



        #region Called from GLogListener
        /// <summary>
        /// Adjusts the started-listener count under the shared lock. Each call here should be
        /// matched by a later StopClientListener call.
        /// </summary>
        [SecurityCritical]
        public void StartClientListener(int listenerIndex)
        {
            lock (s_oLock)
            {
                m_oLogInfo.StartedListeners++;
            }
        }

        [SecurityCritical]
        public void StopClientListener(int listenerIndex)
        {
            lock (s_oLock)
            {
                m_oLogInfo.StartedListeners--;
            }
        }
        #endregion
        #region Debug
        [SecurityCritical]
        private void GDBTrace_LogWrite(string logId, int logLevel, string logMessage)
        {
        }
        /// <summary>
        /// Compared with declaring type names in GetCallClass to skip this class's own stack
        /// frames.
        /// </summary>
        private static string m_csLogType = typeof(GLogEngine).FullName;
        #endregion
    }
}
