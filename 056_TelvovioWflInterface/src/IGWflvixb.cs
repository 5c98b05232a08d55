using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Remotely activated contract for signatures and LTV state of electronic files keyed by IXB.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflvixb")]
    public interface IGWflvixb : IGAppLogic
    {
        /// <summary>Zjistí seznam podpisů elektronického souboru</summary>
        /// <param name="ixb">IXB elektronického souboru</param>
        SeznamPodpisuElSouboru.SeznamPodpisuElSouboruDataTable SeznamPodpisuSouboru(GString ixb);
        /// <summary>Zjistí seznam podpisů elektronického souboru</summary>
        /// <param name="ixb">IXB elektronického souboru</param>
        SeznamPodpisuElSouboru.SeznamPodpisuElSouboruDataTable SeznamPodpisuSouboru(GString ixb, GString ixsUlo);
        /// <summary>Nastaví stav LTV elektronického souboru</summary>
        /// <param name="ixb">IXB elektronického souboru</param>
        /// <param name="stavLtv">Nový stav LTV</param>
        void NastavStavLtv(GString ixb, GInt16 stavLtv);
    }
}
