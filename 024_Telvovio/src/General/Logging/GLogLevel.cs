namespace Telvovio.General {
    /// <summary>Level of a log record (the levels of NLog).</summary>
    public enum GLogLevel {
        Trace = 0,
        Debug = 1,
        Info = 2,
        Warn = 3,
        Error = 4,
        Fatal = 5,
        Off = 6,
    }
}
