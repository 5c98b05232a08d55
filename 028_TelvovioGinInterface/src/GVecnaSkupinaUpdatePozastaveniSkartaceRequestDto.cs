/*
 * Update request with three required values: ixs_vsk, the GInt16 priz_poz_skar, and duvod_poz_skar
 * tagged GLength(254).
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface {

public class GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto : IGDto {

  public GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto() { }

  /// <summary>
  /// Sets all three at once; the parameterless constructor leaves them unset for a serializer or an
  /// object initializer.
  /// </summary>
  public GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto(GString ixs_vsk, GInt16 priz_poz_skar, GString duvod_poz_skar) : this() {
    this.ixs_vsk          = ixs_vsk;
    this.priz_poz_skar    = priz_poz_skar;
    this.duvod_poz_skar   = duvod_poz_skar;
  }

  [GIxs(false)]
  [GRequired]
  public GString ixs_vsk;

  [GRequired]
  public GInt16 priz_poz_skar { get; set; }

  [GLength(254)]
  [GRequired]
  public GString duvod_poz_skar { get; set; }
}
}
