/*
 * Adds three settings read through AibConfig's helpers: request and response saving flags that
 * default to false, and an integer TLS protocol value that defaults to 0.
 */
using Telvovio.Aib.Server;

namespace Telvovio.Aib.Server;

public sealed class AibConfigNET48 : AibConfig, IAibConfig
{
    public static bool SaveAllIncomingRequests => GetConfigBool("SaveAllIncomingRequests", false);

    public static bool SaveAllIncomingResponses => GetConfigBool("SaveAllIncomingResponses", false);

    public static int ProtocolSslTls => GetConfigInt("ProtocolSslTls", defaultValue: 0);
}
