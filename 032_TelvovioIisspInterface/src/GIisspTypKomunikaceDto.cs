/*
 * Keyed by rok (Order 0) and ico (Order 1), both required, and pairs that key with one
 * GEkoctiiEnum value from Telvovio.Ginis.DbModel.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Iissp.Interface
{
  public class GIisspTypKomunikaceDto : IGDtoWithCompositeKey
  {
    [GKey(Order = 0), GRequired(0)]
    public GInt16 rok;
    [GKey(Order = 1), GLength(10), GRequired(0)]
    public GString ico;
    public GEkoctiiEnum typ_kom_iissp;
  }
}
