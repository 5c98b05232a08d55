/*
 * Holds four GDecimal amounts (c_predp, c_sml, c_fak and ParAmount) next to ixs_pri and rok, which
 * are the only fields marked GRequired(false).
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), System.Serializable]
  public class GXxxarokDto : IGDto
  {
    [GRequired(false)]    
    [GLength(12, false)]
    public GString ixs_pri;
    [GRequired(false)]
    public GInt16 rok;
    public GDecimal c_predp;
    public GDecimal c_sml;
    public GDecimal c_fak;
    public GDateTime dat_zmena;
    [GLength(12, false)]
    public GString zmenu_prov;
    public GDecimal ParAmount;
  }
}
