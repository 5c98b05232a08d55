using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.Interface.DZDPN20V2;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Podání DZDPN (oznámení o dočasné pracovní neschopnosti) do VREP ČSSZ na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GCsszVrepDzdpnSubmit")]
    public interface IGCsszVrepDzdpnSubmit : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Korelační id podání po ExecuteOnAib.</summary>
        string Odpoved { get; }
    }

    /// <summary>
    /// Dotaz na stav podání DZDPN ve VREP ČSSZ (podle korelačního id) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GCsszVrepDzdpnPoll")]
    public interface IGCsszVrepDzdpnPoll : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď DZDPN (přímé volání).</summary>
        DzdpnOdpovedType Odpoved { get; }

        /// <summary>Odpověď jako XML text po ExecuteOnAib.</summary>
        string OdpovedXml { get; }
    }

    /// <summary>
    /// Nástroje eHPN: kontrola XML zprávy proti schématům eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GEhpnTools")]
    public interface IGEhpnTools : IGAppLogic
    {
        void ValidujEhpnXml(string _xml);
    }
}
