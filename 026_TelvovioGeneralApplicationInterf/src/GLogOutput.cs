/*
 * Holds one log output's settings (log side, writer type name, writer parameters and three filter
 * lists) and decides whether a message passes those filters. CreateWriter builds the writer by
 * reflection from the stored type name, and it has to run before SetupWriter passes the parameters
 * to the writer as key and value arrays. WriteFilterTest lets a message through only if it passes
 * the id, level and message lists, each checked with exact, wildcard or regular-expression
 * matching. Clones copy the parameters and filter lists but share the writer instance.
 */
using Telvovio.General;
using System;
using System.ComponentModel;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    [SecurityCritical]
    public class GLogOutput : IGObject
    {
        /// <summary>
        /// -1 means no id has been assigned; EditableCloneNullId resets a clone to this value.
        /// </summary>
        private long m_nOutputId = -1;
        private LogSide m_eLogSide;
        private string m_sLogWriterType;
        private string m_sConfigId;
        private bool m_bCalledFromClient = false;
        private bool m_bIntroductionWritten = false;

        private IGLogWriter m_oWriter;

        private GParamCollection m_oLogWriterParams;
        private GLogFilterCollection m_oLogIdFilters;
        private GLogFilterCollection m_oLogLevelFilters;
        private GLogFilterCollection m_oLogMessageFilters;
        private TimeSpan m_nLastMessageGlobalTime = TimeSpan.Zero;

        /// <summary>
        /// Used by the public constructors and by DoClone. The filter lists start empty, and an
        /// empty list lets every message through.
        /// </summary>
        private GLogOutput()
        {
            m_oLogIdFilters = new GLogFilterCollection();
            m_oLogLevelFilters = new GLogFilterCollection();
            m_oLogMessageFilters = new GLogFilterCollection();
        }

        public GLogOutput(LogSide logSide, LogWriter logWriter, GParamCollection logWriterParams) : this()
        {
            m_eLogSide = logSide;
            m_sLogWriterType = GetLogWriterType(logWriter);
            // The parameters are copied with the flag true, the same value DoClone passes for a
            // clone that is not editable.
            m_oLogWriterParams = new GParamCollection(logWriterParams, true);
        }
        public GLogOutput(LogSide logSide, string logWriterType, GParamCollection logWriterParams) : this()
        {
            m_eLogSide = logSide;
            m_sLogWriterType = logWriterType;
            m_oLogWriterParams = new GParamCollection(logWriterParams, true);
        }
        private string m_sFaze;
        private string m_sLic;
        public GLogOutput(LogSide logSide, LogWriter logWriter, GParamCollection logWriterParams, string faze, string lic) : this(logSide, logWriter, logWriterParams)
        {
            m_sFaze = faze;
            m_sLic = lic;
        }
        public GLogOutput(LogSide logSide, string logWriterType, GParamCollection logWriterParams, string faze, string lic) : this(logSide, logWriterType, logWriterParams)
        {
            m_sFaze = faze;
            m_sLic = lic;
        }

        public LogSide LogSide => m_eLogSide;

        public string LogWriterType => m_sLogWriterType;

        public long OutputId => m_nOutputId;

        public string ConfigId
        {
            get { return m_sConfigId; }
            set { m_sConfigId = value; }
        }

        public string Faze => m_sFaze;
        public string Lic => m_sLic;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CalledFromClient { get { return m_bCalledFromClient; } set { m_bCalledFromClient = value; } }

        public bool IntroductionWritten { get { return m_bIntroductionWritten; } set { m_bIntroductionWritten = value; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IGLogWriter Writer { get { return m_oWriter; } set { m_oWriter = value; } }

        public GParamCollection LogWriterParams => m_oLogWriterParams;

        public GLogFilterCollection LogIdFilters => m_oLogIdFilters;

        public GLogFilterCollection LogLevelFilters => m_oLogLevelFilters;

        public GLogFilterCollection LogMessageFilters => m_oLogMessageFilters;

        public TimeSpan LastMessageGlobalTime
        {
            get { return m_nLastMessageGlobalTime; }
            set { m_nLastMessageGlobalTime = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetOutputId(long outputId)
        {
            m_nOutputId = outputId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public GLogOutput Clone()
        {
            return DoClone(false, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public GLogOutput EditableCloneNullId()
        {
            return DoClone(true, true);
        }

        /// <summary>
        /// nullId resets the output id to -1, and editable copies the parameters with the flag
        /// false. The writer reference is shared, while each filter collection is copied through
        /// its own Clone.
        /// </summary>
        private GLogOutput DoClone(bool nullId, bool editable)
        {
            GLogOutput output = new GLogOutput();
            output.m_eLogSide = m_eLogSide;
            output.m_sLogWriterType = m_sLogWriterType;
            output.m_nOutputId = (nullId ? -1 : m_nOutputId);
            output.m_bCalledFromClient = m_bCalledFromClient;
            output.m_bIntroductionWritten = m_bIntroductionWritten;
            output.m_oWriter = m_oWriter;
            output.m_oLogWriterParams = new GParamCollection(m_oLogWriterParams, !editable);
            output.m_oLogIdFilters = m_oLogIdFilters.Clone();
            output.m_oLogLevelFilters = m_oLogLevelFilters.Clone();
            output.m_oLogMessageFilters = m_oLogMessageFilters.Clone();
            output.m_sFaze = m_sFaze;
            output.m_sLic = m_sLic;
            return output;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void CreateWriter()
        {
            try
            {
                // Type.GetType returns null for a name it cannot resolve, and
                // IsAssignableFrom(null) is false, so that case takes the else branch.
                Type logWriterType = Type.GetType(m_sLogWriterType);
                if (typeof(IGLogWriter).IsAssignableFrom(logWriterType))
                {
                    System.Reflection.ConstructorInfo consInfo = logWriterType.GetConstructor(Type.EmptyTypes);
                    // Needs a public parameterless constructor; without one, consInfo is null, the
                    // call throws, and the catch wraps the error.
                    m_oWriter = consInfo.Invoke(null) as IGLogWriter;
                }
                else
                {
                    // This exception is raised inside the try, so the catch below wraps it
                    // together with the writer type name.
                    throw new GLogInterfaceException(23300016, 23320013, new string[] { });
                }
            }
            catch (Exception exc)
            {
                throw new GLogInterfaceException(23300014, 23320012, exc, new string[] { m_sLogWriterType });
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetupWriter()
        {
            string[] keys = null;
            string[] values = null;
            try
            {
                // Setup is skipped when the collection returns no arrays; it needs a writer
                // created beforehand.
                m_oLogWriterParams.GetKeysAndValues(out keys, out values);
                if (keys != null && values != null)
                    m_oWriter.Setup(keys, values);
            }
            catch (Exception exc)
            {
                // Builds space-separated key=value pairs for the exception text; keys path and
                // level with values log and 2 give "path=log level=2 ".
                string paramLogString = string.Empty;
                if (keys != null && values != null)
                {
                    for (int i = 0; i < keys.Length; i++)
                        paramLogString += keys[i] + "=" + values[i] + " ";
                }
                throw new GLogInterfaceException(23300015, 23320014, exc, new string[] { m_sLogWriterType, paramLogString });
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool WriteFilterTest(string logId, LogLevel level, string message)
        {
            // Short-circuits at the first list that rejects the message; the level is compared
            // through its enum name.
            return this.FilterCollectionTest(m_oLogIdFilters, logId) && this.FilterCollectionTest(m_oLogLevelFilters, level.ToString()) && this.FilterCollectionTest(m_oLogMessageFilters, message);
        }

        private bool FilterCollectionTest(GLogFilterCollection logFilters, string text)
        {
            // An empty list accepts every text.
            if (logFilters.Count == 0)
                return true;

            bool include = false;
            bool match = false;

            foreach (GLogFilter filter in logFilters)
            {
                // After one include filter has matched, later include filters are skipped, but
                // exclude filters are still checked.
                if (include && filter.FilterType == FilterType.Include)
                    continue;
                switch (filter.FilterUse)
                {
                    case FilterUse.Normal:
                        match = filter.Filter == text;
                        break;
                    case FilterUse.Wildcard:
                        match = this.WildcardMatch(filter.Filter, text);
                        break;
                    case FilterUse.RegExpression:
                        match = this.RegExpressionMatch(filter.Filter, text);
                        break;
                }
                // A matching exclude rejects at once, even after an include matched. The result is
                // true only if some include filter matched, so a list holding only exclude filters
                // rejects every text.
                if (filter.FilterType == FilterType.Include)
                {
                    if (match)
                        include = true;
                }
                else if (filter.FilterType == FilterType.Exclude)
                {
                    if (match)
                        return false;
                }
            }
            return include;
        }

        private bool WildcardMatch(string filter, string text)
        {
            // A filter with exactly one star, placed at the end, becomes a prefix test: log*
            // matches logger.
            var optimized = TryOptimizeWildcard(filter, text);
            if (optimized.HasValue)
                return optimized.Value;

            // The pattern is escaped, the escaped * and ? become .* and ., and \A and \z anchor
            // the whole text; a?c* becomes \Aa.c.*\z.
            filter = System.Text.RegularExpressions.Regex.Escape(filter);
            filter = filter.Replace("\\*", ".*");
            filter = filter.Replace("\\?", ".");
            filter = "\\A" + filter + "\\z";
            return System.Text.RegularExpressions.Regex.IsMatch(text, filter, System.Text.RegularExpressions.RegexOptions.Singleline);
        }
        private bool? TryOptimizeWildcard(string filter, string text)
        {
            int stars = 0;
            foreach (char ch in filter)
                if (ch == '*')
                    stars++;
            if (stars == 1 && filter.EndsWith("*"))
                return text.StartsWith(filter.Substring(0, filter.Length - 1));

            return null;
        }
        private bool RegExpressionMatch(string filter, string text)
        {
            // .* matches any text under Singleline, so the regex call is skipped.
            if (filter == ".*") return true;
            return System.Text.RegularExpressions.Regex.IsMatch(text, filter, System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        private string GetLogWriterType(LogWriter logWriter)
        {
            // Maps the enum to the type name that CreateWriter resolves; Dnp uses the same name as
            // Txt, and unknown values throw.
            switch (logWriter)
            {
                case LogWriter.Xml:
                    return "Telvovio.General.ApplicationInterface.GXmlLogWriter";
                case LogWriter.Txt:
                    return "Telvovio.General.ApplicationInterface.GTxtLogWriter";
                case LogWriter.System:
                    return "Telvovio.General.ApplicationInterface.GSystemLogWriter";
                case LogWriter.Debug:
                    return "Telvovio.General.ApplicationInterface.GDebugLogWriter";
                case LogWriter.TxtAppend:
                    return "Telvovio.General.ApplicationInterface.GTxtAppendLogWriter";
                case LogWriter.Dnp:
                    return "Telvovio.General.ApplicationInterface.GTxtLogWriter";
                default:
                    throw new GLogInterfaceException(23300012, 23320010, new string[] { });
            }
        }
    }
}
