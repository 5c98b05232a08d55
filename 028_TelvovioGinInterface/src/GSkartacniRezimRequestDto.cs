/*
 * Request with one required ixs_skr, set directly or taken from a GSkartacniRezimDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface {

public class GSkartacniRezimRequestDto : IGDto {

  public GSkartacniRezimRequestDto() { }

  /// <summary>
  /// A null item gives a null ixs_skr rather than an exception.
  /// </summary>
  public GSkartacniRezimRequestDto(GSkartacniRezimDto item) : this(item?.ixs_skr) { }

  public GSkartacniRezimRequestDto(GString ixs_skr) : this() {
    this.ixs_skr = ixs_skr;
  }

  [GIxs(false)]
  [GRequired]
  public GString ixs_skr { get; set; }
}

}
