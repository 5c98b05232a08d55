/*
 * Maps the smlckts table as a single-key row: a required GInt16 ktg_sml, its 50-character text,
 * k_v and k_s.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("smlckts", DbRefresh = false, DbFromVersion = "382.0.0")]
  public class GSmlcktsDto : IGDto
  {
    #region Properties
    [GKey, GRequired]
    public GInt16 ktg_sml;

    [GLength(50)]
    public GString ktg_sml_txt;

    public GInt16 k_v;

    [GLength(15)]
    public GString k_s;

    #endregion
  }
}
