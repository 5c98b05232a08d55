/*
 * Severity values 0 to 5; Debug and Trace are numbered above Error.
 */
namespace Telvovio.DocConv.Common
{
    public enum LogSeverity
    {
        Info = 0x0,
        Warning = 0x1,
        Error = 0x2,
        Debug = 0x3,
        Trace = 0x4,
        Summary = 0x5
    }
}
