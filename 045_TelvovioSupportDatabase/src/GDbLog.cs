/*
 * Formats database activity and sends it to an NLog logger shared by all instances. TraceOut is
 * the single sink: it maps the local level to an NLog level, prefixes the message with the LogId
 * name and a colon, and logs it with a secret flag. The other methods build the message text and
 * append a listing of IGDbType parameters produced by OutGPrms. All of them pass secret as true
 * except VerboseOut.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using Telvovio.General;
using NLog;

namespace Telvovio.Support.Database
{
    public class GDbLog : IGObject
    {
        /// <summary>
        /// Ordered from most to least severe; TraceOut maps Verbose to NLog Debug.
        /// </summary>
        public enum LogLevel
        {
            Error = 1,
            Warning = 2,
            Info = 3,
            Verbose = 4,
        }

        public enum LogId
        {
            dbselect = 0,
            dbcommand = 1,
            dbprocedure = 2,
            dbtransaction = 3,
            dbother = 4,
            dbsptrace = 5,
            dbvalidate = 6,
            dbInfoMessage = 7,
            dbConnectionState = 8,
        }

        private const string BeginParamLine = "\t\t";
        private const string EndLine = "\n";
        /// <summary>
        /// Static, so every GDbLog writes through the same logger, named after this class.
        /// </summary>
        private static readonly NLog.Logger s_oLogger = NLog.LogManager.GetCurrentClassLogger();
        private const string s_csLogIdSeparator = ":";
        private string _databaseInstanceId = "";

        public string DatabaseConnectId { get; set; } = "";

        public GDbLog(string databaseInstantceId)
        {
            _databaseInstanceId = databaseInstantceId;
        }

        [DebuggerStepThrough]
        public void TraceOut(LogLevel level, LogId logid, string sOut, bool secret = false)
        {
            NLog.LogLevel nllevel = NLog.LogLevel.Info;
            // A value outside the four enum members leaves the level at Info.
            switch (level)
            {
                case LogLevel.Error:
                    nllevel = NLog.LogLevel.Error;
                    break;
                case LogLevel.Warning:
                    nllevel = NLog.LogLevel.Warn;
                    break;
                case LogLevel.Info:
                    nllevel = NLog.LogLevel.Info;
                    break;
                case LogLevel.Verbose:
                    nllevel = NLog.LogLevel.Debug;
                    break;
            }
            // Concatenation uses the enum member name, e.g. LogId.dbselect with "SELECT 1" gives
            // "dbselect:SELECT 1".
            LogEventInfo evInfo = new LogEventInfo(nllevel, s_oLogger.Name, logid + s_csLogIdSeparator + sOut);
            s_oLogger.Log(secret, evInfo);
        }

        /// <summary>
        /// Treats null and empty alike, so a parameter without a source column is labelled by its
        /// index.
        /// </summary>
        private static string NVLStr(string sSource, string sAlternative)
        {
            if (sSource == null)
            {
                return sAlternative;
            }
            if (sSource.Length == 0)
            {
                return sAlternative;
            }
            return sSource;
        }

        [DebuggerStepThrough]
        public static string OutGPrms(params IGDbType[] outparams)
        {
            // No parameters produce an empty string, so callers can append the result
            // unconditionally.
            if (outparams == null || outparams.Length == 0) 
            { 
                return string.Empty; 
            }
            StringBuilder sb = new StringBuilder();

            {
                sb.AppendLine(String.Format("parameters set IGDbType[] - length : {0}",outparams.Length));
                for (var i = 0; i < outparams.Length; i++)
                {
                    {
                        // Example: a GInt32 at index 0 with no SourceColumn starts its line with
                        // two tabs, a space and '0'. The ?. keeps a null entry from throwing here.
                        sb.Append("\t\t " + "'" + NVLStr(outparams[i]?.SourceColumn, i.ToString()) + "'" + " ");
                    }
                    
                    if (outparams[i] == null)
                    {
                        sb.AppendLine("parameter is null");
                    }
                    else if (outparams[i].IsNull)
                    {
                        sb.Append("<NULL>  " + "(" + outparams[i].GetType().Name + ")");
                    }
                    else if (outparams[i] is GDate)
                    {
                        var val = outparams[i] as GDate;
                        // Dates show their unload text, the type name and the underlying Value
                        // formatted down to milliseconds.
                        sb.AppendLine(outparams[i].ToUnlString() + " (" + outparams[i].GetType().Name + ")" + val.Value.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    }
                    else if (outparams[i] is GDateTime)
                    {
                        sb.AppendLine(outparams[i].ToUnlString() + " (" + outparams[i].GetType().Name + ")");
                    }
                    else if (outparams[i] is GDecimal)
                    {
                        sb.AppendLine(outparams[i].ToUnlString() + " (" + outparams[i].GetType().Name + ")");
                    }
                    else
                    {
                        // Other types print their DbValue followed by the type name in
                        // parentheses.
                        sb.AppendLine(outparams[i].DbValue + " (" + outparams[i].GetType().Name + ")");
                    }
                }
            }
            return sb.ToString();
        }

        [DebuggerStepThrough]
        public void TraceOutPrms(LogLevel level, LogId logid, string sOut, params IGDbType[] GorTypesSet)
        {
            TraceOutPrmsX(level, logid, sOut, GorTypesSet);
        }

        [DebuggerStepThrough]
        public void TraceOutPrmsX(LogLevel level, LogId logid, string sOut, IGDbType[] GorInParamsArr)
        {
            // Without parameters the message is logged bare; otherwise the listing follows after a
            // newline.
            if (GorInParamsArr == null || GorInParamsArr.Length == 0)
            {
                TraceOut(level, logid, sOut, true);
            }
            else
            {
                string sparams = OutGPrms(GorInParamsArr);
                TraceOut(level, logid, sOut + EndLine + sparams, true);
            }
        }

        [DebuggerStepThrough]
        public void TraceStoredProcedure(string sProcName, IGDbType[] GorInParamsArr, IGDbType[] GorOutParamsArr)
        {
            string sinparams = OutGPrms(GorInParamsArr);
            string soutparams = OutGPrms(GorOutParamsArr);
            // Both sections appear even when empty, because OutGPrms returns an empty string for
            // null or empty arrays.
            TraceOut(LogLevel.Info, LogId.dbprocedure, sProcName + "\nInputParams:\n" + sinparams + "\nOutputParams:\n" + soutparams, true);
        }

        [DebuggerStepThrough]
        public void TraceSqlSelect(string sSQL, IGDbType[] GorInParamsArr)
        {
            if (GorInParamsArr == null || GorInParamsArr.Length == 0)
            {
                TraceOut(LogLevel.Info, LogId.dbselect, sSQL, true);
            }
            else
            {
                string sinparams = OutGPrms(GorInParamsArr);
                TraceOut(LogLevel.Info, LogId.dbselect, sSQL + "\nInputParams:\n" + sinparams, true);
            }
        }

        [DebuggerStepThrough]
        public void TraceSqlCommand(string sSQL, IGDbType[] GorInParamsArr)
        {
            if (GorInParamsArr == null || GorInParamsArr.Length == 0)
            {
                TraceOut(LogLevel.Info, LogId.dbcommand, sSQL, true);
            }
            else
            {
                string sinparams = OutGPrms(GorInParamsArr);
                TraceOut(LogLevel.Info, LogId.dbcommand, sSQL + "\nInputParams:\n" + sinparams, true);
            }
        }

        [DebuggerStepThrough]
        public void VerboseOut(string sOut)
        {
            // Verbose maps to NLog Debug, so this output appears only when Debug logging is
            // enabled for this logger.
            TraceOut(LogLevel.Verbose, LogId.dbother, sOut, false);
        }

        [DebuggerStepThrough]
        public void TraceValidateSqlCommand(string command, IGDbType[] parameters)
        {
            // Always appends the listing, which is empty when parameters are null or empty.
            TraceOut(LogLevel.Verbose, LogId.dbvalidate, command + Environment.NewLine + OutGPrms(parameters), true);
        }

        [DebuggerStepThrough]
        public void TraceValidateProcedure(string name, IGDbType[] parameters)
        {
            TraceOut(LogLevel.Verbose, LogId.dbvalidate, "Procedure: " + name + Environment.NewLine + OutGPrms(parameters), true);
        }
    }
}
