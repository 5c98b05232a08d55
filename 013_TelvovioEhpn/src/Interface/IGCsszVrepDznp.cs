using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.Interface.DZPN25;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Podání DZNP 2.5 (dotaz na nemocenské události zaměstnanců) do VREP ČSSZ na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GCsszVrepDznpSubmit")]
    public interface IGCsszVrepDznpSubmit : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Korelační id podání po ExecuteOnAib.</summary>
        string Odpoved { get; }
    }

    /// <summary>
    /// Dotaz na stav podání DZNP 2.5 ve VREP ČSSZ (podle korelačního id) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GCsszVrepDznpPoll")]
    public interface IGCsszVrepDznpPoll : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď DZNP (přímé volání).</summary>
        DznpOdpovedType Odpoved { get; }

        /// <summary>Odpověď jako XML text po ExecuteOnAib.</summary>
        string OdpovedXml { get; }
    }

    /// <summary>
    /// Dotaz na stav podání ve VREP ČSSZ (starší rozhraní: korelační id, třída podání a variabilní symbol v dotazu).
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GCsszVrepPoll")]
    public interface IGCsszVrepPoll : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Stav podání po ExecuteOnAib ("kvalifikátor#…", jak jej skládá GVREPSender.StavPodani).</summary>
        string Odpoved { get; }
    }
}
