/*
 * Gives an Id and a Name an array of hashes; GGinbchViewHashesDto has no parameterless
 * constructor, so every entry is built from a hash.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface {
  public class GGinbchViewDto : IGDto {
    public GString Id { get; set; }
    public GString Name { get; set; }
    public GGinbchViewHashesDto[] Hashes { get; set; }
  }
  public class GGinbchViewHashesDto : IGDto {
    public GGinbchViewHashesDto(GString Hash) {
      DocumentHash = Hash;
    }
    public GString DocumentHash { get; set; }
  }
}
