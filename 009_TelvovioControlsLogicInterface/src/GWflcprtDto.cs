using Telvovio.General;


namespace Telvovio.ControlsLogic.Interface
{
  /// <summary>
  /// A row of the code list of attachment types (vas.wflcprt); typ_prilohy is the key.
  /// </summary>
  public class GWflcprtDto : IGDto
  {
    [GKey]
    public GInt16 typ_prilohy;

    public GString typ_prilohy_txt;

    public GInt16 k_v;
  }
}
