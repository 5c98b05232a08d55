using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;

namespace Telvovio.Ehpn.Interface.InfoOUkonceniDpnSO
{
    /// <summary>
    /// Služba IkreDpnInfoOUkonceniDpnSO (eNeschopenka, B2B ČSSZ) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GIkreDpnInfoOUkonceniDpnSO")]
    public interface IGIkreDpnInfoOUkonceniDpnSO : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď služby po ExecuteOnAib.</summary>
        IkreDpnInfoOUkonceniDpnSOOdpovedType Odpoved { get; }
    }
}
