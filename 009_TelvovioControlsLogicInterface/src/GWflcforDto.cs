using Telvovio.General;


namespace Telvovio.ControlsLogic.Interface
{
  /// <summary>
  /// A row of the code list of attachment forms (vas.wflcfor); forma_prilohy is the key.
  /// </summary>
  public class GWflcforDto : IGDto
  {
    [GKey]
    public GInt16 forma_prilohy;

    public GString forma_prilohy_txt;

    public GInt16 typ_prilohy;

    public GInt16 k_v;
  }
}
