/*
 * Flat IGDto record under GTable("Seznam"): rok, cfu, uroven_num, typ_ag, priz_kry and priz_lik
 * are GRequired, while zkr_ag carries neither GRequired nor GLength.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkodcfuDto

  [GTable("Seznam")]
  public class GEkodcfuDto : IGDto
  {
    [GRequired] public GInt16  rok       ;
    [GRequired, GLength(  1)] public GString  cfu       ;
    [GRequired] public GInt16  uroven_num;
    [GRequired] public GInt16  typ_ag    ;
    [GRequired] public GInt16  priz_kry  ;
    [GRequired] public GInt16  priz_lik  ;
    public GString  zkr_ag    ;
  }

  #endregion
}
