namespace Telvovio.General {
    /// <summary>
    /// Level of a log record (the levels of NLog), numbered by thousands like the client levels
    /// of the application interface, so that a number converts by the same thresholds.
    /// </summary>
    public enum GLogLevel {
        Trace = 1000,
        Debug = 2000,
        Info = 3000,
        Warn = 4000,
        Error = 5000,
        Fatal = 6000,
        Off = int.MaxValue,
    }
}
