/*
 * Holds two GString fields, and faze is the one marked GKey.
 */
using Telvovio.General;


namespace Telvovio.ControlsLogic.Interface
{
  public class GGincfazDto : IGDto
  {
    [GKey]
    public GString faze;

    public GString faze_txt;
  }
}
