/*
 * Formats log lines with optional prefix, time, thread and caller headers and raises them through
 * LogCallback. A thread registered with CacheForThread has its lines collected in a list instead
 * of raised. ReleaseThreadFromCache later flushes that list, optionally after merging a child
 * thread's lines into its parent's, so one job's lines come out together. Every WriteLn path
 * swallows its own errors, so logging never throws to the caller.
 */
using Telvovio.General;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Telvovio.DocConv.Common
{
    [Serializable()]
    public class GDocConvLog : IGDocConvLog
    {
        public string Prefix { get; set; } = "";

        public bool WriteTime { get; set; } = true;

        /// <summary>
        /// Fixed width of the caller column. Longer type-and-method names keep only their last 50
        /// characters, and shorter ones are left-padded with spaces to 50.
        /// </summary>
        private const int DbgObjectLength = 50;
        
        /// <summary>
        /// Maps a thread id to its buffered entries. A thread present here has its lines appended
        /// to its list rather than raised through LogCallback.
        /// </summary>
        private ConcurrentDictionary<int, List<string>> m_ThreadIdsForLogCache = new ConcurrentDictionary<int, List<string>>();
        /// <summary>
        /// Method names that GetCallingMethodInfo walks past, so the caller column shows the code
        /// that asked for the line rather than the logger's own frames.
        /// </summary>
        public List<string> StackMethodNamesToSkip = new List<string> { "WriteLn", "PrepareTraceString", "Log", "WriteLog" };

        public GDocConvLog()
        {

        }

        public object Tag
        {
            get; set;
        }

        public bool LoggingStopped
        {
            get; set;
        }

        public bool WriteThread
        {
            get; set;
        }

        public bool WriteCallingObjectInfo
        {
            get; set;
        }
        public event GLogCallbackEventHandler LogCallback;
        /// <summary>
        /// Each event carries the current WriteTime and WriteCallingObjectInfo settings, so
        /// handlers know which headers the text already contains.
        /// </summary>
        protected virtual void OnLogCallback(string text, LogSeverity severity)
        {
            LogCallback?.Invoke(this, new GLogCallbackEventArgs(text, WriteTime, WriteCallingObjectInfo, severity));
        }

        private void AddToLogCache(int threadId, List<string> entries)
        {
            m_ThreadIdsForLogCache.TryAdd(threadId, entries);
        }

        private void RemoveFromLogCache(int threadId)
        {
            m_ThreadIdsForLogCache.TryRemove(threadId, out List<string> old);
        }

        private bool LogCacheContainsThread(int threadId)
        {
            try
            {
                return m_ThreadIdsForLogCache.TryGetValue(threadId, out List<string> entries);
            }
            catch
            {
                return false;
            }
        }

        private bool TryGetFromLogCache(int threadId, out List<string> entries)
        {
            return m_ThreadIdsForLogCache.TryGetValue(threadId, out entries);
        }

        /// <summary>
        /// Registers a thread for buffering. A thread that is already registered keeps its existing
        /// list, so calling this twice loses nothing.
        /// </summary>
        public void CacheForThread(int threadId)
        {
            if (!LogCacheContainsThread(threadId))
            {
                AddToLogCache(threadId, new List<string>());
            }
        }

        /// <summary>
        /// Appends the child thread's buffer to the parent's, so the child's lines follow all of
        /// the parent's rather than being interleaved by time. It then stops buffering for both
        /// threads and flushes the merged list. If the parent is not buffering, only the child's
        /// own lines are flushed.
        /// </summary>
        public void ReleaseThreadFromCache(int threadId, int parentId)
        {
            lock (Lock)
            {
                if (!LogCacheContainsThread(parentId))
                {
                    ReleaseThreadFromCache(threadId);
                    return;
                }

                if (TryGetFromLogCache(parentId, out List<string> logParentEntries))
                {
                    if (TryGetFromLogCache(threadId, out List<string> logEntries))
                    {
                        //add client logs to server cached logs
                        logParentEntries.AddRange(logEntries);
                        
                        //remove client log cache
                        RemoveFromLogCache(threadId);
                    }

                    //stop server caching
                    RemoveFromLogCache(parentId);
                    TryWriteLogEntries(logParentEntries);
                    logParentEntries.Clear();
                }
            }
        }

        /// <summary>
        /// Removes the thread from the cache before flushing, so any lines it writes from then on
        /// go straight to LogCallback.
        /// </summary>
        public void ReleaseThreadFromCache(int threadId)
        {
            lock (Lock)
            {
                if (LogCacheContainsThread(threadId))
                {
                    TryGetFromLogCache(threadId, out List<string> logEntries);
                    RemoveFromLogCache(threadId);
                    TryWriteLogEntries(logEntries);
                }
            }
        }

        /// <summary>
        /// Flushed entries are raised with Info severity whatever they were written with. An error
        /// line still carries its ERROR marker in the text.
        /// </summary>
        private void TryWriteLogEntries(List<string> logEntries)
        {
            if (logEntries.Count > 0)
            {
                for (int i=0; i < logEntries.Count; i++)
                {
                    //for some reason sometimes a writer is used by more than 1 thread
                    int maxRetries = 0;
                    bool retVal;
                    // Each entry gets at most three attempts. The counter rises only on an
                    // exception, and after the third failure the loop moves on to the next entry.
                    do
                    {
                        try
                        {
                            OnLogCallback(logEntries[i], LogSeverity.Info);
                            retVal = true;
                        }
                        catch
                        {
                            retVal = false;
                            maxRetries++;
                        }
                    }
                    while (retVal == false && maxRetries < 3);
                }
            }
        }

        #region constructors

        public GDocConvLog(string prefix)
        {
            this.Prefix = prefix;
            
        }

        #endregion

        #region metody
        /// <summary>
        /// With parameters the text goes through string.Format. If that fails, for example because
        /// there are more placeholders than arguments, the arguments are appended after "p: "
        /// joined by "|", so their values still reach the log.
        /// </summary>
        public void WriteLn(string sDebugText, params object[] parameters)
        {
            string text;
            try
            {
                if (parameters != null && parameters.Length > 0)
                {
                    text = string.Format(sDebugText, parameters);
                }
                else
                {
                    text = sDebugText;
                }
            }
            catch
            {
                if (parameters != null && parameters.Length > 0)
                {
                    try
                    {
                        text = sDebugText + "p: " + String.Join("|", parameters);
                    }
                    catch
                    {
                        text = sDebugText;
                    }

                }
                else
                    text = sDebugText;
            }

            WriteLn(text);
        }

        /// <summary>
        /// Formats even when parameters is empty. A text containing braces then fails to format and
        /// is logged unchanged.
        /// </summary>
        public void WriteLn(string sDebugText, LogSeverity severity = LogSeverity.Info, params object[] parameters)
        {
            string text;
            try
            {
                text = String.Format(sDebugText, parameters);
            }
            catch
            {
                text = sDebugText;
            }
            WriteLn(text, severity);
        }

        /// <summary>
        /// Builds a bracketed header and then routes the entry. Example: Prefix "Conv" with
        /// WriteTime on, the other flags off, text " done " and time 14:03:07.045 gives "[Conv
        /// 14:03:07-045 ]  done". When no header part is enabled, the lone "[" is dropped and the
        /// entry is two spaces plus the trimmed text.
        /// </summary>
        public void WriteLn(string text, LogSeverity severity = LogSeverity.Info)
        {
            string logEntry = "[";
            try
            {
                if (LoggingStopped)
                    return;

                int procThreadId = Thread.CurrentThread.ManagedThreadId;
                try
                {
                    var time = System.DateTime.Now;

                    if (!String.IsNullOrEmpty(this.Prefix))
                        logEntry += this.Prefix + " ";

                    if (this.WriteTime)
                        logEntry += String.Format("{0:HH:mm:ss-fff} ", time);

                    if (WriteThread)
                    {
                        logEntry += "#" + procThreadId.ToString() + "|" + Process.GetCurrentProcess().Threads.Count + " ";
                    }

                    if (this.WriteCallingObjectInfo)
                    {

                        var methodInfo = GetCallingMethodInfo();
                        
                        string objectFullname = string.Format("{0} {1}", methodInfo.DeclaringType, methodInfo.Name);
                        if (objectFullname.Length >= DbgObjectLength)
                        {
                            logEntry += objectFullname.Substring((objectFullname.Length - DbgObjectLength));
                        }
                        else
                        {
                            logEntry += objectFullname.PadLeft(DbgObjectLength, ' ');
                        }

                    }
                    if (logEntry == "[")
                        logEntry = "";
                    else
                        logEntry += "]";

                    if (severity == LogSeverity.Error)
                        logEntry += " ----- ERROR ----- "; 

                    logEntry = logEntry + "  " + text.Trim();
                }
                catch (Exception ex)
                {
                    // Any failure while building the header replaces the entry with this message,
                    // so the line is not silently dropped.
                    logEntry = "Failed to write log: " + ex.Message + ". Entry: " + text;
                }

                // The thread id decides the route: threads in the cache append to their list, and
                // all others raise LogCallback immediately.
                if (!LogCacheContainsThread(procThreadId))
                    OnLogCallback(logEntry, severity);
                else
                {
                    if (TryGetFromLogCache(procThreadId, out List<string> logEntries))
                    { 
                        logEntries.Add(logEntry);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private MethodBase GetCallingMethodInfo()
        {
            // Frame 0 is this method and frame 1 the WriteLn that called it, so the search starts
            // at frame 2. It then moves outward past any skipped logger method or LogCallback
            // handler.
            int method = 2;
            var m = new StackFrame(method++).GetMethod();
            while (StackMethodNamesToSkip.Contains(m.Name) || m.Name.Contains("LogCallback"))
            {
                m = new StackFrame(method++).GetMethod();
            }
            return m;
        }

        public void WriteLn(Exception ex, string message)
        {
            if (LoggingStopped)
                return;

            WriteLn(message + ": " + CreateExceptionLogMessage(ex), LogSeverity.Error);
        }

        public void WriteLn(Exception ex)
        {
            if (LoggingStopped)
                return;
            WriteLn(CreateExceptionLogMessage(ex), LogSeverity.Error);
        }

        /// <summary>
        /// Joins the messages of the whole InnerException chain, outermost first, each followed by
        /// a space. It then adds a line break and only the outermost stack trace. Example: "A"
        /// wrapping "B" gives "A B " plus the newline and A's trace.
        /// </summary>
        public static string CreateExceptionLogMessage(Exception ex)
        {
            string message = "";

            var tmp = ex;

            do
            {
                message += tmp.Message + " ";
                tmp = tmp.InnerException;

            } while (tmp != null);

            message += System.Environment.NewLine + ex.StackTrace;


            return message;
        }
        #endregion

        /// <summary>
        /// Static, so it is shared by every GDocConvLog instance rather than held per logger.
        /// </summary>
        static object Lock = new object();
    }

}
