namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list ekocktd as GEkocktd selects it.
  /// </summary>
  [GTable("ekocktd")]
  public class GEkocktdDto : IGDto
  {
    [GKey]
    public GInt16 ktg_den;

    public GString ktg_den_txt;

    public GInt16 typ_ag;

    public GInt16 k_v;
  }
}
