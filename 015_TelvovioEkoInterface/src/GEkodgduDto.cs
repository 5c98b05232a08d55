/*
 * Flat IGDto record under GTable("Seznam") with five fields: only aktivita is GRequired, and nazev
 * and poznamka each carry GLength 50.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkodgduDto

  [GTable("Seznam")]
  public class GEkodgduDto : IGDto
	{
    public GInt16   sysalix        ;
    public GInt16   naduroven  ;
    [GLength( 50)] public GString  nazev      ;
    [GLength( 50)] public GString  poznamka   ;
    [GRequired] public GInt16   aktivita   ;
	}

  #endregion
}
