namespace Telvovio.Aib.Server;

/// <summary>
/// Level of a row of the AIB call log, from none to the most detailed.
/// </summary>
public enum LogLevel
{
    None = 0,
    Error = 1,
    Warning = 2,
    Info = 3,
    Brief = 4,
    Debug = 5
}
