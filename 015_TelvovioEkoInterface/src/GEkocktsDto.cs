/*
 * Flat IGDto record under GTable("Seznam") holding four GString fields, with GLength 12, 50, 1 and
 * 12 in declaration order.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkocktsDto

  [GTable("Seznam")]
  public class GEkocktsDto : IGDto
  {
    [GLength( 12)] public GString  ktg_sax      ;
    [GLength( 50)] public GString  ktg_sax_txt  ;
    [GLength(  1)] public GString  cfu          ;
    [GLength( 12)] public GString  verze_ktg_sax;
  }

  #endregion
}
