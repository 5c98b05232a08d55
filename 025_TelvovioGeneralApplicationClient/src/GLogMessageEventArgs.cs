/*
 * Signature of a callback that receives a single GLogMessage.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    public delegate void LogMessageWrittenHandler(GLogMessage logMessage);
}
