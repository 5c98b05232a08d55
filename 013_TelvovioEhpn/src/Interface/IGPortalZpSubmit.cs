using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.Interface.XsdZP;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Podání na komunikační bránu zdravotních pojišťoven (portál ZP) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GPortalZpSubmit")]
    public interface IGPortalZpSubmit : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď brány po ExecuteOnAib.</summary>
        Komunikace Odpoved { get; }
    }

    /// <summary>
    /// Podání do VREP ČSSZ (GovTalk) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GCsszVrepSubmit")]
    public interface IGCsszVrepSubmit : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Korelační id podání po ExecuteOnAib.</summary>
        string Odpoved { get; }
    }
}
