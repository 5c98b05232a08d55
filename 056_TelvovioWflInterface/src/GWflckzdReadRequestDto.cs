/*
 * Read request keyed by a required GInt16 ktg_zp_dor.
 */
using Telvovio.General;


namespace Telvovio.Wfl.Interface
{
  public class GWflckzdReadRequestDto : IGDto
  {
    [GKey]
    [GRequired]
    public GInt16 ktg_zp_dor { get; set; }
  }
}
