/*
 * Holds the amount selection for one calculation: the chosen amount, the ixs_rsf key used, the
 * total used and a list of used item numbers. The four-argument constructor fills only those
 * values. The eight-argument constructor chains to it and then also sets Ico, Rok, Ueg and
 * CastkaCelk, which have no setters.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Eko.Client
{
  public class GPomerovaKalkulackaDO
  {
    private decimal vybranaCastka;
    private GString pouzitoIxsRsf;
    private decimal pouzitoCastkaCelk;
    /// <summary>
    /// The constructor stores the caller's list reference as is, so later changes to that list
    /// through either side show up in both.
    /// </summary>
    private List<int> pouzitoPolozky;

    public decimal VybranaCastka
    {
      get { return vybranaCastka; }
      set { vybranaCastka = value; }
    }
    public GString PouzitoIxsRsf
    {
      get { return pouzitoIxsRsf; }
      set { pouzitoIxsRsf = value; }
    }
    public decimal PouzitoCastkaCelk
    {
      get { return pouzitoCastkaCelk; }
      set { pouzitoCastkaCelk = value; }
    }
    public List<int> PouzitoPolozky
    {
      get { return pouzitoPolozky; }
      set { pouzitoPolozky = value; }
    }
    public GPomerovaKalkulackaDO(decimal vybranaCastka, GString pouzitoIxsRsf, decimal pouzitoCastkaCelk, List<int> pouzitoPolozky)
    {
      this.vybranaCastka = vybranaCastka;
      this.pouzitoIxsRsf = pouzitoIxsRsf;
      this.pouzitoCastkaCelk = pouzitoCastkaCelk;
      this.pouzitoPolozky = pouzitoPolozky;
    }

    /// <summary>
    /// Ico, Rok, Ueg and CastkaCelk are assigned only by the eight-argument constructor. After the
    /// four-argument constructor they keep their type's default value.
    /// </summary>
    private GString m_Ico;
    public GString Ico
    {
      get { return m_Ico; }
    }

    private GInt16 m_Rok;
    public GInt16 Rok
    {
      get { return m_Rok; }
    }

    private GString m_Ueg;
    public GString Ueg
    {
      get { return m_Ueg; }
    }

    private GDecimal m_CastkaCelk;
    public GDecimal CastkaCelk
    {
      get { return m_CastkaCelk; }
    }

    public GPomerovaKalkulackaDO(GString ico, GInt16 rok, GString ueg, GDecimal castkaCelk, decimal vybranaCastka, GString pouzitoIxsRsf, decimal pouzitoCastkaCelk, List<int> pouzitoPolozky)
      : this(vybranaCastka, pouzitoIxsRsf, pouzitoCastkaCelk, pouzitoPolozky)
    {
      m_Ico = ico;
      m_Rok = rok;
      m_Ueg = ueg;
      m_CastkaCelk = castkaCelk;
    }
  }
}
