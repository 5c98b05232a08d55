using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.Messaging;
// using Telvovio.General.Net;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// KonektorNATHANConfiguration
    /// </summary>
    internal sealed class GKonektorNATHANConfiguration : GAppLogicExternalConfiguration
    {

    }
}
