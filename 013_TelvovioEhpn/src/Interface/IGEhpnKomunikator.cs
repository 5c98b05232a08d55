using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.Interface.DZPN25;
using Telvovio.Ehpn.Interface.DZDPN20V2;
using SoWs = Telvovio.Ehpn.SoWsdl;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Komunikátor eHPN zaměstnavatele (mzdy): podání a dotazy DZNP 2.5 a DZDPN 2.0 do VREP ČSSZ nad tabulkami
    /// rpnsesg (neschopenky) a rpnlcid (korelační id podání) a služby eNeschopenky služebních orgánů.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GEhpnKomunikator")]
    public interface IGEhpnKomunikator : IGAppLogic
    {
        /// <summary>XML zpráv DZNP nových neschopenek (klíč id_nes); záznamy přejdou do stavu 60.</summary>
        Dictionary<string, string> dznp25NewReq2XML();

        GString ProvedKomunikaciDznpVrepSubmitNewREQ(string vs);

        DznpOdpovedType ProvedKomunikaciDznpVrepPoll(GString corridin, GString vs, out GString corrid, GInt16 typ_davky, out string errBussinesTxt);

        DzdpnOdpovedType ProvedKomunikaciEhpnVrepPoll(GString corridin, GString vs, out GString corrid);

        SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType ZavolejInfoOPrevzetiPodaniB2B(
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType idata,
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.SpravcePojisteniType spravcePojisteni);

        SoWs.IkreDpnVratPodaniSO.IkreDpnVratPodaniSOOdpovedType NactiNoveDavkyB2B(
            SoWs.IkreDpnVratPodaniSO.SpravcePojisteniType spravcePojisteni, string testfile = null);
    }
}
