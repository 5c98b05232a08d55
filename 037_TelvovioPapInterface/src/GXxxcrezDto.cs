/*
 * Maps the epocrez table, keyed by the required rezim_pri, with a 50-character text; no
 * DbFromVersion is set.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("epocrez")]
  public class GXxxcrezDto : IGDto
  {
    #region Properties

    [GKey, GRequired]
    public GInt16 rezim_pri;

    [GLength(50)]
    public GString rezim_pri_txt;

    #endregion Properties
  }
}
