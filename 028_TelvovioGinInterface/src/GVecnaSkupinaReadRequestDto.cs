/*
 * Read request whose only field, the key ixs_vsk, is required, tagged GLength(12), and settable
 * through the constructor.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface {

public class GVecnaSkupinaReadRequestDto : IGDto {

  public GVecnaSkupinaReadRequestDto() { }

  public GVecnaSkupinaReadRequestDto(GString ixs_vsk) : this() {
    this.ixs_vsk = ixs_vsk;
  }

  [GKey]
  [GIxs(false)]
  [GLength(12)]
  [GRequired]
  public GString ixs_vsk;
}

}
