using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;

namespace Telvovio.Ehpn.Interface.VratPodaniSO
{
    /// <summary>
    /// Služba IkreDpnVratPodaniSO (eNeschopenka, B2B ČSSZ) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GIkreDpnVratPodaniSO")]
    public interface IGIkreDpnVratPodaniSO : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď služby po ExecuteOnAib.</summary>
        IkreDpnVratPodaniSOOdpovedType Odpoved { get; }
    }
}
