/*
 * Contract built around a GInt32 poradiHro. ZalozHromOvereni takes a GString[] of ixsEsu and
 * returns a GInt32, and the status, header-update and header-read methods take poradiHro as input.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GEsuSzrHrom")]
  public interface IGEsuSzrHrom : IGAppLogic
  {
    /// <summary>
    /// Also yields a GInt32 order number, separately from ZalozHromOvereni. The contract itself
    /// does not tie the two values together.
    /// </summary>
    GInt32 DalsiPoradiHromOvereni();

    void UlozStavHromOvereni(GInt32 poradiHro, GString ixsEsu, GInt16 stavOver, GString iszrZadostId, GString frontaZadostId, GString status);

    GInt32 ZalozHromOvereni(GInt32 ais, GString agenda, GString agendovaRole, GString duvodUcel, GString[] ixsEsu);
    void AktualizujHlavickuHromOvereni(GInt32 poradiHro, GString agenda, GString agendovaRole, GString duvodUcel, GInt16 aktivita);

    /// <summary>
    /// agenda sits outside the params filters, so it is always supplied, even when zero filters are
    /// passed.
    /// </summary>
    HromVyberRobDataSet.HromVyberRobDataTable SeznamHromOvereni(GString agenda, params GFilter<ColSzrshro>[] filters);
    HromVyberRobDataSet.szrshroDataTable HlavickyHromOvereni(GString ixsFun, GInt32 poradiHro);
  }
}
