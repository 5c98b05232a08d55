namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list gincose (OAuth services) as GGincose selects it.
  /// </summary>
  [GTable("gincose")]
  public class GGincoseDto : IGDto
  {
    [GKey]
    public GInt16 oauth_service;

    public GString oauth_service_txt;

    public GInt16 k_v;

    [GLength(15, 0)]
    public GString k_s;
  }
}
