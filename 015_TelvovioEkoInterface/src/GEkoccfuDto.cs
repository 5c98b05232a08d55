/*
 * Flat IGDto record under GTable("Seznam") with three GString fields carrying GLength 1, 50 and
 * 15, plus one GInt16 k_v.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkoccfuDto

  [GTable("Seznam")]
  public class GEkoccfuDto : IGDto
  {
    [GLength(   1)] public GString   cfu       ;
    [GLength(  50)] public GString   cfu_txt   ;
    public GInt16   k_v       ;
    [GLength(  15)] public GString   k_s       ;
    [GLength(   1)] public GString   tyi       ;
  }

  #endregion
}
