using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO;

namespace Telvovio.Ehpn.Interface.InfoOPrevzetiPodaniSO
{
    /// <summary>
    /// Služba IkreDpnInfoOPrevzetiPodaniSO (eNeschopenka, B2B ČSSZ) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GIkreDpnInfoOPrevzetiPodaniSO")]
    public interface IGIkreDpnInfoOPrevzetiPodaniSO : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď služby po ExecuteOnAib.</summary>
        IkreDpnInfoOPrevzetiPodaniSOOdpovedType Odpoved { get; }
    }
}
