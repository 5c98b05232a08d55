using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.Collections;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// KonektorRestPublisherConfiguration
    /// </summary>
    internal sealed class GKonektorRestPublisherConfiguration : GAppLogicExternalConfiguration
    {

    }
}
